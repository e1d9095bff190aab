/*
 * Holds the WCF setup that both sides of the exchange use. ClientRegister only records a
 * TypeContract with a net.tcp address and binding in the static Contracts list, which Factory
 * later searches by type name. ServerRegister opens a ServiceHost for the type at an address built
 * the same way. Client and server must pass the same type and port so the URIs match, and both
 * sides build the same streamed NetTcpBinding.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;

namespace ProcessCommunication.Core
{
    public class ProcessCall
    {
        /// <summary>
        /// Seconds, used for the open, send and receive timeouts, so each is two minutes.
        /// </summary>
        const int Timeout = 120;
        const long ReceiveSize = 10067108864L;
        /// <summary>
        /// 65535 * 100 = 6,553,500 bytes, applied to MaxBufferSize and to the string and array
        /// reader quotas.
        /// </summary>
        const int BufferSize = 65535 * 100;
        /// <summary>
        /// Filled by ClientRegister and read by Factory.CreateFactory; entries are only ever added.
        /// </summary>
        internal static IList<TypeContract> Contracts = new List<TypeContract>();
        public static void ClientRegister(Type type, int port)
        {
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            quotas.MaxStringContentLength = BufferSize;
            quotas.MaxArrayLength = BufferSize;
            Binding binding = new NetTcpBinding
            {
                OpenTimeout = new TimeSpan(0, 0, Timeout),
                SendTimeout = new TimeSpan(0, 0, Timeout),
                ReceiveTimeout = new TimeSpan(0, 0, Timeout),
                MaxReceivedMessageSize = ReceiveSize,
                TransferMode = TransferMode.Streamed,
                ReaderQuotas = quotas,
                MaxBufferSize = BufferSize
            };
            string uri = string.Format("net.tcp://127.0.0.1:{0}/{1}", port, type.FullName);
            TypeContract contract = new TypeContract()
            {
                TypeFullName = type.FullName,
                Uri = uri,
                HostBinding = binding
            };
            Contracts.Add(contract);
        }

        public static void ServerRegister(Type type, int port)
        {
            string uri = string.Format("net.tcp://127.0.0.1:{0}/{1}", port, type.FullName);
            // A separate host is opened for each interface carrying [ServiceContract]; for
            // Communication that is ICommunication.
            Type[] types = type.GetInterfaces();
            for (int i = 0; i < types.Length; i++)
            {
                Type t = types[i];
                if (!CheckAttributType(t)) continue;
                ServiceHost host = new ServiceHost(type);
                XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                quotas.MaxStringContentLength = BufferSize;
                quotas.MaxArrayLength = BufferSize;

                Binding binding = new NetTcpBinding
                {
                    OpenTimeout = new TimeSpan(0, 0, Timeout),
                    SendTimeout = new TimeSpan(0, 0, Timeout),
                    ReceiveTimeout = new TimeSpan(0, 0, Timeout),
                    MaxReceivedMessageSize = ReceiveSize,
                    TransferMode = TransferMode.Streamed,
                    ReaderQuotas = quotas,
                    MaxBufferSize = BufferSize
                };
                host.AddServiceEndpoint(t, binding, uri);

                // Turns on exception details in faults, so errors thrown on the server reach the
                // client with their messages.
                var debug = host.Description.Behaviors[typeof(ServiceDebugBehavior)] as ServiceDebugBehavior;
                debug.IncludeExceptionDetailInFaults = true;

                host.Open();
            }

        }

        static bool CheckAttributType(Type type)
        {
            var attributs = type.GetCustomAttributes(typeof(ServiceContractAttribute), true);
            return attributs.Length > 0;
        }
    }
}
