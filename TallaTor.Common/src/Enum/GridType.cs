namespace TallaTor.Enum
{
    /// <summary>
    /// 表格类型，决定表格列由哪个转换器生成。
    /// </summary>
    public enum GridType
    {
        /// <summary>
        /// 普通表格。
        /// </summary>
        NormalGrid,
        /// <summary>
        /// 主从表格。
        /// </summary>
        MasterDetailGrid,
        /// <summary>
        /// 行转列表格。
        /// </summary>
        RowToColGrid,
        /// <summary>
        /// 多层行转列表格。
        /// </summary>
        MultiRowToColGrid
    }
}
