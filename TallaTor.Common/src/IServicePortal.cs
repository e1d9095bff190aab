using System;
using System.ServiceModel;

namespace TallaTor.Common
{
    /// <summary>
    /// 表示基础架构中系统开发提供的服务端接口，提供跨网络访问的能力。
    /// </summary>
    [ServiceContract]
    public interface IServicePortal
    {
        /// <summary>
        /// 以二进制方式处理网络请求。
        /// </summary>
        [OperationContract]
        Byte[] ProcessRequest(string handler, Byte[] requestData);

        /// <summary>
        /// 以JSON方式处理网络请求。
        /// </summary>
        [OperationContract]
        string JsonRequest(string handler, string json);
    }
}
