/*
 * A fixed-size, centered dialog with no control box that shows sync progress. The caller reports
 * each finished table with DoAction and closes the dialog with ShowAction(0).
 */
using System;
using System.Windows.Forms;

namespace TORTANIX.Model.Sys
{
    /// <summary>
    /// 同步进度窗体：同步时以模态方式显示，逐表报告进度。
    /// </summary>
    public class SyncProgress : DevExpress.XtraEditors.XtraForm
    {
        public SyncProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 报告进度：已同步 current 个表，共 total 个。
        /// </summary>
        public void DoAction(int current, int total)
        {
            progressBar.Properties.Minimum = 0;
            // The range is reset on every call, so the total may change between calls; for
            // example, DoAction(3, 10) fills the bar to 3 of 10 and shows （3/10）.
            progressBar.Properties.Maximum = total;
            progressBar.EditValue = current;
            lblMessage.Text = string.Format("正在同步数据…（{0}/{1}）", current, total);
            // Refresh repaints the dialog at once instead of waiting for the message loop.
            Refresh();
        }

        /// <summary>
        /// 显示状态：0 表示同步结束，关闭进度窗体。
        /// </summary>
        public void ShowAction(int action)
        {
            // Any action other than 0 is ignored.
            if (action == 0)
            {
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 15);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(300, 14);
            this.lblMessage.Text = "正在同步数据…";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 40);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(376, 18);
            // 
            // SyncProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 72);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SyncProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
    }
}
