/*
 * A Net.TCP binding whose parameterless form uses the same raised limits, timeout and disabled
 * security as the HTTP binding, plus a connection cap of 65536. Under every constructor, the
 * element stack goes through BindingFactory.BindMessageEncoding and its TCP transport gets a
 * one-minute channel initialization timeout.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TallaTor.Communication
{
    /// <summary>
    /// 自定义Tcp绑定
    /// </summary>
    class CustomTcpBinding : NetTcpBinding
    {
        /// <summary>
        /// 构造自定义Tcp绑定内部初始化
        /// </summary>
        public CustomTcpBinding()
        {
            MaxConnections = 65536;
            MaxReceivedMessageSize = 1073741824L;

            //字符串和数组的元素的最大个数
            ReaderQuotas.MaxStringContentLength = 1073741824;
            ReaderQuotas.MaxArrayLength = 1073741824;
            ReliableSession.InactivityTimeout = BindingFactory.MAX_TIMEOUT;

            Security.Mode = SecurityMode.None;
        }

        /// <summary>
        /// These overloads keep the NetTcpBinding quota and security defaults and change only the
        /// element stack.
        /// </summary>
        public CustomTcpBinding(SecurityMode securityMode) : base(securityMode)
        { }
      
        public CustomTcpBinding(string configurationName) : base(configurationName)
        { }

        public CustomTcpBinding(SecurityMode securityMode, bool reliableSessionEnabled) : base(securityMode, reliableSessionEnabled)
        { }

        public override BindingElementCollection CreateBindingElements()
        {
            BindingElementCollection bc = base.CreateBindingElements();
            BindingFactory.BindMessageEncoding(bc);
            // Find runs on the list as BindMessageEncoding left it; if no TCP transport element
            // remained, the next line would throw.
            TcpTransportBindingElement tcpTransport = bc.Find<TcpTransportBindingElement>();
            tcpTransport.ChannelInitializationTimeout = TimeSpan.FromMinutes(1);
            return bc;
        }
    }
}
