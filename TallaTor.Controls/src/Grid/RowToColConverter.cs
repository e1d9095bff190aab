using System;
using System.Data;

namespace TallaTor.Controls.Grid
{
    /// <summary>
    /// 行转列的尺码结构：Size[层, 列] 为每个尺码列在各层表头上的说明。
    /// </summary>
    public class RowToColConverter
    {
        /// <summary>
        /// 结构表：没有指定参照时使用。每行是一个尺码列（按 Arrange 的顺序，第 n 行对应 Arrange n），
        /// 每列是一层表头（按结构表的序号排好，上层在前）。
        /// </summary>
        public static DataTable StructureTable { get; set; }

        /// <summary>
        /// 以结构表构建尺码结构。
        /// </summary>
        /// <param name="reference">结构表，为 null 时取 StructureTable；两者都没有时没有尺码列。</param>
        public RowToColConverter(DataTable reference)
        {
            DataTable structure = reference ?? StructureTable;
            if (structure == null)
            {
                Size = new InnerData[0, 0];
                return;
            }

            Size = new InnerData[structure.Columns.Count, structure.Rows.Count];
            for (int column = 0; column < structure.Rows.Count; column++)
            {
                for (int level = 0; level < structure.Columns.Count; level++)
                {
                    // A blank cell leaves the entry null, which the grid shows as a blank caption.
                    object value = structure.Rows[column][level];
                    if (value != DBNull.Value && value != null)
                    {
                        Size[level, column] = new InnerData { Description = value.ToString() };
                    }
                }
            }
        }

        /// <summary>
        /// 尺码结构，下标为 [表头层, 尺码列]。
        /// </summary>
        public InnerData[,] Size { get; private set; }

        /// <summary>
        /// 尺码结构中的一项。
        /// </summary>
        public class InnerData
        {
            /// <summary>
            /// 表头上显示的说明。
            /// </summary>
            public string Description { get; set; }
        }
    }
}
