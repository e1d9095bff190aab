/*
 * Recovers an administrator's login by checking the typed agency code against the first
 * ThisOrganization row, then finding the typed user name in SYS_ADMIN. On a match it passes that
 * name and the stored password to the LogonForm in logForm and shows it, so logForm must be set
 * before a user passes both checks.
 */
using System.Windows.Forms;
using TORTANIX.Access;
using System.Data;
using TallaTor.Controls;

namespace TORTANIX.Client
{
    /// <summary>
    /// 找回密码
    /// </summary>
    public partial class GetBackPassword : Form
    {
        private LogonForm _logform;
        public LogonForm logForm
        {
            get { return _logform; }
            set { _logform = value; }
        }

        public GetBackPassword()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 验证本方单位机构代码和用户名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backpassword_Click(object sender, System.EventArgs e)
        {
            string adminName = ttUser.Text.Trim();
            string agencyCode = ttAgencyCode.Text.Trim();
            // Both fields are already trimmed, so input of only spaces is rejected here.
            if (string.IsNullOrWhiteSpace(agencyCode))
            {
                MsgBox.Show("请输入单位机构代码", "提示");
                return;
            }
            if (string.IsNullOrWhiteSpace(adminName))
            {
                MsgBox.Show("请输入用户名", "提示");
                return;
            }
            //验证机构
            DataTable dtOrg = BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM {0}", "ThisOrganization"));
            // An empty table and a different code are both rejected, and only the first row is
            // compared.
            if (dtOrg.Rows.Count == 0 || dtOrg.Rows[0]["AgencyCode"].ToString() != agencyCode)
            {
                MsgBox.Show("输入的机构代码不符，请重新确认！", "提示");
                return;
            }
            // Single quotes are doubled, so O'Neil becomes O''Neil inside the SQL literal.
            DataTable dt = BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM {0} where AdminName='{1}'", "SYS_ADMIN", adminName.Replace("'", "''")));
            if (dt.Rows.Count == 0)
            {
                MsgBox.Show("没有找到该用户名，请确认是否输入正确。");
                return;
            }
            else
            {
                var adminRow = dt.Rows[0];
                // If the form was shown with ShowDialog, this ends the dialog with OK.
                DialogResult = DialogResult.OK;
                //显示下一步的窗口
                logForm.UserName = adminName;
                logForm.PassWord = adminRow["Password"].ToString();
                logForm.Show();
            }

        }

        private void bbClose_Click(object sender, System.EventArgs e)
        {
            // If the form was shown with ShowDialog, closing it this way returns Cancel to the
            // caller.
            Close();
        }
    }
}
