namespace TORTANIX.Client
{
    partial class LogonForm
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ttUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ttPassWord;
        private System.Windows.Forms.Button btnLogIn;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel lnkGetBackPassword;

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
            this.ttUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ttPassWord = new System.Windows.Forms.TextBox();
            this.btnLogIn = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lnkGetBackPassword = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 34);
            this.label1.Name = "label1";
            this.label1.Text = "用户名：";
            // 
            // ttUserName
            // 
            this.ttUserName.Location = new System.Drawing.Point(130, 30);
            this.ttUserName.Name = "ttUserName";
            this.ttUserName.Size = new System.Drawing.Size(180, 21);
            this.ttUserName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 72);
            this.label2.Name = "label2";
            this.label2.Text = "密  码：";
            // 
            // ttPassWord
            // 
            this.ttPassWord.Location = new System.Drawing.Point(130, 68);
            this.ttPassWord.Name = "ttPassWord";
            this.ttPassWord.PasswordChar = '*';
            this.ttPassWord.Size = new System.Drawing.Size(180, 21);
            this.ttPassWord.TabIndex = 1;
            // 
            // btnLogIn
            // 
            this.btnLogIn.Location = new System.Drawing.Point(130, 110);
            this.btnLogIn.Name = "btnLogIn";
            this.btnLogIn.Size = new System.Drawing.Size(75, 25);
            this.btnLogIn.TabIndex = 2;
            this.btnLogIn.Text = "登录";
            this.btnLogIn.UseVisualStyleBackColor = true;
            this.btnLogIn.Click += new System.EventHandler(this.btnLogIn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(235, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lnkGetBackPassword
            // 
            this.lnkGetBackPassword.AutoSize = true;
            this.lnkGetBackPassword.Location = new System.Drawing.Point(320, 72);
            this.lnkGetBackPassword.Name = "lnkGetBackPassword";
            this.lnkGetBackPassword.TabIndex = 4;
            this.lnkGetBackPassword.Text = "找回密码";
            this.lnkGetBackPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGetBackPassword_LinkClicked);
            // 
            // LogonForm
            // 
            this.AcceptButton = this.btnLogIn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.lnkGetBackPassword);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogIn);
            this.Controls.Add(this.ttPassWord);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ttUserName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogonForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORTANIX 登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
