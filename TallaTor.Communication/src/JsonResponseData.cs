/*
 * Wraps a JSON string as a serializable response so it can travel back through the portal, and
 * Read returns that same string, null included.
 */
using System;
using TallaTor.Common;

namespace TallaTor.Communication
{
    /// <summary>
    /// JSON文本返回，此返回类型可以在网络中传递。
    /// </summary>
    [Serializable]
    public class JsonResponseData : IResponseData
    {
        /// <summary>
        /// JSON文本
        /// </summary>
        private string _json = null;

        public JsonResponseData(string json)
        {
            _json = json;
        }

        /// <summary>
        /// 读取返回的JSON文本
        /// </summary>
        /// <returns></returns>
        public object Read()
        {
            return _json;
        }
    }
}
