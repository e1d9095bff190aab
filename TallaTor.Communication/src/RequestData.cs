/*
 * A request payload made of three independent parts: a name-value query collection, an optional
 * DataSet and a raw byte array. The indexer reads and writes QueryString, which the constructor
 * creates empty, and a missing key reads as null. Convert deserializes Bytes through ObjectUtil
 * and returns null when the result is not a T.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using TallaTor.Common;
using TallaTor.Uitity;
using TallaTor.Uitity.Util;
using System.Collections.Specialized;

namespace TallaTor.Communication
{
    [Serializable]
    [KnownType(typeof(RequestData))]
    public class RequestData : IRequestData
    {
        public RequestData()
        {
            QueryString = new NameValueCollection();
        }

        public NameValueCollection QueryString { get; set; }

        public string this[string key]
        {
            get 
            {
                return QueryString[key];
            }
            set 
            {
                QueryString[key] = value;
            }
        }

        public DataSet PostSet { get; set; }

        public Byte[] Bytes { get; set; }

        /// <summary>
        /// 直接从 Bytes 反序列化成 T
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T Convert<T>() where T:class
        {
            return ObjectUtil.Deserialize(Bytes) as T;
        } 
    }
}
