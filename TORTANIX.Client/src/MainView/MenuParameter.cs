using System.Windows.Forms;

namespace TORTANIX.Client.MainView
{
    /// <summary>
    /// 菜单自定义参数
    /// </summary>
    public  class MenuParameter
    {
        /// <summary>
        /// 按Key标识菜单的窗体
        /// </summary>
        private Form _form;
        /// <summary>
        /// 是否模态对话框
        /// </summary>
        private bool _isModel;

        /// <summary>
        /// 窗体菜单标识
        /// </summary>
        public Form Form
        {
            // Form that this menu entry identifies.
            get { return _form; }
            set { _form = value; }
        }
        /// <summary>
        /// 是否模态
        /// </summary>
        public bool IsModel
        {
            // True when the form is shown as a modal dialog.
            get { return _isModel; }
            set { _isModel = value; }
        }
    }

}
