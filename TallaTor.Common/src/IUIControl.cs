using System.Windows.Forms;

namespace TallaTor.Common
{
    /// <summary>
    /// 用户界面控件的接口。
    /// </summary>
    public interface IUIControl
    {
        /// <summary>
        /// 控件的宿主对象。
        /// </summary>
        Control Owner { get; }

        /// <summary>
        /// 控件是否只读。
        /// </summary>
        bool ReadOnly { get; set; }

        /// <summary>
        /// 添加绑定。
        /// </summary>
        /// <param name="propertyName">属性名称。</param>
        /// <param name="dataSource">绑定数据源。</param>
        /// <param name="dataMember">数据源中的字段名。</param>
        /// <param name="formattingEnabled">选项。</param>
        /// <param name="updateMode">更新模式。</param>
        void AddBinding(
            string propertyName,
            object dataSource,
            string dataMember,
            bool formattingEnabled,
            DataSourceUpdateMode updateMode);
    }
}
