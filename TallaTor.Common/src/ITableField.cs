using System.Collections.Generic;

namespace TallaTor.Common
{
    /// <summary>
    /// 表字段的接口。
    /// </summary>
    public interface ITableField
    {
        /// <summary>
        /// 表名。
        /// </summary>
        string TableName { get; set; }
        /// <summary>
        /// 字段列表。
        /// </summary>
        IList<string> Fields { get; set; }
    }
}
