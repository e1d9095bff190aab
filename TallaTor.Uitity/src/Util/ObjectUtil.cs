/*
 * Converts objects to and from bytes with BinaryFormatter, and to and from JSON with
 * JavaScriptSerializer. The DataSet methods switch the set to binary remoting format before using
 * the byte form.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Script.Serialization;

namespace TallaTor.Uitity.Util
{
    /// <summary>
    /// 对象的序列化工具。
    /// </summary>
    public static class ObjectUtil
    {
        /// <summary>
        /// 以二进制方式序列化对象。
        /// </summary>
        public static byte[] Serialize(object obj)
        {
            using (var stream = new MemoryStream())
            {
                // Every object in the graph must be marked serializable, or BinaryFormatter throws
                // SerializationException.
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 反序列化以二进制方式序列化的对象。
        /// </summary>
        public static object Deserialize(byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
            {
                // The types stored in the bytes must be loadable in this process for the graph to
                // be rebuilt.
                return new BinaryFormatter().Deserialize(stream);
            }
        }

        /// <summary>
        /// 以二进制格式序列化数据集（包括行状态）。
        /// </summary>
        public static byte[] SerializeDataSet(DataSet dataSet)
        {
            // Sets the format on the caller's own set, which keeps the binary format after the
            // call.
            dataSet.RemotingFormat = SerializationFormat.Binary;
            return Serialize(dataSet);
        }

        /// <summary>
        /// 反序列化数据集。
        /// </summary>
        public static DataSet DeserializeDataSet(byte[] bytes)
        {
            // If the bytes hold something other than a DataSet, the cast gives null.
            return Deserialize(bytes) as DataSet;
        }

        /// <summary>
        /// 把对象的公共属性序列化为 JSON。
        /// </summary>
        public static string SerializeJson(object obj)
        {
            // Only public properties and fields are written; DateTime values come out in
            // JavaScriptSerializer's Date(milliseconds) form.
            return new JavaScriptSerializer().Serialize(obj);
        }

        /// <summary>
        /// 把 JSON 反序列化为指定类型的对象。
        /// </summary>
        public static object DeserializeJson(Type type, string json)
        {
            // Properties absent from the JSON keep their default values.
            return new JavaScriptSerializer().Deserialize(json, type);
        }
    }
}
