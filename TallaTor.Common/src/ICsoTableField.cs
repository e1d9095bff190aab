using System.Collections.Generic;

namespace TallaTor.Common
{
    /// <summary>
    /// Csot表字段的接口。
    /// </summary>
    public interface ICsoTableField
    {
        /// <summary>
        /// 表名。
        /// </summary>
        string CsoTableName { get; set; }
        /// <summary>
        /// 字段列表。
        /// </summary>
        IList<string> CsoFields { get; set; }
    }
}
