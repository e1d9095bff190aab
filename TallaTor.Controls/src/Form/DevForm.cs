using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.DXErrorProvider.Localization;
using System.Windows.Forms;

using TallaTor.Common;
using System.ComponentModel;

namespace TallaTor.Controls.Form
{
    /// <summary>
    /// DEV表单
    /// </summary>
    public class DevForm : IUIControl, IDisposable
    {
        private XtraForm _form = null;

        /// <summary>
        /// 窗体
        /// </summary>
        public XtraForm Form
        {
            get { return _form; }
        }

        public DevForm()
        {
            _form = new XtraForm();
        }

        #region IUIControl 成员

        /// <summary>
        /// The owner is the wrapped form itself.
        /// </summary>
        public System.Windows.Forms.Control Owner
        {
            get { return _form; }
        }

        /// <summary>
        /// ReadOnly is the inverse of Enabled. Disabling the form blocks input to every child
        /// control on it.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return !_form.Enabled;
            }
            set
            {
                _form.Enabled = !value;
            }
        }

        public void AddBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
        {

        }

        #endregion

        #region IDispose 成员

        private bool disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Release managed resources
                    if (_form != null)
                    {
                        // Close disposes a form shown modelessly or never shown. A modal form it
                        // only ends (hides it, or gives it a dialog result), so that one is
                        // disposed once its dialog has returned. A close cancelled in FormClosing
                        // keeps the form. The finalizer path leaves the form alone.
                        _form.Close();
                        if (_form.Modal && (!_form.Visible || _form.DialogResult != DialogResult.None))
                        {
                            _form.BeginInvoke(new MethodInvoker(_form.Dispose));
                        }
                    }
                }
            }
        }

        ~DevForm()
        {
            Dispose(false);
        }

        #endregion
    }
}
