namespace TORTANIX.Model.Word
{
    /// <summary>
    /// Word 文档文本的处理。放在调用者（TORTANIX.Model.Word 中读取书签和表格单元格的类）所在的命名空间。
    /// </summary>
    public static class WordTextExtension
    {
        /// <summary>
        /// 去掉单元格结束符（\r\a）、手动换行符（\v）与两端空白；null 为空字符串。
        /// </summary>
        public static string TrimEx(this string value)
        {
            if (value == null) return string.Empty;
            return value.Replace("\a", string.Empty).Trim();
        }
    }
}
