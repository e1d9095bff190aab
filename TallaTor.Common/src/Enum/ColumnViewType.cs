namespace TallaTor.Enum
{
    /// <summary>
    /// 行转列表格中列的角色。
    /// </summary>
    public enum ColumnViewType
    {
        /// <summary>
        /// 固定列。
        /// </summary>
        Fixed,
        /// <summary>
        /// 横向展开的输入列。
        /// </summary>
        Cross,
        CrossInput = Cross,
        /// <summary>
        /// 横向合计列。
        /// </summary>
        CrossTotal
    }
}
