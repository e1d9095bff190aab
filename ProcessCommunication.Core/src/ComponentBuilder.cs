/*
 * Static wrapper that builds a Factory for a registered type name and returns its channel, or null
 * if the name is unregistered.
 */
using System;

namespace ProcessCommunication.Core
{
    public class ComponentBuilder<T> where T : class
    {
        public static T Build(string typeFullName)
        {
            try
            {
                Factory<T> factory = new Factory<T>(typeFullName);
                return factory.CreateFactory();
            }
            catch (Exception e)
            {

                throw e;
            }
        }
    }
}
