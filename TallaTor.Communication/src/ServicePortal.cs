/*
 * Receives portal calls on the server and routes each one to the data source registered under the
 * handler name. Both entry points build an IRequestData and share Process. Process resolves the
 * source, calls Initialize and then FillCustomData with the same request, and logs any failure
 * before rethrowing it.
 */
using System;
using TallaTor.Common;
using TallaTor.Uitity;
using TallaTor.Uitity.Log;
using TallaTor.Uitity.Util;

namespace TallaTor.Communication
{
    /// <summary>
    /// 服务端门户：以 handler 为名取注册的数据源（ISource）处理请求。
    /// </summary>
    public class ServicePortal : IServicePortal
    {
        /// <summary>
        /// 请求为序列化的 IRequestData，返回序列化的 IResponseData
        /// </summary>
        public Byte[] ProcessRequest(string handler, Byte[] requestData)
        {
            // The payload must deserialize to an IRequestData; otherwise the cast throws here,
            // before Process and its logging are reached.
            IRequestData request = (IRequestData)ObjectUtil.Deserialize(requestData);
            return ObjectUtil.Serialize(Process(handler, request));
        }

        /// <summary>
        /// JSON 文本以 request["Json"] 交给数据源，返回其 JSON 文本
        /// </summary>
        public string JsonRequest(string handler, string json)
        {
            RequestData request = new RequestData();
            request["Json"] = json;
            // The source must answer with a response whose Read yields a string, such as
            // JsonResponseData; anything else comes back as null.
            return Process(handler, request).Read() as string;
        }

        /// <summary>
        /// 数据源的错误记入日志后抛给调用方
        /// </summary>
        private static IResponseData Process(string handler, IRequestData request)
        {
            try
            {
                ISource source = GlobalContext.ServiceContainer.GetInstance<ISource>(handler);
                // A handler with no registered source becomes an ArgumentException, which the
                // catch below also logs.
                if (source == null)
                    throw new ArgumentException("未注册的数据源：" + handler);

                source.Initialize(request);
                return source.FillCustomData(request);
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                // throw; keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
