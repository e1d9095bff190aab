/*
 * Service object hosted by ServerProxy.Run; each incoming Response call is handed to the static
 * ServerProxy.ResponseAction delegate.
 */
using System;

namespace ProcessCommunication.Core
{
    public class Communication : ICommunication
    {
        public void Response(int requestCode)
        {
            try
            {
                ServerProxy.ResponseAction(requestCode);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
