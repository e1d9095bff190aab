using System.Windows.Forms;

namespace TallaTor.Common
{
    /// <summary>
    /// 基本窗体视图提供者的接口。
    /// </summary>
    public interface IBaseFormView
    {
        /// <summary>
        /// 表示窗体本身。
        /// </summary>
        Form Form { get; }
    }
}
