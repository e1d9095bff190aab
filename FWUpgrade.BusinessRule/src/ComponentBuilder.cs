/*
 * Builds a service instance of type T from a full type name by handing the name to Factory<T> and
 * returning what its CreateFactory call produces; any exception is thrown again to the caller.
 */
using System;
using FWUpgrade.RemoteCall;

namespace FWUpgrade.BusinessRule
{
    /// <summary>
    /// 组件构造器。
    /// </summary>
    public class ComponentBuilder<T> where T : class
    {
        /// <summary>
        /// 通过类型全名得到服务接口。
        /// </summary>
        public static T Build(string typeFullName)
        {
            try
            {
                var factory = new Factory<T>(typeFullName);
                return factory.CreateFactory();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
