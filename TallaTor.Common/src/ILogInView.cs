namespace TallaTor.Common
{
    /// <summary>
    /// 登录窗体视图的接口。
    /// </summary>
    public interface ILogInView
    {
        /// <summary>
        /// 默认状态下为模式对话框方式登录。
        /// </summary>
        void ShowDialog();
        /// <summary>
        /// 窗体是否登录成功。
        /// </summary>
        bool IsSuccess { get; }
    }
}
