/*
 * Wraps a DataSet as a response that can travel over the network. Custom serialization stores it
 * as one byte array, made by ObjectUtil.SerializeDataSet, under a single key. The serialization
 * constructor reverses this with DeserializeDataSet, and Read returns the wrapped DataSet as it
 * is.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using TallaTor.Common;
using TallaTor.Uitity.Util;

namespace TallaTor.Communication
{
    /// <summary>
    /// 数据集合返回，此返回类型可以在网络中传递。
    /// </summary>
    [Serializable]
    public class DataSetResponseData : IResponseData, ISerializable
    {
        /// <summary>
        /// 序列化数据集关键字
        /// </summary>
        private const string KEY_DATASET = "DataSet";

        /// <summary>
        /// 数据集对象
        /// </summary>
        private DataSet _dataSet = null;

        /// <summary>
        /// 构造返回数据
        /// </summary>
        /// <param name="dataSet"></param>
        public DataSetResponseData(DataSet dataSet)
        {
            _dataSet = dataSet;
        }

        /// <summary>
        /// 读取返回数据
        /// </summary>
        /// <returns></returns>
        public object Read()
        {
            return _dataSet;
        }

        #region ISerializable 成员

        /// <summary>
        /// 手动序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The whole DataSet becomes a single value under KEY_DATASET, so the stream holds that
            // byte array instead of the DataSet's own fields.
            Byte[] bt = ObjectUtil.SerializeDataSet(_dataSet);
            info.AddValue(KEY_DATASET, bt);
        }

        /// <summary>
        /// 手动反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public DataSetResponseData(SerializationInfo info, StreamingContext context)
        {
            // Reads the byte array that GetObjectData stored under the same key; changing
            // KEY_DATASET makes data written under the old key unreadable.
            Byte[] bt = info.GetValue(KEY_DATASET,typeof(Byte[])) as Byte[];
            _dataSet = ObjectUtil.DeserializeDataSet(bt);
        }
        #endregion

    }
}
