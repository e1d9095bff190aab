/*
 * Turns a registered type name into a WCF client channel of type T, using the address and binding
 * that ProcessCall.ClientRegister stored.
 */
using System;
using System.Linq;
using System.ServiceModel;

namespace ProcessCommunication.Core
{
    public class Factory<T> where T : class
    {
        private readonly string _typeFullName;
        public Factory(string typeFullName)
        {
            _typeFullName = typeFullName;
        }

        public T CreateFactory()
        {
            try
            {
                if (string.IsNullOrEmpty(_typeFullName))
                    throw new Exception("类名称不能为空!");

                // Only the first match is used, so registering the same type twice keeps the
                // earlier port.
                TypeContract contract = ProcessCall.Contracts.FirstOrDefault(item => item.TypeFullName == _typeFullName);
                if (contract == null)
                    return default(T);

                return ChannelFactory<T>.CreateChannel(contract.HostBinding, new EndpointAddress(contract.Uri));
            }
            catch (Exception e)
            {

                throw e;
            }
        }
    }
}
