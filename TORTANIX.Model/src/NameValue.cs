namespace TORTANIX.Model
{
    /// <summary>
    /// 下拉选项：显示的名称和保存的值。
    /// </summary>
    public class NameValue
    {
        /// <summary>
        /// 显示的名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 保存的值
        /// </summary>
        public int Value { get; set; }
    }
}
