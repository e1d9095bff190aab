/*
 * Fills the null cells of a DataRow, leaving read-only, auto-increment and already-set columns
 * unchanged.
 */
using System;
using System.Data;

namespace TallaTor.DbComponent
{
    /// <summary>
    /// 表数据工具
    /// </summary>
    public class TableValueUtil
    {
        /// <summary>
        /// 为行中为空的列填入按列类型的默认值：文本为空串，日期为当前时间，其余值类型为零值
        /// </summary>
        public static void SetDefaultValue(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.ReadOnly || column.AutoIncrement || !row.IsNull(column))
                    continue;

                if (column.DataType == typeof(string))
                    row[column] = string.Empty;
                else if (column.DataType == typeof(DateTime))
                    row[column] = DateTime.Now;
                else if (column.DataType.IsValueType)
                    row[column] = Activator.CreateInstance(column.DataType);
            }
        }
    }
}
