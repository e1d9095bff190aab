/*
 * Drives the client's WinForms screens against a fresh copy of the client database. Each test
 * seeds rows with Execute, builds a form, and either calls its private handlers by reflection
 * through Call or shows it with Showing. Showing runs the test body from the form's Shown event
 * inside Application.Run, so the form's own loading has already run. Private fields and controls
 * are read with Field, and dialogs are answered through Dialogs.Answering. Results are read back
 * with Column queries whose rows are compared as one comma-joined string. Tests that need the
 * server start a HostFixture, point the portal entry of ClientSetting at it, and remove that entry
 * again in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;
using ProcessCommunication.Core;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.Communication.Client;
using TallaTor.Config;
using TallaTor.Controls.Common;
using TallaTor.Controls.Form;
using TallaTor.Controls.Grid;
using TallaTor.DbComponent;
using TallaTor.Model.Converter;
using TallaTor.Uitity;
using TORTANIX.CommonAccess;
using TORTANIX.Model.Project;
using TORTANIX.Access;
using TORTANIX.Model.Sys;
using TORTANIX.Model.Unit;
using TORTANIX.Util;
using Xunit;

namespace TORTANIX.Tests
{
    /// <summary>
    /// The business forms of TORTANIX.Model, each driven through its own handlers on a fresh copy of
    /// the client's database (..\Xml\TORTANIX.accdb from the working directory, as the client sees it).
    /// </summary>
    [Collection("WorkingDirectory")]
    public class FormsTests : ClientDatabase
    {
        /// <summary>
        /// Unique per test instance, so the per-user document folder that Dispose deletes belongs
        /// to this test alone.
        /// </summary>
        private readonly string _userId = "forms-test-" + Guid.NewGuid().ToString("N");

        public FormsTests()
        {
            // Every form reads the signed-in user from this static session. OrganizationId org-1
            // matches the CorgId of the seeded rows, so the forms treat those rows as the own
            // unit's records.
            SecurityUtil.ClientSession = new SecurityUtil.UserSession { UserId = _userId, UserName = "测试", OrganizationId = "org-1" };
        }

        public override void Dispose()
        {
            // The base class is disposed first. Then the session is replaced by an empty one, so
            // later tests in the same process do not inherit this user or its organisation.
            base.Dispose();
            SecurityUtil.ClientSession = new SecurityUtil.UserSession();
            // ProjectDocManager keeps the imported copies under the client's Xml\Document\<user>
            string copies = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Xml", "Document", _userId);
            // The existence check covers tests that never imported a document; the recursive
            // delete removes the whole user folder at once.
            if (Directory.Exists(copies)) Directory.Delete(copies, true);
        }

        /// <summary>
        /// Invokes an instance method by name, public or not. It picks the one overload whose
        /// parameter count matches and whose parameter types accept every non-null argument; a null
        /// argument fits any parameter. Single throws when no overload fits or when several do. For
        /// example, bbiDelete_ItemClick(null, null) must resolve to exactly one two-parameter
        /// method.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Single(m => m.Name == method && m.GetParameters().Length == args.Length
                          && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok));
            // Reflection wraps anything the handler throws in TargetInvocationException.
            // Rethrowing the inner exception with its captured stack lets Assert.ThrowsAny and the
            // test see the handler's own exception type. The bare throw that follows is never
            // reached.
            try { return info.Invoke(target, args); }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>
        /// A field is looked up first and a property second. The value is cast to T unchecked, so a
        /// wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            Type type = target.GetType();
            // GetField with these flags does not return private fields declared on a base class.
            // Such a name falls through to the property lookup, and if no property matches either,
            // GetProperty gives null and the call throws.
            FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null) return (T)field.GetValue(target);
            return (T)type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Shows the form (its own Shown handler loads its data first), runs the action and closes it.
        /// </summary>
        private static void Showing(Form form, Action action)
        {
            // The handler is subscribed after construction, so it runs after any Shown handler the
            // form added in its constructor.
            form.Shown += (sender, e) =>
            {
                // Closing in finally ends the message loop even when the action throws, so the
                // form never stays open.
                try { action(); }
                finally { form.Close(); }
            };
            // Application.Run blocks this thread until the form closes, so Showing returns only
            // after the action has finished.
            Application.Run(form);
        }

        [Fact]
        public void SyncBusinessData_ReplacesTheRecordsAndTheirChildRows()
        {
            // The current year matters: the last assertion depends on p2 being a record of this
            // year.
            int year = DateTime.Now.Year;
            // Two uploaded, audited records of the own unit. p1 has an old name, one member and
            // one attachment. p2 is absent from the server payload built below.
            Execute($"INSERT INTO BureauLevelProject (Guid, CorgId, CreatedOn, ResearchName, UploadFlag, IsAudit, Status) VALUES ('p1', 'org-1', '{year}-01-05', '旧名称', 1, 1, 3)",
                    $"INSERT INTO BureauLevelProject (Guid, CorgId, CreatedOn, ResearchName, UploadFlag, IsAudit, Status) VALUES ('p2', 'org-1', '{year}-01-06', '本地', 1, 1, 3)",
                    "INSERT INTO ResearchMembers (Pid, Cname) VALUES ('p1', '旧成员')",
                    "INSERT INTO AttachFile (DataId, FileName) VALUES ('p1', 'old.doc')");
            // WHERE 1=0 returns the table's schema with no rows, so the fake server payload has
            // exactly the client's columns.
            DataTable master = BusinessDbUtil.GetDataTable("SELECT * FROM BureauLevelProject WHERE 1=0");
            master.TableName = "BureauLevelProject";
            // Adds a row of column defaults (the ItemArray of a detached new row), which the
            // following lines fill.
            master.Rows.Add(master.NewRow().ItemArray);
            // The server's own Id, which here is a local record's
            master.Rows[0]["Id"] = 2; master.Rows[0]["Guid"] = "p1"; master.Rows[0]["CorgId"] = "org-1";
            master.Rows[0]["CreatedOn"] = new DateTime(year, 1, 5); master.Rows[0]["ResearchName"] = "服务器名称";
            DataTable members = BusinessDbUtil.GetDataTable("SELECT * FROM ResearchMembers WHERE 1=0");
            members.TableName = "ResearchMembers";
            // The values are positional in the column order of ResearchMembers, and likewise for
            // AttachFile below, so these rows depend on that schema.
            members.Rows.Add(null, "1", "p1", null, null, null, "新成员");
            DataTable attach = BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile WHERE 1=0");
            attach.TableName = "AttachFile";
            attach.Rows.Add(7, 1, "p1", ".doc", "new.doc");
            // Shaped as a business sync result: each master table is paired with the child tables
            // of its records.
            var tuples = new[] { Tuple.Create(master, new[] { members, attach }) };

            // Call picks the DoResult overload from its arguments: a tuple array and a string
            // here, a single DataTable in the base-data test.
            Call(new SyncDataForm(), "DoResult", tuples, "");

            // p1 takes the server's name, and p2, which the server did not send, is kept.
            Assert.Equal("p1 服务器名称,p2 本地", Column("SELECT Guid || ' ' || ResearchName FROM BureauLevelProject ORDER BY Guid"));
            // p1's old member and old attachment are replaced by the server's rows, not merged
            // with them.
            Assert.Equal("新成员", Column("SELECT Cname FROM ResearchMembers"));
            Assert.Equal("new.doc", Column("SELECT FileName FROM AttachFile"));
            // This year's local record that the server no longer has is marked for upload again
            Assert.Equal("0 0 1", Column("SELECT UploadFlag || ' ' || IsAudit || ' ' || Status FROM BureauLevelProject WHERE Guid='p2'"));
        }

        [Fact]
        public void SyncBaseData_ReplacesTheOrganizationsAndTakesTheOwnApproval()
        {
            // A stale organisation that the server list must replace, and the own unit still
            // unapproved (IsAudit 0).
            Execute("INSERT INTO Organization (Guid, CName) VALUES ('old', '旧单位')",
                    "INSERT INTO ThisOrganization (Guid, OrgCode, CName, IsAudit) VALUES ('org-1', 'MDAwMDAwMDA=', '本单位', 0)");
            DataTable server = BusinessDbUtil.GetDataTable("SELECT * FROM Organization WHERE 1=0");
            server.TableName = "Organization";
            // Server rows: org-1, the own unit, approved and renamed, and org-2, another unit.
            foreach (var org in new[] { new object[] { 1, "org-1", "本单位（已审核）", 1 }, new object[] { 2, "org-2", "上级单位", 1 } })
            {
                DataRow row = server.NewRow();
                row["Id"] = org[0]; row["Guid"] = org[1]; row["CName"] = org[2]; row["IsAudit"] = org[3]; row["OrgCode"] = "MTIzNDU2Nzg=";
                server.Rows.Add(row);
            }

            // Base data arrives as a single DataTable, which selects the other DoResult overload.
            Call(new SyncDataForm(), "DoResult", server);

            // The stale row is gone and only the server's two units remain.
            Assert.Equal("org-1,org-2", Column("SELECT Guid FROM Organization ORDER BY Guid"));
            Assert.Equal("本单位（已审核） 1", Column("SELECT CName || ' ' || IsAudit FROM ThisOrganization"));
            // Taking the approval also marks the shared session as authenticated.
            Assert.True(SecurityUtil.ClientSession.IsAuthenticated);
        }

        /// <summary>
        /// 本单位信息 of a unit not yet approved fetches the unit from the host as it opens; the host here
        /// knows this one unit alone, approved. A host that cannot be reached is told, and nothing fetched.
        /// </summary>
        [Fact]
        public void OwnOrganization_OpeningFetchesTheUnitsApprovalOrSaysItCannot()
        {
            Execute("INSERT INTO ThisOrganization (Guid, OrgCode, CName, IsAudit) VALUES ('org-1', 'MTIzNDU2Nzg=', '本单位', 0)");
            var shown = new List<string>();
            // Every dialog except the progress window is confirmed with OK. The texts that
            // Answering returns are gathered in shown.
            Action<Form> answer = box => { if (!(box is SyncProgress)) box.DialogResult = DialogResult.OK; };
            using (var host = new HostFixture())
            {
                // The host's copied database comes with its own organisations. Clearing them
                // leaves org-1, inserted next, as the only unit the host knows.
                using (IDbUtil db = DBManager.Build(DataBaseType.OleDb, "Data Source=" + host.Database))
                    db.ExecuteNonQuery("DELETE FROM Organization");
                host.Insert("Organization", "Guid", "org-1", "OrgCode", "MTIzNDU2Nzg=", "CName", "本单位（已审核）", "IsAudit", 1);
                try
                {
                    // A free port with nothing listening, so the first opening cannot reach the
                    // host.
                    ClientSetting.Instance.ProxyUrls[SourceAgent.PortalName] = "http://127.0.0.1:" + PortUtil.GetAvaliablePort() + "/ServicePortal";
                    // The form is constructed and disposed without being shown, so construction
                    // alone starts the fetch.
                    shown.AddRange(Dialogs.Answering(answer, () => new OrgSettingForm().Dispose()));
                    // The failed fetch leaves the local unit unchanged, still unapproved.
                    Assert.Equal("本单位 0", Column("SELECT CName || ' ' || IsAudit FROM ThisOrganization"));
                    ClientSetting.Instance.ProxyUrls[SourceAgent.PortalName] = host.PortalUrl;
                    shown.AddRange(Dialogs.Answering(answer, () => new OrgSettingForm().Dispose()));
                }
                finally
                {
                    // ClientSetting.Instance is shared by every test, so the portal entry is
                    // removed even when an assertion fails.
                    ClientSetting.Instance.ProxyUrls.Remove(SourceAgent.PortalName);
                }
            }

            // Only the unreachable host produced a message; the successful fetch showed none.
            Assert.Equal(new[] { "同步单位信息失败！" }, shown);
            // The local unit took the host's name and approval, and the organisation list became
            // the host's single unit.
            Assert.Equal("本单位（已审核） 1", Column("SELECT CName || ' ' || IsAudit FROM ThisOrganization"));
            Assert.Equal("org-1", Column("SELECT Guid FROM Organization"));
        }

        [Fact]
        public void SyncScreen_ListsTheTablesOfTheChosenKindAllTicked()
        {
            var form = new SyncDataForm();
            var listed = new List<string>();
            Showing(form, () =>
            {
                // bbiType is the bar editor that picks the data kind.
                var type = Field<DevExpress.XtraBars.BarEditItem>(form, "bbiType");
                foreach (string kind in new[] { "BaseData", "Business" })
                {
                    // The test relies on setting EditValue refreshing DataSource before the next
                    // line reads it.
                    type.EditValue = kind;
                    listed.Add(string.Join(" ", Field<DataTable>(form, "DataSource").Rows.Cast<DataRow>().Select(row => row["TableName"] + ":" + row["Choose"])));
                }
            });

            // Choose 1 means ticked. Base data lists one table and business data two.
            Assert.Equal(new[] { "Organization:1", "BureauLevelProject:1 BureauLevelProjectPlan:1" }, listed);
        }

        /// <summary>
        /// An approved own unit with every field filled, whose PID names org-2, plus the org-2 row
        /// itself.
        /// </summary>
        private void OwnOrganization()
        {
            Execute("INSERT INTO ThisOrganization (Guid, OrgCode, CName, Nature, PID, CAddress, Tel, LinkMan, Email, AgencyCode, Bank, BankAccount, AccountName, MPhone, IsAudit) " +
                    "VALUES ('org-1', 'MTIzNDU2Nzg=', '本单位', '1', 'org-2', '地址', '电话', '联系人', 'a@b.c', '机构代码', '开户行', '账号', '开户名', '手机', 1)",
                    "INSERT INTO Organization (Guid, CName, DisplayLevel) VALUES ('org-2', '上级单位', 1)");
        }

        [Theory]
        [InlineData("teOrgName", "请填写单位名称")]
        [InlineData("teEmail", "请填写邮箱")]
        public void OwnOrganizationSave_RequiresTheStarredFields(string editor, string message)
        {
            OwnOrganization();
            var form = new OrgSettingForm();
            List<string> shown = null;
            Showing(form, () =>
            {
                // The editor shows 12345678 while the database holds the encoded value, as the
                // last assertion of this test confirms.
                Assert.Equal("12345678", Field<DevExpress.XtraEditors.TextEdit>(form, "teOrgCode").Text);
                // A single space, not an empty string, so the required-field check must also
                // reject blank text.
                Field<DevExpress.XtraEditors.TextEdit>(form, editor).Text = " ";
                // The save must stop at the missing field with exactly one message box, answered
                // OK.
                shown = Dialogs.Answering(DialogResult.OK, () => Call(form, "btnSave_Click", form, EventArgs.Empty));
            });

            Assert.Equal(new[] { message }, shown);
            // Nothing was written: the stored name, email and code are unchanged.
            Assert.Equal("本单位 a@b.c MTIzNDU2Nzg=", Column("SELECT CName || ' ' || Email || ' ' || OrgCode FROM ThisOrganization"));
        }

        /// <summary>
        /// A save that cannot reach the host fails; the next one, the host reached, stores the code
        /// encoded once, and the session keeps the code as the form shows it.
        /// </summary>
        [Fact]
        public void OwnOrganizationSave_AfterAFailedSaveStoresTheCodeEncodedOnce()
        {
            OwnOrganization();
            var form = new OrgSettingForm();
            using (var host = new HostFixture())
            {
                try
                {
                    // Nothing listens on this free port, so the first save cannot reach the host.
                    ClientSetting.Instance.ProxyUrls[SourceAgent.PortalName] = "http://127.0.0.1:" + PortUtil.GetAvaliablePort() + "/ServicePortal";
                    Showing(form, () =>
                    {
                        // The failed host call escapes the click handler; Call rethrows it
                        // unwrapped.
                        Assert.ThrowsAny<Exception>(() => Call(form, "btnSave_Click", form, EventArgs.Empty));
                        ClientSetting.Instance.ProxyUrls[SourceAgent.PortalName] = host.PortalUrl;
                        // The second save runs on the same form instance, after the failed one.
                        Call(form, "btnSave_Click", form, EventArgs.Empty);
                    });
                }
                finally
                {
                    ClientSetting.Instance.ProxyUrls.Remove(SourceAgent.PortalName);
                }
            }

            // The stored code is the same single encoding the row started with, not an encoding of
            // an already encoded value.
            Assert.Equal("MTIzNDU2Nzg=", Column("SELECT OrgCode FROM ThisOrganization"));
            // The session holds the code as the editor shows it.
            Assert.Equal("12345678", SecurityUtil.ClientSession.OrganizationCode);
        }

        [Fact]
        public void OwnOrganization_TheFirstTimeTakesTheUnitChosenFromTheList()
        {
            // With no organisation in the session, the form has the user choose a unit from the
            // list.
            SecurityUtil.ClientSession.OrganizationId = null;
            Execute("INSERT INTO Organization (Guid, OrgCode, CName, CAddress, IsAudit) VALUES ('org-7', 'MTIzNDU2Nzg=', '选中的单位', '某地', 1)");
            var form = new OrgSettingForm();
            string taken = null;
            // ChooseFirstUnit answers dialogs for the whole Showing call, because the unit list
            // opens while the form is being shown.
            Dialogs.Answering(ChooseFirstUnit, () => Showing(form, () =>
            {
                DataRow row = Field<DataTable>(form, "DataSource").Rows[0];
                // The form's row and the session are read together, so one string shows that the
                // chosen unit reached both.
                taken = string.Join(" ", row["Guid"], row["OrgCode"], row["CName"], row["CAddress"], SecurityUtil.ClientSession.OrganizationId);
            }));
            // BindData opens the unit list (the form's Shown) and the test picks the focused row
            Assert.Equal("org-7 12345678 选中的单位 某地 org-7", taken);
        }

        /// <summary>
        /// Answers the unit list, once its rows are in (its Shown loads them), by choosing the
        /// focused first row.
        /// </summary>
        private static void ChooseFirstUnit(Form box)
        {
            var unit = box as UnitChooseForm;
            // Any dialog other than the unit list is confirmed at once. While no row is focused
            // (handle below 0), the method does nothing and the list stays open. BeginInvoke posts
            // the OK click to the list's message queue, so the click runs after this call returns
            // instead of inside it.
            if (unit == null) box.DialogResult = DialogResult.OK;
            else if (Field<ExtendGridControl>(unit, "OrgGrid").MainGridView.FocusedRowHandle >= 0)
                unit.BeginInvoke(new Action(Field<DevExpress.XtraEditors.SimpleButton>(unit, "btnOk").PerformClick));
        }

        [Theory]
        [InlineData(typeof(ProjectDetailForm), "BureauLevelProject", "ResearchName")]
        [InlineData(typeof(ProjectPlanDetailForm), "BureauLevelProjectPlan", "ResearchName")]
        [InlineData(typeof(PolicyDetailForm), "PolicyResearch", "ResearchName")]
        [InlineData(typeof(PolicyPlanDetailForm), "PolicyResearchPlan", "ResearchName")]
        [InlineData(typeof(ResultDetailForm), "ResultRegister", "ResultName")]
        public void DetailEditor_SavesTheEditedProjectAndItsMembers(Type editor, string table, string nameField)
        {
            // Two members, only one of them p1's, so the editor must load and save p1's children
            // alone.
            Execute($"INSERT INTO {table} (Guid, CorgId, {nameField}) VALUES ('p1', 'org-1', '旧名称')",
                    "INSERT INTO ResearchMembers (Pid, Cname) VALUES ('p1', '旧成员')",
                    "INSERT INTO ResearchMembers (Pid, Cname) VALUES ('other', '别的项目')");
            // Every editor class takes the record's Guid as its only constructor argument.
            var form = (Form)Activator.CreateInstance(editor, "p1");
            Showing(form, () =>
            {
                var grid = Field<ExtendGridControl>(form, "TableGrid");
                // Only p1's member is loaded, not the one of 'other'.
                Assert.Equal(1, Field<DataTable>(form, "MemberTable").Rows.Count);
                // The name editor is found through its data binding to nameField, so the same test
                // fits each form whatever the control is called. Single fails if there is no such
                // editor or more than one.
                Control name = AllControls(form).Single(control => control.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == nameField));
                Assert.Equal("旧名称", name.Text);
                ((DevExpress.XtraEditors.BaseEdit)name).EditValue = "新名称";
                // The loaded member is focused so that delete removes it.
                grid.MainGridView.FocusedRowHandle = 0;
                // The handlers take (sender, e); two nulls match any two-parameter overload in
                // Call.
                Call(form, "bbiDelete_ItemClick", null, null);
                Call(form, "bbiAdd_ItemClick", null, null);
                // The new row is found by its Added state, which sets it apart from the deleted
                // row.
                Field<DataTable>(form, "MemberTable").Rows.Cast<DataRow>().Single(row => row.RowState == DataRowState.Added)["Cname"] = "新成员";
                Call(form, "btnSave_Click", form, EventArgs.Empty);
            });

            Assert.Equal("新名称", Column($"SELECT {nameField} FROM {table}"));
            // Ordered by Id: the other project's member survives, p1's old member is gone, and the
            // new member was saved with p1 as its Pid.
            Assert.Equal("别的项目 other,新成员 p1", Column("SELECT Cname || ' ' || Pid FROM ResearchMembers ORDER BY Id"));
        }

        [Theory]
        [InlineData(typeof(ProjectDetailForm), "BureauLevelProject")]
        [InlineData(typeof(ProjectPlanDetailForm), "BureauLevelProjectPlan")]
        public void ProjectDetailEditor_BudgetBarAddsARowAndEditingOwnFundsKeepsTheOtherFunds(Type editor, string table)
        {
            // One budget row, whose MoneySum 60 is 10 + 20 + 30.
            Execute($"INSERT INTO {table} (Guid, CorgId, ResearchName) VALUES ('p1', 'org-1', '课题')",
                    "INSERT INTO Budget (Pid, ExportProject, AssistantMoney, PerPrice, Money, MoneySum) VALUES ('p1', '设备费', 10, 20, 30, 60)");
            var form = (Form)Activator.CreateInstance(editor, "p1");
            Showing(form, () =>
            {
                var grid = Field<ExtendGridControl>(form, "TitleGrid");
                // The 新增 of the bar above the budget grid
                AllControls(grid.Parent).OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(item => item.Text == "新增").PerformClick();
                // The budget grid hosts a DataGridView; the first one found holds the rows.
                DataGridView rows = AllControls(grid).OfType<DataGridView>().First();
                rows.CurrentCell = rows.Rows[0].Cells["PerPrice"];
                // Editing through the cell's editing control goes through the grid's own edit
                // events, as typing would.
                rows.BeginEdit(false);
                rows.EditingControl.Text = "25";
                rows.EndEdit();
                Call(form, "btnSave_Click", form, EventArgs.Empty);
            });

            // PerPrice is now 25 and Money is still 30. MoneySum 65 = 10 + 25 + 30 shows
            // AssistantMoney 10 was kept too. The empty second entry is the row that 新增 added,
            // saved with no values.
            Assert.Equal("设备费 25 30 65,", Column("SELECT ExportProject || ' ' || PerPrice || ' ' || Money || ' ' || MoneySum FROM Budget ORDER BY Id"));
        }

        [Fact]
        public void ProjectDetailEditor_ChoosingTheGradeOfTheTitleKeepsTheTitle()
        {
            Execute("INSERT INTO BureauLevelProject (Guid, CorgId, ResearchName, ZhiCheng) VALUES ('p1', 'org-1', '课题', '主任医师')");
            var form = new ProjectDetailForm("p1");
            Showing(form, () =>
            {
                // 正高级, the grade of 主任医师
                Field<DevExpress.XtraEditors.LookUpEdit>(form, "lueDuration").EditValue = 5;
                // Duration and ZhiCheng live on the same record, so the save must write the chosen
                // grade without clearing the title.
                Call(form, "btnSave_Click", form, EventArgs.Empty);
            });

            Assert.Equal("5 主任医师", Column("SELECT Duration || ' ' || ZhiCheng FROM BureauLevelProject"));
        }

        /// <summary>
        /// Walks the control tree depth first, each parent before its children. The root control
        /// itself is never yielded.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child)) yield return grandChild;
            }
        }

        [Fact]
        public void AttachmentList_ShowsTheProjectsAttachments()
        {
            // Two attachments of p1, one of them the main document, and one of p2 that must not be
            // listed.
            Execute("INSERT INTO AttachFile (ModelType, DataId, FileName, OrgFileName, Path, IsMain) VALUES (1, 'p1', 'a.docx', '申请书.docx', '..\\Xml\\Document', 1)",
                    "INSERT INTO AttachFile (ModelType, DataId, FileName, OrgFileName, Path, IsMain) VALUES (1, 'p1', 'b.txt', '附件.txt', '..\\Xml\\Document', 0)",
                    "INSERT INTO AttachFile (ModelType, DataId, FileName, OrgFileName, Path, IsMain) VALUES (1, 'p2', 'c.txt', '别的.txt', '..\\Xml\\Document', 0)");
            var form = new AttachListForm("p1");
            string listed = null, open = null;
            Showing(form, () =>
            {
                var grid = Field<ExtendGridControl>(form, "AttachGrid");
                // The grid's source is a DataView; the names are read in the order the view gives
                // them.
                listed = string.Join(",", ((DataView)grid.DataSource).Cast<DataRowView>().Select(row => row["OrgFileName"]));
                // The 打开 column is a button editor captioned by its NullText
                open = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)grid.MainGridView.Columns["Open"].ColumnEdit).NullText;
            });

            // p2's attachment is excluded.
            Assert.Equal("申请书.docx,附件.txt", listed);
            Assert.Equal("打开", open);
        }

        /// <summary>
        /// 打开 on the main document shows it as a PDF; where the PDF cannot be made (here LibreOffice is
        /// not found), the user is told why, not handed a PDF that was never made.
        /// </summary>
        [Fact]
        public void AttachmentList_OpeningAMainDocumentThatCannotBeConvertedSaysWhy()
        {
            // Document gives the path that the conversion error is later expected to contain.
            string document = Document("申请书.docx", "1-0001");
            Execute($"INSERT INTO AttachFile (ModelType, DataId, FileName, OrgFileName, Path, IsMain) VALUES (1, 'p1', '申请书.docx', '申请书.docx', '{_root}', 1)");
            var form = new AttachListForm("p1");
            List<string> shown = null;
            Showing(form, () =>
            {
                var grid = Field<ExtendGridControl>(form, "AttachGrid");
                var open = grid.MainGridView.Columns["Open"];
                // The cell grid is the DataGridView whose column is tagged with the Open grid
                // column. Its first-row Open cell becomes current, so the click below acts on it.
                var cells = AllControls(grid).OfType<DataGridView>().Single(view => view.Columns.Cast<DataGridViewColumn>().Any(column => column.Tag == open));
                cells.CurrentCell = cells.Rows[0].Cells.Cast<DataGridViewCell>().Single(cell => cell.OwningColumn.Tag == open);
                string path = Environment.GetEnvironmentVariable("PATH");
                // PATH is narrowed to the test root so the converter's executable is not found.
                // The original value is restored in finally so later code sees the normal PATH.
                Environment.SetEnvironmentVariable("PATH", _root);
                try
                {
                    // OnMouseClick is called directly at 0,0; the grid is expected to act on the
                    // current cell set above, and the single error box is answered OK.
                    shown = Dialogs.Answering(DialogResult.OK, () => Call(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            });

            // The conversion's own error, which names the document
            Assert.Contains(document, shown.Single());
        }

        [Fact]
        public void ProjectImport_ListsEachDocumentAsDoneOrFailed()
        {
            // One document with a number and one whose number is null.
            string good = Document("申请书.docx", "1-0001"), bad = Document("无编号.docx", null);
            // 解析 works from the program's folder, so the database is the one beside it
            string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Xml", "TORTANIX.accdb");
            // The test's database copy overwrites any database beside the program; it is deleted
            // again in finally.
            File.Copy(Path.Combine(_root, "Xml", "TORTANIX.accdb"), database, true);
            try
            {
                var form = new ProjectEditForm(BusinessDbUtil.GetDataTable("SELECT * FROM V_Project WHERE 1=0"));
                List<string> shown = null;
                string listed = null;
                Showing(form, () =>
                {
                    // Both paths are given in one comma-separated text.
                    Field<DevExpress.XtraEditors.TextEdit>(form, "tePath").Text = good + "," + bad;
                    shown = Dialogs.Answering(DialogResult.OK, () => Call(form, "btnParse_Click", form, EventArgs.Empty));
                    listed = string.Join(",", Field<DataTable>(form, "ProjectTable").Rows.Cast<DataRow>().Select(row => row["ProjectName"] + " " + row["DoStatus"]));
                });

                // One message box in all, for the whole batch.
                Assert.Single(shown);
                // The failed document has no project name, so its entry starts with a space.
                Assert.Equal("肝病研究 处理成功, 处理失败", listed);
                // Only the good document became a record, owned by the session's org-1.
                Assert.Equal("肝病研究 org-1", Column("SELECT ResearchName || ' ' || CorgId FROM BureauLevelProject"));
            }
            finally
            {
                File.Delete(database);
            }
        }

        [Fact]
        public void ProjectList_ListsTheProjectsAndOpensTheirEditorsAndAttachments()
        {
            // One record in each of three tables. The expected listing below follows the table
            // names rather than these dates.
            Execute("INSERT INTO BureauLevelProject (Guid, CorgId, ResearchName, StartTime) VALUES ('p1', 'org-1', '课题', '2024-03-01')",
                    "INSERT INTO ResultRegister (Guid, CorgId, ResultName, EvaluatingDate) VALUES ('r1', 'org-1', '成果', '2023-03-01')",
                    "INSERT INTO CheckApply (Guid, CorgId, ResearchName, StartTime) VALUES ('c1', 'org-1', '验收', '2022-03-01')");
            // As the client's start registers them, and as MenuUI opens a view menu
            JoinContainer();
            // The view's Model names this registration, so the container returns a
            // ProjectListViewModel for it.
            GlobalContext.ServiceContainer.RegisterType(typeof(IViewModel), typeof(ProjectListViewModel), "ProjectListViewModel");
            ViewConfig view = View("XMLB");
            var viewModel = (ProjectListViewModel)GlobalContext.ServiceContainer.GetInstance<IViewModel>(view.Model);
            var opened = new List<string>();
            // The view is disposed again at the end of the using block.
            using (Show(view, viewModel))
            {
                DataTable rows = viewModel.MasterSet.Tables["V_Project"];
                Assert.Equal("BureauLevelProject,CheckApply,ResultRegister", string.Join(",", rows.Rows.Cast<DataRow>().Select(row => row["TableName"])));
                // Each opened form is cancelled at once and its type recorded in order.
                Action<Form> close = box => { opened.Add(box.GetType().Name); box.DialogResult = DialogResult.Cancel; };
                for (int i = 0; i < 3; i++)
                {
                    // The binding position chooses which listed record Modify acts on.
                    viewModel.BindContext.Position = i;
                    Dialogs.Answering(close, () => viewModel.InvokeCommand("Modify"));
                    // The next position is set only after the list has finished loading again.
                    WaitForLoad(viewModel);
                }
                Dialogs.Answering(close, () => viewModel.InvokeCommand("Attach"));
                Dialogs.Answering(close, () => viewModel.InvokeCommand("Insert"));
            }
            // The kinds without a detail editor only list
            Assert.Equal(new[] { "ProjectDetailForm", "ResultDetailForm", "AttachListForm", "ProjectEditForm" }, opened);
        }
    }
}
