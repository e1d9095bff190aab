/*
 * A WS-HTTP binding. Its parameterless form raises the message, string and array limits, takes the
 * reliable-session inactivity timeout from BindingFactory.MAX_TIMEOUT and turns security off.
 * Under every constructor, the element stack is built without the transaction-flow element and
 * then passed to BindingFactory.BindMessageEncoding.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TallaTor.Communication
{
    /// <summary>
    /// 自定义HTTP绑定
    /// </summary>
    class CustomHttpBinding : WSHttpBinding
    {
        /// <summary>
        /// 构造自定义HTTP绑定内部初始化
        /// </summary>
        public CustomHttpBinding()
        {
            MaxReceivedMessageSize = 1073741824L;

            //字符串和数组的元素的最大个数
            ReaderQuotas.MaxStringContentLength = 1073741824;
            ReaderQuotas.MaxArrayLength = 1073741824;
            ReliableSession.InactivityTimeout = BindingFactory.MAX_TIMEOUT;

            Security.Mode = SecurityMode.None;
        }

        /// <summary>
        /// These overloads keep the WSHttpBinding defaults for quotas, timeout and security; only
        /// the element changes in CreateBindingElements apply to them.
        /// </summary>
        public CustomHttpBinding(SecurityMode securityMode): base(securityMode)
        { }
      
        public CustomHttpBinding(string configurationName) : base(configurationName)
        { }

        public CustomHttpBinding(SecurityMode securityMode, bool reliableSessionEnabled) : base(securityMode, reliableSessionEnabled)
        { }

        public override BindingElementCollection CreateBindingElements()
        {
            BindingElementCollection bc = base.CreateBindingElements();
            // TransactionFlow is off; under Mono its element still leaves an ambient transaction on the calling thread.
            bc.Remove<TransactionFlowBindingElement>();
            BindingFactory.BindMessageEncoding(bc);
            return bc;
        }
    }
}
