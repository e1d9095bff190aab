namespace TallaTor.Common
{
    /// <summary>
    /// 用户界面命令对象的接口。
    /// </summary>
    public interface IUICommand
    {
        /// <summary>
        /// 命令的目标对象。
        /// </summary>
        object Item { get; }

        /// <summary>
        /// 表示命令是否正在执行。
        /// </summary>
        bool Enabled { get; set; }
    }
}
