/*
 * Looks up a registered remote-call contract by its full type name in RemoteCallManager.Contracts,
 * then opens a channel of type T using that contract's binding and URI.
 */
using System;
using System.Linq;
using System.ServiceModel;

namespace FWUpgrade.RemoteCall
{
    /// <summary>
    /// 按类型全名创建服务通道。
    /// </summary>
    public class Factory<T> where T : class
    {
        private readonly string _typeFullName;

        public Factory(string typeFullName)
        {
            _typeFullName = typeFullName;
        }

        public T CreateFactory()
        {
            // A null or empty name throws before any lookup.
            if (string.IsNullOrEmpty(_typeFullName))
                throw new Exception("类名称不能为空!");

            var contract = RemoteCallManager.Contracts.FirstOrDefault(item => item.TypeFullName == _typeFullName);
            // An unregistered name returns null instead of throwing, so callers must check the
            // result. When names repeat, the first match wins.
            if (contract == null)
                return default(T);

            return ChannelFactory<T>.CreateChannel(contract.HostBinding, new EndpointAddress(contract.Uri));
        }
    }
}
