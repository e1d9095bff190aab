/*
 * A LookUpEdit that is its own IUIControl, so form code can set its read-only state and bind it
 * the same way as the other field editors. Owner is the control itself, and bindings go straight
 * onto its own DataBindings.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TallaTor.Common;

namespace TallaTor.Controls.Form
{
    /// <summary>
    /// DEV帮助（查找）编辑框，本身就是自己的 IUIControl 宿主。
    /// </summary>
    public class DevLookUpEdit : LookUpEdit, IUIControl
    {
        #region IUIControl 成员

        public Control Owner
        {
            get { return this; }
        }

        /// <summary>
        /// 是否只读（即 Properties.ReadOnly）。
        /// </summary>
        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        public void AddBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
        {
            DataBindings.Add(propertyName, dataSource, dataMember, formattingEnabled, updateMode);
        }

        #endregion
    }
}
