/*
 * Gathers query-string values and a posted DataSet into one request object, then Do hands that
 * request to a data source taken from the global service container and returns the source's
 * response as a DataSet. The properties and the indexer all read and write the same request, so it
 * has to be filled before Do is called.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using TallaTor.Communication;
using TallaTor.Common;
using TallaTor.Uitity;

namespace TallaTor.Model
{
    /// <summary>
    /// Sends a query-string and DataSet request to the data source registered under the handler
    /// name.
    /// </summary>
    public class AccessProxy
    {
        public NameValueCollection QueryString
        {
            get
            {
                return _requestData.QueryString;
            }
            set
            {
                // Assigning replaces the whole collection, so values set earlier through the
                // indexer are no longer part of the request.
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
        private string _handler = null;
        private IRequestData _requestData = null;
        public AccessProxy(string handler)
        {
            _handler = handler;
            // Each proxy owns its own request, so two proxies never share parameters.
            _requestData = new RequestData();
        }
        /// <summary>
        /// Reading a missing name returns null, and setting a name replaces any values it already
        /// holds.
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
        /// 自定义请求
        /// </summary>
        /// <returns></returns>
        public DataSet Do()
        {
            try
            {
                CustomSource source = null;
                // An empty handler, or a name with no registered CustomSource, falls back to
                // "GeneralSource".
                if (string.IsNullOrEmpty(_handler))
                {
                    source = GlobalContext.ServiceContainer.GetInstance<ISource>("GeneralSource") as CustomSource;
                }
                else
                {
                    source = GlobalContext.ServiceContainer.GetInstance<ISource>(_handler) as CustomSource;
                    //如果出错则调用通用处理程序
                    if (source == null)
                    {
                        source = GlobalContext.ServiceContainer.GetInstance<ISource>("GeneralSource") as CustomSource;
                    }
                }
                // The same request goes to Initialize and then to FillCustomData, so the source
                // sees the same parameters in both steps.
                source.Initialize(_requestData);
                IResponseData responseData = source.FillCustomData(_requestData);
                // The result is null when the response does not hold a DataSet.
                return responseData.Read() as DataSet;
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex resets the exception's stack trace to this method.
                throw ex;
            }
        }
    }
}
