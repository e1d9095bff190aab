/*
 * Shows a standard Windows message box. The shorter overloads fill in the caption "提示", the OK
 * button and the information icon, and all of them end in MessageBox.Show, which returns the
 * button the user pressed.
 */
using System.Windows.Forms;

namespace TallaTor.Controls
{
    /// <summary>
    /// 消息框。
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// 显示提示信息，标题为“提示”。
        /// </summary>
        public static DialogResult Show(string text)
        {
            return Show(text, "提示");
        }

        /// <summary>
        /// 显示带标题的提示信息。
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示消息框，返回用户的选择。
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
