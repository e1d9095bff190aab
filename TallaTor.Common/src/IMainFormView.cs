/*
 * Extends the base form view with a menu list and child-form opening.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TallaTor.Common
{
    /// <summary>
    /// 主窗体提供者的接口。
    /// </summary>
    public interface IMainFormView : IBaseFormView
    {
        /// <summary>
        /// Opens the child form for the given menu entry.
        /// </summary>
        void OpenChildForm(SysMenu menu);
        /// <summary>
        /// 菜单集合。
        /// </summary>
        IList<SysMenu> Menus { get; set; }
    }
}
