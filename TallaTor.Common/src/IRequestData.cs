using System;
using SConvert = System.Convert;
using System.Collections.Specialized;
using System.Data;

namespace TallaTor.Common
{
    /// <summary>
    /// 请求数据的接口。
    /// </summary>
    public interface IRequestData
    {
        /// <summary>
        /// Get方式传递参数集合。
        /// </summary>
        NameValueCollection QueryString { get; set; }

        /// <summary>
        /// Reads or writes one named request value; whether it shares storage with QueryString is
        /// left to the implementation.
        /// </summary>
        string this[string key] { get; set; }

        /// <summary>
        /// 包括主表和明细表数据的数据集。
        /// </summary>
        DataSet PostSet { get; set; }

        /// <summary>
        /// 传递的字节数组。
        /// </summary>
        Byte[] Bytes { get; set; }

        /// <summary>
        /// 以指定的类型进行转换。
        /// </summary>
        T Convert<T>() where T : class;
    }
}
