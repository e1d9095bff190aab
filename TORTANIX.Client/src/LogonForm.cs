using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TallaTor.Common;
using TallaTor.Controls;
using TORTANIX.Access;
using TORTANIX.Util;

namespace TORTANIX.Client
{
    /// <summary>
    /// 登录
    /// </summary>
    public partial class LogonForm : Form, ILogInView
    {
        public LogonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否登录成功
        /// </summary>
        public bool IsSuccess { get; private set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return ttUserName.Text; }
            set { ttUserName.Text = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord
        {
            get { return ttPassWord.Text; }
            set { ttPassWord.Text = value; }
        }

        void ILogInView.ShowDialog()
        {
            ShowDialog();
        }

        /// <summary>
        /// 按SYS_ADMIN验证用户名和密码。通过时以该用户和本方单位（ThisOrganization）填写
        /// SecurityUtil.ClientSession并返回null，否则返回提示信息。
        /// </summary>
        public static string LogIn(string userName, string passWord)
        {
            if (string.IsNullOrWhiteSpace(userName))
            {
                return "请输入用户名！";
            }
            userName = userName.Trim();
            var admin = BusinessDbUtil.GetDataTable("SELECT AdminName, Password FROM SYS_ADMIN").Rows.Cast<DataRow>()
                .FirstOrDefault(row => row["AdminName"].ToString() == userName && row["Password"].ToString() == passWord);
            if (admin == null)
            {
                return "用户名或密码错误，请重新输入！";
            }
            var org = BusinessDbUtil.GetDataTable("SELECT * FROM ThisOrganization").Rows.Cast<DataRow>().FirstOrDefault();
            SecurityUtil.ClientSession = new SecurityUtil.UserSession
            {
                UserId = userName,
                UserName = userName,
                OrganizationId = org == null ? string.Empty : org["Guid"].ToString(),
                // 机构代码以Base64保存（同OrgSettingForm）
                OrganizationCode = org == null ? string.Empty : Encoding.Default.GetString(Convert.FromBase64String(org["OrgCode"].ToString())),
                IsAuthenticated = org != null && org["IsAudit"].ToString() == "1"
            };
            return null;
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            var message = LogIn(UserName, PassWord);
            if (message != null)
            {
                MsgBox.Show(message, "提示");
                return;
            }
            IsSuccess = true;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lnkGetBackPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var form = new GetBackPassword { logForm = this })
            {
                form.ShowDialog(this);
            }
        }
    }
}
