using System.Windows.Forms;
using DevExpress.XtraTab;
using TallaTor.Common;

namespace TallaTor.Controls.Form
{
    /// <summary>
    /// DEV页签
    /// </summary>
    public class DevTabControl : IUIControl
    {
        private XtraTabControl _tabControl = null;

        public DevTabControl(XtraTabControl tabControl)
        {
            _tabControl = tabControl;
        }

        #region IUIControl 成员

        /// <summary>
        /// The owner is the wrapped tab control itself.
        /// </summary>
        public Control Owner
        {
            get { return _tabControl; }
        }

        /// <summary>
        /// ReadOnly is the inverse of Enabled, as for DevForm.
        /// </summary>
        public bool ReadOnly
        {
            get { return !_tabControl.Enabled; }
            set { _tabControl.Enabled = !value; }
        }

        public void AddBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
        {
            _tabControl.DataBindings.Add(propertyName, dataSource, dataMember, formattingEnabled, updateMode);
        }

        #endregion
    }
}
