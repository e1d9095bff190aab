/*
 * Drives the client's login, main window, menu search, menu selector, menu opening and per-user
 * home-page menu against the per-test database copy that ClientDatabase sets up, checking what
 * each one produces. The constructor starts each test as admin. Every form a test shows is kept in
 * _forms, so Dispose can close them all while answering the close prompt, then reset the session
 * before the base class restores the working directory and deletes the copy. Main windows are
 * shown through ShownMainForm, which pumps messages until the menus exist. Menu inserts the
 * SYS_MENU rows, so each test builds its own tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.Communication.Client;
using TallaTor.Config;
using TallaTor.Model;
using TallaTor.Uitity;
using TORTANIX.Access;
using TORTANIX.Client;
using TORTANIX.Client.MainView;
using TORTANIX.Config.Sys;
using TORTANIX.Util;
using Xunit;

namespace TORTANIX.Tests
{
    /// <summary>
    /// The client's login, main window and menus on a fresh copy of the client's database, laid out as
    /// the client sees it (..\Xml\TORTANIX.accdb from the working directory), with the container joined
    /// as the client's start joins it.
    /// </summary>
    [Collection("WorkingDirectory")]
    public class ClientTests : ClientDatabase
    {
        /// <summary>
        /// The one menu id that the approval theory expects an unapproved organisation still to
        /// open; with any other id it expects the refusal message.
        /// </summary>
        private const string SyncMenuId = "2b3e982d-ce65-4ed9-8d2c-ff260ad5ba81";
        /// <summary>
        /// Every form a test shows, so Dispose can close it whether or not the test passed.
        /// </summary>
        private readonly List<Form> _forms = new List<Form>();

        /// <summary>
        /// A static constructor runs once for the class, before the first test's constructor, so
        /// this registration is shared by every test here.
        /// </summary>
        static ClientTests()
        {
            PlugInService.Register();
        }

        public ClientTests()
        {
            // Each test starts as admin with an empty organisation id; tests that need another
            // user or organisation overwrite this session or its fields.
            SecurityUtil.ClientSession = new SecurityUtil.UserSession { UserId = "admin", UserName = "admin", OrganizationId = string.Empty };
        }

        public override void Dispose()
        {
            // A main window asks before it closes.
            Dialogs.Answering(DialogResult.OK, () => _forms.ForEach(form => form.Dispose()));
            // Forms are disposed first, while the working directory still points at the copy; the
            // empty session keeps this test's user from leaking into the next test.
            SecurityUtil.ClientSession = new SecurityUtil.UserSession();
            base.Dispose();
        }

        /// <summary>
        /// Both a whitespace-only name and a wrong password are refused with the message LogIn
        /// returns, and the session's user id stays null.
        /// </summary>
        [Theory]
        [InlineData(" ", "123456", "请输入用户名！")]
        [InlineData("admin", "654321", "用户名或密码错误，请重新输入！")]
        public void LogIn_RefusesAnEmptyNameOrAWrongPassword(string userName, string passWord, string message)
        {
            // An empty session first, so the null check below shows that the refused login set
            // nothing.
            SecurityUtil.ClientSession = new SecurityUtil.UserSession();

            Assert.Equal(message, LogonForm.LogIn(userName, passWord));
            Assert.Null(SecurityUtil.ClientSession.UserId);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LogIn_TakesTheUserAndTheOrganisationWithItsApproval(bool registered)
        {
            // Only the registered case has a ThisOrganization row; without one the session is
            // expected to carry empty organisation fields.
            if (registered)
            {
                // OrgCode is stored as the Base64 of the code's bytes in the default encoding; the
                // session is expected to hold the decoded 12345678, and IsAudit 1 goes with
                // IsAuthenticated being true.
                BusinessDbUtil.ExecuteNonQuery(string.Format("INSERT INTO ThisOrganization (Guid, OrgCode, CName, IsAudit) VALUES ('org-1', '{0}', '示例医院', 1)",
                    Convert.ToBase64String(Encoding.Default.GetBytes("12345678"))));
            }

            // A null message means the login succeeded; the padded name is expected back trimmed,
            // as both the user id and the user name.
            Assert.Null(LogonForm.LogIn(" user ", "123456"));

            var session = SecurityUtil.ClientSession;
            Assert.Equal(new[] { "user", "user" }, new[] { session.UserId, session.UserName });
            // Without the row, the id and code are empty strings rather than null, and the session
            // is not authenticated.
            Assert.Equal(registered ? "org-1" : string.Empty, session.OrganizationId);
            Assert.Equal(registered ? "12345678" : string.Empty, session.OrganizationCode);
            Assert.Equal(registered, session.IsAuthenticated);
        }

        [Fact]
        public void MainForm_FetchesTheOrganisationsAtItsStartAndShowsTheUsersMenusAsATwoLevelTreeFoundByShortcut()
        {
            // Clears the shipped menus so that only the tree built below is read.
            BusinessDbUtil.ExecuteNonQuery("DELETE FROM SYS_MENU");
            // B's order 1 puts it before A's 2, and a1 goes before a2 the same way, giving
            // B,b1,A,a1,a2; a11 sits a third level down and is expected to be left out of the
            // two-level tree.
            Menu("A", "A", "/", "0", "", "", 2);
            Menu("B", "B", "/", "0", "", "", 1);
            Menu("a2", "A2", "A", "0", "", "", 2);
            Menu("a1", "A1", "A", "0", "", "", 1);
            Menu("a11", "A11", "a1", "0", "", "", 1);
            Menu("b1", "B1", "B", "1", "", "", 1);
            // Set separately because Menu always writes an empty SHORTCUT.
            BusinessDbUtil.ExecuteNonQuery("UPDATE SYS_MENU SET SHORTCUT='JFCX' WHERE MID='b1'");

            MainForm mainForm;
            // A client without an organisation fetches the host's at its start.
            using (var host = new HostFixture())
            {
                // Points the portal proxy at the in-process host only for the window's start; the
                // finally removes it so later tests never reach the disposed host.
                ClientSetting.Instance.ProxyUrls[SourceAgent.PortalName] = host.PortalUrl;
                try
                {
                    mainForm = ShownMainForm();
                }
                finally
                {
                    ClientSetting.Instance.ProxyUrls.Remove(SourceAgent.PortalName);
                }
            }

            Assert.Equal("区卫生健康局,市卫生健康委员会", Column("SELECT CName FROM Organization ORDER BY CName"));
            Assert.Equal("B,b1,A,a1,a2", string.Join(",", mainForm.Menus.Select(menu => menu.Id)));
            // The search box finds a menu by its name (once the menus are read in), then by its shortcut.
            var search = Controls(mainForm).OfType<DevExpress.XtraEditors.PopupContainerEdit>().Single();
            // The search edit's button and its popup list are found by control type; the list is
            // the popup control's first child.
            var button = Controls(search).OfType<Button>().Single();
            var list = (ListBox)search.Properties.PopupControl.Controls[0];
            search.EditValue = "b1";
            // While the menus are still being read in, a search answers with a message box, so the
            // click is repeated until one shows none.
            WaitFor(() => Dialogs.Answering(DialogResult.OK, button.PerformClick).Count == 0);
            // Cleared so the shortcut search below is judged only by what it adds.
            list.Items.Clear();
            // Lower case on purpose: the stored shortcut is JFCX, so the match is expected to
            // ignore case.
            search.EditValue = "jfcx";
            Assert.Empty(Dialogs.Answering(DialogResult.OK, button.PerformClick));
            Assert.Equal("b1", ((SearchTag)list.Items.Cast<object>().Single()).Menu.Id);
        }

        [Fact]
        public void MenuSelector_LoadsABranchsMenusOnceHoweverOftenItIsExpanded()
        {
            BusinessDbUtil.ExecuteNonQuery("DELETE FROM SYS_MENU");
            Menu("A", "A", "/", "0", "", "", 1);
            Menu("a1", "A1", "A", "1", "", "", 1);
            // As the client's start: the container's main window, then the home-page dialog's menu selector.
            ShownMainForm((MainForm)GlobalContext.ServiceContainer.GetInstance<IMainFormView>());
            // The home-page dialog's tree holds the top-level menus; its first node is branch A,
            // whose only child is a1.
            var firstPage = new FirstPageForm();
            _forms.Add(firstPage);
            firstPage.Show();
            var branch = Controls(firstPage).OfType<TreeView>().Single().Nodes[0];

            // Expand, collapse, expand: a single a1 child afterwards shows that the second
            // expansion did not load the branch again.
            branch.Expand();
            branch.Collapse();
            branch.Expand();

            Assert.Equal(new[] { "a1" }, branch.Nodes.Cast<TreeNode>().Select(node => node.Text));
        }

        [Theory]
        [InlineData("0", "L", "TORTANIX.Client.SchedulerForm", "", typeof(SchedulerForm), false)]
        [InlineData("0", "L", "TORTANIX.Client.SchedulerForm", "MODEL:TRUE", typeof(SchedulerForm), true)]
        [InlineData("2", "L", "http://127.0.0.1/", "", typeof(WebBrowserForm), false)]
        [InlineData("4", "ADMIN", "", "", typeof(Form), false)]
        [InlineData("5", "OFUNDS", "", "", typeof(WebBrowserForm), false)]
        public void MenuUI_OpensTheKindThatTheStoredFileTypeCodeNames(string fileType, string code, string openName, string parameters, Type formType, bool modal)
        {
            BusinessDbUtil.ExecuteNonQuery("DELETE FROM SYS_MENU");
            Menu("R", "R", "/", "0", "", "", 1);
            // The leaf carries the case's code, open name, file type code and parameter list, with
            // the client's executable as its file name.
            Menu("L", code, "R", "1", openName, fileType, 1, "TORTANIX.Client.exe", parameters);
            // As the client's start registers the view menus' configurations, for the shipped view file.
            var views = Directory.CreateDirectory(Path.Combine(AppSetting.AppXmlDirectory, "View")).FullName;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Xml", "View", "ADMIN.xml"), Path.Combine(views, "ADMIN.xml"), true);
            GlobalContext.ServiceContainer.RegisterInstance(typeof(IModuleConfig), "ADMIN", new ModuleConfig("ADMIN"));
            // L is the only last-level menu in this tree.
            SysMenu leaf = ShownMainForm().Menus.Single(menu => menu.IsLastLevel);
            // Set after the window has read its menus; in the type 5 case this id is appended to
            // the organisation funds search URL and written into the leaf's OpenName.
            SecurityUtil.ClientSession.OrganizationId = "org-1";

            MenuParameter parameter = MenuUI.GetForm(leaf);
            // Kept so Dispose closes it.
            _forms.Add(parameter.Form);

            Assert.IsAssignableFrom(formType, parameter.Form);
            Assert.Equal(modal, parameter.IsModel);
            // The form's Tag is the very SysMenu it was opened from.
            Assert.Same(leaf, parameter.Form.Tag);
            if (fileType == "5")
            {
                Assert.Equal(SysRoleConfig.GetOrgFundsSearchUrl() + "org-1", leaf.OpenName);
            }
        }

        [Theory]
        [InlineData(false, SyncMenuId, true)]
        [InlineData(false, "other", false)]
        [InlineData(true, "other", true)]
        public void OpenChildForm_AnUnapprovedOrganisationOpensOnlyThePermittedMenus(bool approved, string menuId, bool opens)
        {
            SecurityUtil.ClientSession.IsAuthenticated = approved;
            var mainForm = ShownMainForm();
            var menu = new SysMenu { Id = menuId, Name = "日程", FileName = "TORTANIX.Client.exe", OpenName = "TORTANIX.Client.SchedulerForm", FileType = FileType.WinformDll, IsLastLevel = true };

            // The same menu is opened twice: a permitted menu must give one MDI child, not two,
            // and a refused one shows its message on each attempt, hence the two texts expected
            // below.
            var shown = Dialogs.Answering(DialogResult.OK, () =>
            {
                mainForm.OpenChildForm(menu);
                mainForm.OpenChildForm(menu);
            });

            Assert.Equal(opens ? 1 : 0, mainForm.MdiChildren.Count(form => form.Tag == menu));
            Assert.Equal(opens ? new string[0] : new[] { "未注册单位无操作权限,审批通过后，请点【同步数据】，并重新登录系统！", "未注册单位无操作权限,审批通过后，请点【同步数据】，并重新登录系统！" }, shown);
        }

        [Fact]
        public void FirstPageModel_GivesBackTheSavedMenuToItsUserOnly()
        {
            var menu = new SysMenu { Id = "m1", Name = "专家管理", OpenName = "TORTANIX.Client.SchedulerForm", FileType = FileType.WebForm, IsLastLevel = true };
            // A unique user id keeps this run's saved file apart from any other; the file lies
            // under the Xml directory's FirstPage folder, named after the user.
            SecurityUtil.ClientSession.UserId = "first-page-" + Guid.NewGuid().ToString("N");
            var file = Path.Combine(AppSetting.AppXmlDirectory, "FirstPage", SecurityUtil.ClientSession.UserId + ".dat");
            try
            {
                Assert.Null(new FirstPageModel().Read());
                new FirstPageModel().Save(menu);

                SysMenu read = new FirstPageModel().Read();
                Assert.Equal(new object[] { "m1", "专家管理", "TORTANIX.Client.SchedulerForm", FileType.WebForm, true },
                    new object[] { read.Id, read.Name, read.OpenName, read.FileType, read.IsLastLevel });
                // Another user has no saved file of their own, so nothing is read back for them.
                SecurityUtil.ClientSession.UserId = "another";
                Assert.Null(new FirstPageModel().Read());
            }
            finally
            {
                // Removes the saved file even when an assertion fails.
                File.Delete(file);
            }
        }

        /// <summary>
        /// Inserts one SYS_MENU row; MNAME repeats the id, LAYER is always 1 and SHORTCUT empty,
        /// and the values are formatted straight into the SQL, so arguments must hold no single
        /// quotes.
        /// </summary>
        private static void Menu(string id, string code, string parentId, string isLastLevel, string openName, string fileType, int order, string fileName = "", string parameters = "")
        {
            BusinessDbUtil.ExecuteNonQuery(string.Format(
                "INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('{0}', '{1}', '{0}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', 1, {8}, '')",
                id, code, parentId, isLastLevel, openName, fileName, fileType, parameters, order));
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            // Every descendant, depth-first, each parent before its children, evaluated lazily.
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Controls(child)));
        }

        /// <summary>A main window, shown: its Shown handler builds the menus.</summary>
        private MainForm ShownMainForm(MainForm mainForm = null)
        {
            // Takes the given window, such as the container's own, or else builds a new one.
            mainForm = mainForm ?? new MainForm();
            _forms.Add(mainForm);
            mainForm.Show();
            // Waits at most 200 rounds of 10 ms, about two seconds, for Menus to be set; on
            // timeout it returns the form with Menus still null and leaves the failure to the
            // caller's assertions.
            for (int i = 0; i < 200 && mainForm.Menus == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return mainForm;
        }
    }
}
