using System;
using System.Collections.Generic;
using TallaTor.Enum;

namespace TallaTor.Config
{
    /// <summary>
    /// 表格配置。
    /// </summary>
    [Serializable]
    public class GridConfig
    {
        /// <summary>
        /// 表格标识，表格以此名注册到视图模型的控件集合。
        /// </summary>
        public string Tag { get; set; }
        /// <summary>
        /// 数据表名。
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 查询条件。
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// 表格类型。
        /// </summary>
        public GridType GridType { get; set; }
        /// <summary>
        /// 是否分页。
        /// </summary>
        public bool NeedPaged { get; set; }
        /// <summary>
        /// 分页设置。
        /// </summary>
        public PageConfig PageConfig { get; set; }
        /// <summary>
        /// 列。
        /// </summary>
        public List<GridColumnConfig> Columns { get; set; } = new List<GridColumnConfig>();
        /// <summary>
        /// 主从表格中从表的列。
        /// </summary>
        public List<GridColumnConfig> DetailColumns { get; set; } = new List<GridColumnConfig>();
        /// <summary>
        /// 排序。
        /// </summary>
        public List<SortConfig> Sort { get; set; } = new List<SortConfig>();
    }

    /// <summary>
    /// 分页设置。
    /// </summary>
    [Serializable]
    public class PageConfig
    {
        /// <summary>
        /// 每页行数。
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 分页查询的数据源。
        /// </summary>
        public string Source { get; set; }
    }

    /// <summary>
    /// 排序项，以"字段 Asc/Desc"写入查询。
    /// </summary>
    [Serializable]
    public class SortConfig
    {
        public string FieldName { get; set; }
        public SortType Type { get; set; }
    }
}
