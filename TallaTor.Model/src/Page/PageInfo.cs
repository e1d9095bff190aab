using System.Collections.Generic;
using TallaTor.Config;

namespace TallaTor.Model.Page
{
    /// <summary>
    /// 分页查询的参数：每页行数、数据源、表名、排序和查询的字段。
    /// </summary>
    public class PageInfo
    {
        /// <summary>
        /// 每页行数
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// 分页查询的数据源插件名，空则用视图的数据源
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public List<SortConfig> Sort { get; set; }
        /// <summary>
        /// 查询的表和字段，格式"表名:字段1,字段2"
        /// </summary>
        public string TableField { get; private set; }

        /// <summary>
        /// 添加查询的表和字段
        /// </summary>
        public void AddTableField(string tableName, string fields)
        {
            TableField = string.Format("{0}:{1}", tableName, fields);
        }
    }
}
