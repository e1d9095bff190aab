namespace TallaTor.Common
{
    /// <summary>
    /// 文件类型。
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// Members take implicit values starting at zero, so reordering them changes any stored
        /// number.
        /// </summary>
        Platform,
        Reflect,
        Web,
        Exe,
        Word
    }
}
