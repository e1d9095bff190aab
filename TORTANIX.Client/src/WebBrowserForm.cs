/*
 * Form filled by a docked WebBrowser; a caller constructs it and then calls NavigateUrl to show a
 * page.
 */
using System.Windows.Forms;

namespace TORTANIX.Client
{
    /// <summary>
    /// 网页窗体
    /// </summary>
    public class WebBrowserForm : Form
    {
        private readonly WebBrowser _webBrowser;

        public WebBrowserForm()
        {
            // Script errors on the page are suppressed, so they do not pop up dialogs.
            _webBrowser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            Controls.Add(_webBrowser);
        }

        /// <summary>
        /// 打开网页
        /// </summary>
        public void NavigateUrl(string url)
        {
            _webBrowser.Navigate(url);
        }
    }
}
