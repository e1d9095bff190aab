/*
 * Wraps a PopupContainerEdit in a user control that it fills, so the pair acts as one form editor
 * through IUIControl. Layout code positions the wrapper, which is the Owner, while read-only state
 * and data bindings are forwarded to the inner editor.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TallaTor.Common;

namespace TallaTor.Controls.Form
{
    /// <summary>
    /// 弹出选择编辑框：承载一个 PopupContainerEdit，本身就是它的 IUIControl 宿主（其 Parent）。
    /// </summary>
    public class CsoEditor : XtraUserControl, IUIControl
    {
        private PopupContainerEdit _popupContainerEdit = null;

        public CsoEditor()
        {
            _popupContainerEdit = new PopupContainerEdit() { Dock = DockStyle.Fill };
            Controls.Add(_popupContainerEdit);
            // Matching the wrapper's height to the editor's default height keeps the docked editor
            // at its natural size wherever the wrapper is placed.
            Height = _popupContainerEdit.Height;
        }

        /// <summary>
        /// 内部的弹出编辑框。
        /// </summary>
        public PopupContainerEdit PopupContainerEdit
        {
            get { return _popupContainerEdit; }
        }

        #region IUIControl 成员

        public Control Owner
        {
            get { return this; }
        }

        public bool ReadOnly
        {
            get { return _popupContainerEdit.Properties.ReadOnly; }
            set { _popupContainerEdit.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// Bindings go to the inner editor, which holds the value.
        /// </summary>
        public void AddBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
        {
            _popupContainerEdit.DataBindings.Add(propertyName, dataSource, dataMember, formattingEnabled, updateMode);
        }

        #endregion
    }
}
