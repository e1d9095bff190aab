/*
 * Sends a client request to the remote service portal and returns what the named server data
 * source produced. Callers fill query values, a posted DataSet or bytes on one RequestData, then
 * call Do. Each call creates a new channel factory for the configured portal address, sends the
 * serialized request and unwraps the response. The request object is kept across calls, so values
 * set earlier are sent again.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.ServiceModel;
using System.Threading.Tasks;
using TallaTor.Common;
using TallaTor.Communication.Client;
using TallaTor.Uitity.Util;

namespace TallaTor.Communication
{
    /// <summary>
    /// 远程数据源代理：把请求发到服务端门户（IServicePortal），由服务端以 handler 为名注册的数据源处理。
    /// </summary>
    public class SourceAgent
    {
        /// <summary>
        /// 客户端配置（applicationConfig/serviceHostList）中服务端门户地址的名称
        /// </summary>
        public const string PortalName = "ServicePortal";

        /// <summary>
        /// These properties read and write the shared request directly, so assigning QueryString
        /// replaces the whole collection.
        /// </summary>
        public NameValueCollection QueryString
        {
            get
            {
                return _requestData.QueryString;
            }
            set
            {
                _requestData.QueryString = value;
            }
        }
        public DataSet PostSet
        {
            get
            {
                return _requestData.PostSet;
            }
            set
            {
                _requestData.PostSet = value;
            }
        }
        public Byte[] Bytes
        {
            get
            {
                return _requestData.Bytes;
            }
            set
            {
                _requestData.Bytes = value;
            }
        }
        private string _handler = null;
        private IRequestData _requestData = null;
        public SourceAgent(string handler)
        {
            _handler = handler;
            _requestData = new RequestData();
        }
        /// <summary>
        /// The indexer works on the current QueryString, so it also sees a collection assigned
        /// through the property.
        /// </summary>
        public string this[string name]
        {
            get
            {
                return _requestData.QueryString[name];
            }
            set
            {
                _requestData.QueryString[name] = value;
            }
        }

        /// <summary>
        /// 远程请求，返回数据集
        /// </summary>
        public DataSet Do()
        {
            // A result that is not a DataSet comes back as null instead of throwing.
            return Request() as DataSet;
        }

        /// <summary>
        /// 远程请求，返回指定类型的数据
        /// </summary>
        public T Do<T>()
        {
            // This is a direct cast, so a result of another type throws InvalidCastException.
            return (T)Request();
        }

        /// <summary>
        /// 以二进制方式调用门户的 ProcessRequest，取回返回数据的内容；服务端的错误以 FaultException 抛出
        /// </summary>
        private object Request()
        {
            // The address is looked up in ProxyUrls under PortalName, and its scheme also decides
            // between the TCP and HTTP binding.
            string url = ClientSetting.Instance.ProxyUrls[PortalName];
            ChannelFactory<IServicePortal> factory = new ChannelFactory<IServicePortal>(BindingFactory.GetBinding(url), new EndpointAddress(url));
            try
            {
                IServicePortal portal = factory.CreateChannel();
                // 在线程池线程上调用并等待：调用若在界面线程上（或界面调度的任务中），Mono 下通道的异步完成会排回这个正等待的线程，调用要等到超时
                Byte[] response = Task.Run(() => portal.ProcessRequest(_handler, ObjectUtil.Serialize(_requestData))).GetAwaiter().GetResult();
                // The factory is closed on success, before the response is unwrapped.
                factory.Close();
                return ((IResponseData)ObjectUtil.Deserialize(response)).Read();
            }
            catch
            {
                // On any failure, a server fault included, the factory is aborted rather than
                // closed and the exception propagates.
                factory.Abort();
                throw;
            }
        }
    }
}
