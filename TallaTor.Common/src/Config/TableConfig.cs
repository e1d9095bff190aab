/*
 * Describes an entry form as serializable data: a table holds rows, rows hold cells, and each cell
 * holds at most one field. A field can point to a lookup source or embed a grid. Detail pages
 * bundle a grid, a toolbar and a form under a tag.
 */
using System;
using System.Collections.Generic;
using TallaTor.Enum;

namespace TallaTor.Config
{
    /// <summary>
    /// 表单配置：按行、单元格排列的字段。
    /// </summary>
    [Serializable]
    public class TableConfig
    {
        public string TableName { get; set; }
        public List<RowConfig> Rows { get; set; } = new List<RowConfig>();
    }

    /// <summary>
    /// 表单的一行。
    /// </summary>
    [Serializable]
    public class RowConfig
    {
        public List<CellConfig> Cells { get; set; } = new List<CellConfig>();
    }

    /// <summary>
    /// 表单的一个单元格。
    /// </summary>
    [Serializable]
    public class CellConfig
    {
        /// <summary>
        /// FieldConfig has no default, so a cell read without one holds null.
        /// </summary>
        public FieldConfig FieldConfig { get; set; }
    }

    /// <summary>
    /// 表单字段。
    /// </summary>
    [Serializable]
    public class FieldConfig
    {
        /// <summary>
        /// 字段（列）名，编辑控件以此名注册到视图模型的控件集合。
        /// </summary>
        public string FileName { get; set; }
        public string Caption { get; set; }
        public ColumnControlType ControlType { get; set; }
        public bool IsHidden { get; set; }
        /// <summary>
        /// ReadOnly defaults to false here, unlike GridColumnConfig.ReadOnly, which defaults to
        /// true.
        /// </summary>
        public bool ReadOnly { get; set; }
        /// <summary>
        /// 帮助（下拉查找）的数据。
        /// </summary>
        public LookUpConfig LookUp { get; set; }
        /// <summary>
        /// 字段内嵌的表格。
        /// </summary>
        public GridConfig Grid { get; set; }
    }

    /// <summary>
    /// 帮助（下拉查找）的数据：显示 Name 列，取 Value 列。
    /// </summary>
    [Serializable]
    public class LookUpConfig
    {
        public string TableName { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Filter and Sort narrow and order the lookup rows, and Sort starts as an empty list.
        /// </summary>
        public string Filter { get; set; }
        public List<SortConfig> Sort { get; set; } = new List<SortConfig>();
    }

    /// <summary>
    /// 明细页签。Tag 为 "Other" 的页签表单与主表单同属主表。
    /// </summary>
    [Serializable]
    public class DetailPageConfig
    {
        public string Tag { get; set; }
        public string Caption { get; set; }
        public GridConfig Grid { get; set; }
        public BarConfig Bar { get; set; }
        public TableConfig Form { get; set; }
    }
}
