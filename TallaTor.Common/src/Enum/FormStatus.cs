namespace TallaTor.Enum
{
    /// <summary>
    /// 表单状态。
    /// </summary>
    public enum FormStatus
    {
        /// <summary>
        /// 浏览（视图模型的初始状态）。
        /// </summary>
        Browse,
        /// <summary>
        /// 保存或取消之后的一般状态。
        /// </summary>
        Normal,
        /// <summary>
        /// 新增。
        /// </summary>
        Adding,
        /// <summary>
        /// 修改。
        /// </summary>
        Modifying
    }
}
