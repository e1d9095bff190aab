namespace TORTANIX.Client
{
    partial class GetBackPassword
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ttAgencyCode;
        private System.Windows.Forms.Button backpassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ttUser;
        private System.Windows.Forms.Button bbClose;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ttAgencyCode = new System.Windows.Forms.TextBox();
            this.backpassword = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ttUser = new System.Windows.Forms.TextBox();
            this.bbClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入单位机构代码：";
            // 
            // ttAgencyCode
            // 
            this.ttAgencyCode.Location = new System.Drawing.Point(195, 26);
            this.ttAgencyCode.Name = "ttAgencyCode";
            this.ttAgencyCode.Size = new System.Drawing.Size(146, 21);
            this.ttAgencyCode.TabIndex = 1;
            // 
            // backpassword
            // 
            this.backpassword.Location = new System.Drawing.Point(195, 105);
            this.backpassword.Name = "backpassword";
            this.backpassword.Size = new System.Drawing.Size(66, 23);
            this.backpassword.TabIndex = 2;
            this.backpassword.Text = "确定";
            this.backpassword.UseVisualStyleBackColor = true;
            this.backpassword.Click += new System.EventHandler(this.backpassword_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "请输入用户名：";
            // 
            // ttUser
            // 
            this.ttUser.Location = new System.Drawing.Point(195, 63);
            this.ttUser.Name = "ttUser";
            this.ttUser.Size = new System.Drawing.Size(146, 21);
            this.ttUser.TabIndex = 4;
            // 
            // bbClose
            // 
            this.bbClose.Location = new System.Drawing.Point(280, 105);
            this.bbClose.Name = "bbClose";
            this.bbClose.Size = new System.Drawing.Size(61, 23);
            this.bbClose.TabIndex = 5;
            this.bbClose.Text = "取消";
            this.bbClose.UseVisualStyleBackColor = true;
            this.bbClose.Click += new System.EventHandler(this.bbClose_Click);
            // 
            // GetBackPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 150);
            this.Controls.Add(this.bbClose);
            this.Controls.Add(this.ttUser);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.backpassword);
            this.Controls.Add(this.ttAgencyCode);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetBackPassword";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "找回密码验证";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
