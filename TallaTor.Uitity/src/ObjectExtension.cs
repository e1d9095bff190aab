/*
 * Converts database values and cell text without throwing. Values become text through ToString,
 * and numbers are parsed from that text in the current culture. Dates are tried with
 * DateTime.TryParse and then with a fixed list of formats. Null, DBNull and text that cannot be
 * parsed give a default instead of an exception.
 */
using System;
using System.Globalization;

namespace TallaTor.Uitity
{
    /// <summary>
    /// 数据库取值、单元格文本的转换。null、DBNull 与不能转换的文本取默认值。
    /// </summary>
    public static class ObjectExtension
    {
        /// <summary>
        /// 转为字符串；null 与 DBNull 为 null。
        /// </summary>
        public static string ConvertString(this object value)
        {
            // DBNull.Value is a single shared instance, so the reference comparison catches every
            // database null.
            if (value == null || value == DBNull.Value) return null;
            return value.ToString();
        }

        /// <summary>
        /// 转为整数；null、DBNull、空白与非数字为 0，小数取整数部分。
        /// </summary>
        public static int ConvertInt32(this object value)
        {
            int result;
            if (int.TryParse(ConvertString(value), NumberStyles.Integer, CultureInfo.CurrentCulture, out result))
                return result;
            // Integer style rejects a decimal point, so "12.7" falls through to ConvertDecimal,
            // giving 12.7m, and the cast truncates it to 12; "-3.9" gives -3.
            return (int)ConvertDecimal(value);
        }

        /// <summary>
        /// 转为数值；null、DBNull、空白与非数字为 0。
        /// </summary>
        public static decimal ConvertDecimal(this object value)
        {
            decimal result;
            if (decimal.TryParse(ConvertString(value), NumberStyles.Number, CultureInfo.CurrentCulture, out result))
                return result;
            return 0m;
        }

        /// <summary>
        /// 转为日期，可直接赋给数据行；不能转换时为 DBNull。
        /// </summary>
        public static object ToDate(this string value)
        {
            DateTime result;
            if (DateTime.TryParse(value, out result)
                || DateTime.TryParseExact(value, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result))
                return result;
            return DBNull.Value;
        }

        /// <summary>
        /// 表格中常见的年月写法，如 1980.05、1980.5.1、1980年5月。
        /// </summary>
        private static readonly string[] DateFormats = { "yyyy.M", "yyyy.M.d", "yyyy年M月", "yyyy年M月d日", "yyyyMM", "yyyyMMdd" };
    }
}
