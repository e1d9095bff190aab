/*
 * Drives configured screens end to end. Each test loads a shipped view, may adjust its config,
 * shows it on a form kept in _host, then issues commands by name through ViewModel.InvokeCommand.
 * Results are read back from editor values, browse-grid row counts, command Enabled flags and the
 * database copy. Detail-tab commands are followed by a wait on BindCompleted, because binding
 * finishes after the command returns. Confirmation boxes are answered in advance by Answer, whose
 * timer fires inside the command's modal loop. The last test skips the screen and sends a
 * ModelParameter query string to GeneralSource directly.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Controls.Common;
using TallaTor.Controls.Form;
using TallaTor.Controls.Grid;
using TallaTor.Enum;
using TallaTor.Model;
using TallaTor.Model.Converter;
using TallaTor.Uitity;
using TORTANIX.Access;
using TORTANIX.CommonAccess;
using Unity.Lifetime;
using Xunit;

// The tests that show windows and answer message boxes (ControlsTests, ModelTests) share the open forms
// and the container's registrations, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TORTANIX.Tests
{
    /// <summary>
    /// The configured screens as the client opens them: a shipped view file through ViewConverter, shown,
    /// its commands run through ViewModel.InvokeCommand, on a fresh copy of the client's database.
    /// </summary>
    [Collection("WorkingDirectory")]
    public class ModelTests : ClientDatabase
    {
        /// <summary>
        /// The form shown by Open; it is disposed with the test so its window is gone before the
        /// next test, which shares the open forms.
        /// </summary>
        private Form _host;

        /// <summary>
        /// xUnit builds a fresh instance for every test, so JoinContainer runs before each test
        /// body and before any Open.
        /// </summary>
        public ModelTests()
        {
            JoinContainer();
        }

        /// <summary>
        /// The form is disposed before the base class cleans up; _host stays null in a test that
        /// never calls Open, such as ModelParameterKeys_AreReadByGeneralSource.
        /// </summary>
        public override void Dispose()
        {
            if (_host != null) _host.Dispose();
            base.Dispose();
        }

        /// <summary>Opens a shipped view as MenuUI does and waits for its Load.</summary>
        private ViewModel Open(string code, Action<ViewConfig> change = null)
        {
            // The change callback runs on the loaded configuration before Show, so edits such as a
            // smaller page size already apply to the first Load.
            ViewConfig view = View(code);
            change?.Invoke(view);
            var viewModel = new ViewModel();
            // Show returns the hosting form; keeping it in _host ties the window's lifetime to the
            // test.
            _host = Show(view, viewModel);
            return viewModel;
        }

        /// <summary>Runs a command that first opens the detail tab and waits until the tab is built and bound.</summary>
        private static void InvokeOnDetailTab(ViewModel viewModel, string command)
        {
            viewModel.InvokeCommand(command);
            // InvokeCommand returns before the detail tab has finished binding, so reading editors
            // straight away would see the tab's earlier state.
            WaitFor(() => viewModel.BindCompleted);
        }

        /// <summary>Answers the next message box: a timer closes the modal dialog with the given result.</summary>
        private static void Answer(DialogResult result)
        {
            // Ticks every 50 ms on the UI thread. It must be started before the command that shows
            // the box, because ShowDialog then blocks the test's own code until the dialog closes.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The first modal form among the open forms is taken to be the message box; ticks
                // before it appears find none and wait for the next one.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                if (dialog == null) return;
                // Disposing the timer first makes one Answer close exactly one dialog; setting
                // DialogResult on a modal form ends its ShowDialog with that result.
                timer.Dispose();
                dialog.DialogResult = result;
            };
            timer.Start();
        }

        /// <summary>
        /// Reads from the DevExpress editor that owns the control rather than from the row, so the
        /// value is what the screen displays.
        /// </summary>
        private static object Editor(ViewModel viewModel, string field)
        {
            return ((BaseEdit)viewModel.Controls[field].Owner).EditValue;
        }

        /// <summary>
        /// Writes EditValue on the owning editor; the row changes only through whatever binding the
        /// screen set up.
        /// </summary>
        private static void Type(ViewModel viewModel, string field, object value)
        {
            ((BaseEdit)viewModel.Controls[field].Owner).EditValue = value;
        }

        /// <summary>
        /// Counts the rows in the DataView behind the browse grid, which is looked up under the
        /// control key stored in BrowseArea.Tag.
        /// </summary>
        private static int GridRows(ViewModel viewModel)
        {
            return ((DataView)((ExtendGridControl)viewModel.Controls[viewModel.ViewConfig.BrowseArea.Tag]).DataSource).Count;
        }

        [Fact]
        public void Load_FillsThePagedBrowseGridPageByPageAndEnablesTheBrowseCommands()
        {
            // With a page size of 1, the grid is still expected to hold both admins after Load, so
            // loading goes past the first page.
            ViewModel viewModel = Open("ADMIN", view => view.BrowseArea.PageConfig.PageSize = 1);

            Assert.Equal(2, GridRows(viewModel));
            Assert.Equal("admin", viewModel.CurRow["AdminName"]);
            // The expected commands are compared in dictionary order. At the first row,
            // MovePrevious and MoveFirst are off while MoveNext and MoveLast are on; Save and
            // Cancel are off while browsing.
            Assert.Equal(new[] { "Insert", "Modify", "Delete", "Refresh", "MoveNext", "MoveLast", "Close" },
                viewModel.Commands.Where(command => command.Value.Enabled).Select(command => command.Key));
        }

        [Fact]
        public void InsertAndSave_WriteTheRowWithTheValueChosenInTheLookupAndItCanBeChangedAgain()
        {
            ViewModel viewModel = Open("USERROLE");

            InvokeOnDetailTab(viewModel, "Insert");
            var lookUp = (LookUpEdit)viewModel.Controls["USERID"].Owner;
            // The lookup is expected to list both users; ItemIndex 0 picks the one that the saved
            // row shows as admin.
            Assert.Equal(2, ((DataTable)lookUp.Properties.DataSource).Rows.Count);
            lookUp.ItemIndex = 0;
            Type(viewModel, "ROLEID", "R02");
            viewModel.InvokeCommand("Save");

            // Lists ROLEID:USERID pairs in Id order, so one string compares the whole table;
            // R01:user is the row the database copy starts with.
            Func<string> roles = () => string.Join(",", BusinessDbUtil.GetDataTable("SELECT ROLEID, USERID FROM SYS_USER_ROLE ORDER BY Id")
                .Rows.Cast<DataRow>().Select(row => row[0] + ":" + row[1]));
            Assert.Equal("R01:user,R02:admin", roles());
            Assert.Equal(FormStatus.Normal, viewModel.Status);
            Assert.False(viewModel.Commands["Save"].Enabled);

            // The saved row, without 刷新, is changed in the database too.
            InvokeOnDetailTab(viewModel, "Modify");
            Type(viewModel, "ROLEID", "R03");
            // A second Save of the same row must update it, not insert a new one; the next
            // assertion shows this because the count stays at two rows.
            viewModel.InvokeCommand("Save");
            Assert.Equal("R01:user,R03:admin", roles());
        }

        [Fact]
        public void ModifyAndSave_ShowTheRowAndWriteItAndItsDetailRows()
        {
            ViewModel viewModel = Open("ADMIN");
            // MoveLast makes the second admin, user, current; that admin has exactly one role row.
            viewModel.InvokeCommand("MoveLast");
            // Set from SelectedPageChanged, to show that Modify has already set Modifying when the
            // tab switches to the detail page.
            FormStatus statusOnTabChange = FormStatus.Normal;
            ((XtraTabControl)viewModel.Controls["MainTab"].Owner).SelectedPageChanged += (sender, e) => statusOnTabChange = viewModel.Status;

            InvokeOnDetailTab(viewModel, "Modify");
            Assert.Equal(FormStatus.Modifying, statusOnTabChange);
            Assert.Equal("user", Editor(viewModel, "AdminName"));
            // DetailSet holds the current row's detail rows, one table per detail table name.
            DataTable roles = viewModel.DetailSet.Tables["SYS_USER_ROLE"];
            Assert.Equal("R01", roles.Rows.Cast<DataRow>().Single()["ROLEID"]);
            Type(viewModel, "Password", "secret");
            GridView roleView = ((ExtendGridControl)viewModel.Controls["RoleGrid"]).MainGridView;
            // Editing the cell through the grid view changes the detail row, so Save has to write
            // it together with the master row.
            roleView.SetRowCellValue(0, roleView.Columns["ROLEID"], "R02");
            viewModel.InvokeCommand("Save");

            // Only the second admin's password changes; the first keeps 123456.
            Assert.Equal("123456,secret", Column("SELECT Password FROM SYS_ADMIN ORDER BY Id"));
            Assert.Equal("R02", Column("SELECT ROLEID FROM SYS_USER_ROLE WHERE USERID='user'"));
        }

        [Theory]
        [InlineData(DialogResult.Yes, "123456", FormStatus.Normal)]
        [InlineData(DialogResult.No, "changed", FormStatus.Modifying)]
        public void Cancel_PutsTheChangesBackWhenConfirmed(DialogResult answer, string password, FormStatus status)
        {
            ViewModel viewModel = Open("ADMIN");
            InvokeOnDetailTab(viewModel, "Modify");
            Type(viewModel, "Password", "changed");

            // Yes confirms the cancel: the old password comes back, the status returns to Normal
            // and Save turns off. No keeps the edit, stays in Modifying and leaves Save on.
            Answer(answer);
            viewModel.InvokeCommand("Cancel");

            Assert.Equal(password, viewModel.CurRow["Password"]);
            Assert.Equal(status, viewModel.Status);
            Assert.Equal(answer == DialogResult.No, viewModel.Commands["Save"].Enabled);
        }

        [Fact]
        public void DetailToolbar_IsEnabledWhileEditingOnly()
        {
            // Adds a bar with an AddRole command to the first detail area before the screen is
            // built, so the command appears in viewModel.Commands.
            ViewModel viewModel = Open("ADMIN", view => view.DetailAreas[0].Bar = new BarConfig { Items = { new BarItemConfig { Caption = "添加角色", Command = "AddRole" } } });
            InvokeOnDetailTab(viewModel, "Modify");

            Answer(DialogResult.Yes);
            viewModel.InvokeCommand("Cancel");
            // Back in browse state the detail bar's command is off, and the next Modify turns it
            // on again.
            Assert.False(viewModel.Commands["AddRole"].Enabled);
            viewModel.InvokeCommand("Modify");
            Assert.True(viewModel.Commands["AddRole"].Enabled);
        }

        [Fact]
        public void Delete_RemovesTheRowAndItsRelatedRows()
        {
            ViewModel viewModel = Open("ADMIN");
            // The second admin is the one with a role row, so deleting it also shows that its
            // related row goes.
            viewModel.InvokeCommand("MoveLast");

            Answer(DialogResult.Yes);
            viewModel.InvokeCommand("Delete");

            Assert.Equal("admin", Column("SELECT AdminName FROM SYS_ADMIN"));
            Assert.Equal("", Column("SELECT USERID FROM SYS_USER_ROLE"));
            // The browse grid drops the deleted row without a Refresh.
            Assert.Equal(1, GridRows(viewModel));
        }

        [Fact]
        public void Refresh_ShowsRowsWrittenElsewhereAndKeepsThePosition()
        {
            ViewModel viewModel = Open("USERROLE");
            // Written straight to the database, past the screen, so only Refresh can bring it in.
            BusinessDbUtil.ExecuteNonQuery("INSERT INTO SYS_USER_ROLE (ROLEID, USERID) VALUES ('R02', 'admin')");

            viewModel.InvokeCommand("MoveLast");
            viewModel.InvokeCommand("Refresh");

            Assert.Equal(2, GridRows(viewModel));
            // The screen opened with one row, so MoveLast stayed at position 0. After Refresh that
            // row is still current, and there is now a next row to move to.
            Assert.Equal(0, viewModel.BindContext.Position);
            Assert.True(viewModel.Commands["MoveNext"].Enabled);
        }

        [Fact]
        public void MoveCommands_MoveThroughTheRowsAndTheDetailTabFollows()
        {
            ViewModel viewModel = Open("ADMIN");
            ((DevExpress.XtraTab.XtraTabControl)viewModel.Controls["MainTab"].Owner).SelectedTabPageIndex = 1;
            // Selecting the detail page starts building and binding it; the moves below must wait
            // until that has finished.
            WaitFor(() => viewModel.BindCompleted);

            viewModel.InvokeCommand("MoveLast");
            // Moving to user reloads the detail set for that row; this waits until its single role
            // row is present.
            WaitFor(() => viewModel.DetailSet.Tables["SYS_USER_ROLE"].Rows.Count == 1);
            Assert.Equal("user", Editor(viewModel, "AdminName"));
            // At the last of the two rows MoveNext is disabled, and after MoveFirst so is
            // MovePrevious.
            Assert.False(viewModel.Commands["MoveNext"].Enabled);
            viewModel.InvokeCommand("MovePrevious");
            Assert.Equal("admin", Editor(viewModel, "AdminName"));
            viewModel.InvokeCommand("MoveNext");
            Assert.Equal(1, viewModel.BindContext.Position);
            viewModel.InvokeCommand("MoveFirst");
            Assert.Equal(0, viewModel.BindContext.Position);
            Assert.False(viewModel.Commands["MovePrevious"].Enabled);
        }

        [Fact]
        public void DetailTab_ChangedTwiceBeforeItIsBound_IsBuiltOnce()
        {
            ViewModel viewModel = Open("ADMIN");
            var tabs = (XtraTabControl)viewModel.Controls["MainTab"].Owner;

            // Switching to the detail page and straight back starts a build that may still be
            // pending when the page changes again.
            tabs.SelectedTabPageIndex = 1;
            tabs.SelectedTabPageIndex = 0;
            WaitFor(() => viewModel.BindCompleted);
            Stopwatch watch = Stopwatch.StartNew();
            // Waits a further half second so that a late second build has time to add controls,
            // which the count below would then catch.
            WaitFor(() => watch.ElapsedMilliseconds > 500);

            // The primary form's panel and the detail pages' tab control.
            Assert.Equal(2, ((TabControl)tabs).TabPages[1].Controls.Count);
        }

        [Fact]
        public void Enter_InTheDetailFormWhileBrowsing_WhereEveryEditorIsReadOnly_Returns()
        {
            ViewModel viewModel = Open("ADMIN");
            ((XtraTabControl)viewModel.Controls["MainTab"].Owner).SelectedTabPageIndex = 1;
            WaitFor(() => viewModel.BindCompleted);

            // Pressed on a pool thread, so a switch that never ends fails the test instead of hanging it.
            Control editor = viewModel.Controls["AdminName"].Owner;
            // OnKeyUp is protected on Control, so it is reached through reflection to press Return
            // without a focused window or a real key event.
            MethodInfo onKeyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            // Wait returns false if the handler is still running after five seconds, which fails
            // the assertion and leaves the stuck task behind.
            Assert.True(Task.Run(() => onKeyUp.Invoke(editor, new object[] { new KeyEventArgs(Keys.Return) })).Wait(5000));
        }

        [Fact]
        public void Close_AsksAboutUnsavedChangesAndStaysOpenOnNo()
        {
            ViewModel viewModel = Open("ADMIN");
            // The form is fetched before closing so it can be checked for disposal afterwards.
            Form form = ((DevForm)viewModel.Controls["ADMIN"]).Form;
            InvokeOnDetailTab(viewModel, "Modify");
            Type(viewModel, "Password", "changed");

            // No leaves the form open with its edit. Yes then discards the edit and closes it, so
            // both passwords in the database keep their starting value.
            Answer(DialogResult.No);
            viewModel.InvokeCommand("Close");
            Assert.False(form.IsDisposed);

            Answer(DialogResult.Yes);
            viewModel.InvokeCommand("Close");
            Assert.True(form.IsDisposed);
            Assert.Equal("123456,123456", Column("SELECT Password FROM SYS_ADMIN"));
        }

        [Fact]
        public void ModelParameterKeys_AreReadByGeneralSource()
        {
            var parameter = new ModelParameter();
            var form = new TableConfig { TableName = "ZhiCheng" };
            form.Rows.Add(new RowConfig());
            form.Rows[0].Cells.Add(new CellConfig { FieldConfig = new FieldConfig { FileName = "ZCode" } });
            form.Rows[0].Cells.Add(new CellConfig { FieldConfig = new FieldConfig { FileName = "ZName" } });
            var admins = new GridConfig { TableName = "SYS_ADMIN", Filter = "AdminName<>'user'" };
            admins.Columns.Add(new GridColumnConfig { FieldName = "AdminName" });
            var lookUp = new LookUpConfig { TableName = "SYS_USER_ROLE", Name = "ROLEID", Value = "USERID" };
            parameter.AddTableField(new[] { form }, "MasterTableField");
            // The same grid twice and a second lookup naming sys_admin in lower case; the test
            // expects GeneralSource to return each table only once, three tables in all.
            parameter.AddTableField(new[] { admins, admins }, new[] { lookUp, new LookUpConfig { TableName = "sys_admin" } }, "GridList");
            // A value containing an apostrophe must reach the query as data: the fetch still
            // succeeds and simply finds no ZhiCheng row.
            parameter.AddCondition("ZName", "O'Brien");
            parameter["Command"] = "Load";

            // Sends the parameters to GeneralSource with Action FetchData and reads the returned
            // DataSet, without any screen.
            var proxy = new AccessProxy("GeneralSource") { QueryString = parameter.QueryString };
            proxy["Action"] = "FetchData";
            DataSet result = proxy.Do();

            Assert.Equal(new[] { "ZhiCheng", "SYS_ADMIN", "SYS_USER_ROLE" }, result.Tables.Cast<DataTable>().Select(table => table.TableName));
            Assert.Equal(0, result.Tables["ZhiCheng"].Rows.Count);
            // The grid's filter leaves admin as the only SYS_ADMIN row.
            Assert.Equal("admin", result.Tables["SYS_ADMIN"].Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("R01", result.Tables["SYS_USER_ROLE"].Rows[0]["ROLEID"]);
        }
    }
}
