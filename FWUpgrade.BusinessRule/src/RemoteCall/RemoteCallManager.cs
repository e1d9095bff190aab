using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace FWUpgrade.RemoteCall
{
    /// <summary>
    /// 远程调用管理：注册服务地址及绑定。
    /// </summary>
    public class RemoteCallManager
    {
        /// <summary>
        /// 配置文件中服务地址的键。
        /// </summary>
        public const string ServiceUrlKey = "UpgradeServiceUrl";
        const int Timeout = 120;
        const long ReceiveSize = 1073741824L;

        internal static IList<TypeContract> Contracts = new List<TypeContract>();

        /// <summary>
        /// 以配置文件中的服务地址注册类型。
        /// </summary>
        public static void ClientRegister(Type type)
        {
            var uri = ConfigurationManager.AppSettings[ServiceUrlKey];
            if (string.IsNullOrEmpty(uri))
                throw new ConfigurationErrorsException(string.Format("配置项{0}不存在!", ServiceUrlKey));
            Contracts.Add(new TypeContract
            {
                TypeFullName = type.FullName,
                Uri = uri.Trim(),
                HostBinding = CreateBinding()
            });
        }

        /// <summary>
        /// 服务端与客户端共用的绑定。
        /// </summary>
        public static Binding CreateBinding()
        {
            var binding = new BasicHttpBinding
            {
                OpenTimeout = new TimeSpan(0, 0, Timeout),
                SendTimeout = new TimeSpan(0, 0, Timeout),
                ReceiveTimeout = new TimeSpan(0, 0, Timeout),
                MaxReceivedMessageSize = ReceiveSize,
                MaxBufferSize = (int)ReceiveSize
            };
            binding.ReaderQuotas.MaxStringContentLength = (int)ReceiveSize;
            binding.ReaderQuotas.MaxArrayLength = (int)ReceiveSize;
            return binding;
        }
    }
}
