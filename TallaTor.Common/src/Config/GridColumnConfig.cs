/*
 * Holds one grid column's display settings as serializable data, including nested cross fields
 * that expand horizontally. XmlDataType is the stored text form of the column's type, and DataType
 * turns it into a CLR type whenever it is read.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using TallaTor.Enum;

namespace TallaTor.Config
{
    /// <summary>
    /// 表格列配置。
    /// </summary>
    [Serializable]
    public class GridColumnConfig
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Format { get; set; }
        public string NullText { get; set; }
        /// <summary>
        /// 是否显示，默认显示。
        /// </summary>
        public bool Visible { get; set; } = true;
        /// <summary>
        /// 是否只读，默认只读；可编辑的列写 ReadOnly=false。
        /// </summary>
        public bool ReadOnly { get; set; } = true;
        /// <summary>
        /// 列宽，0 为不设置。
        /// </summary>
        public int Width { get; set; }
        public bool AllowCellMerge { get; set; }
        public ColumnAlignment Alignment { get; set; }
        public ColumnControlType ControlType { get; set; }
        public ColumnAggregateType AggregateType { get; set; }
        public ColumnViewType ViewType { get; set; }
        public FixedType FixedType { get; set; }
        /// <summary>
        /// 数据的 XML 类型名："int"、"decimal"、"dateTime"、"boolean"、"string"。
        /// </summary>
        public string XmlDataType { get; set; }
        /// <summary>
        /// 与 XmlDataType 对应的数据类型，未设或未知时为 string。
        /// </summary>
        [XmlIgnore]
        public Type DataType
        {
            get
            {
                // Matching ignores case, so "dateTime" lowercases to "datetime" and maps to
                // DateTime, while null or an unlisted name such as "long" falls through to string.
                switch ((XmlDataType ?? string.Empty).ToLowerInvariant())
                {
                    case "int": return typeof(int);
                    case "decimal": return typeof(decimal);
                    case "datetime": return typeof(DateTime);
                    case "boolean": return typeof(bool);
                    default: return typeof(string);
                }
            }
        }
        /// <summary>
        /// 横向展开的字段（多层行转列）。
        /// </summary>
        public List<CrossFieldConfig> CrossFields { get; set; } = new List<CrossFieldConfig>();
    }

    /// <summary>
    /// 横向展开的字段。
    /// </summary>
    [Serializable]
    public class CrossFieldConfig
    {
        /// <summary>
        /// Each cross field carries its own caption, format, width and alignment, set apart from
        /// the parent column's own.
        /// </summary>
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Format { get; set; }
        public int Width { get; set; }
        public ColumnAlignment Alignment { get; set; }
    }
}
