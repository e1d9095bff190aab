/*
 * Lists the master tables of one data type, with their child tables, in a grid where the user
 * ticks rows, then downloads each ticked table through a SourceAgent and writes it into the local
 * business database. The constructor registers shortcut commands and grid columns; on Shown, the
 * type lookup is bound first, then a Master/Child DataSet is built and filled by RefreshData,
 * which also runs again whenever the type changes. Sync work is queued on the UI scheduler while a
 * SyncProgress dialog is shown modally. Business results arrive as master/detail tuples and base
 * data as a DataSet; both are saved by deleting the matching local rows and then saving the
 * incoming rows marked as Added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

using DevExpress.XtraBars;

using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Controls;
using TallaTor.Controls.Grid;
using TallaTor.Enum;
using TallaTor.Model;
using TallaTor.Communication;

using TORTANIX.Access;
using TORTANIX.Model.Unit;
using static TORTANIX.Util.SecurityUtil;

namespace TORTANIX.Model.Sys
{
    public partial class SyncDataForm : DevExpress.XtraEditors.XtraForm
    {
        #region 字段

        /// <summary>
        /// Master table bound to the grid. It stays null until BindData runs on Shown, which is why
        /// every handler checks it first.
        /// </summary>
        private DataTable DataSource { get; set; }
        /// <summary>
        /// Child rows linked to DataSource through their MasterTable column by the Master_Child
        /// relation.
        /// </summary>
        private DataTable DetailTable { get; set; }
        private DataSet DataSet { get; set; }
        private CurrencyManager CurrencyManager { get; set; }

        #endregion

        #region 初始化

        /// <summary>
        /// InitializeComponent must run first because InitData and CreateGridColumns use the bar
        /// items and grid it creates. No data is loaded here; loading waits for the Shown event.
        /// </summary>
        public SyncDataForm()
        {
            InitializeComponent();
            InitData();
            CreateGridColumns();
        }

        /// <summary>
        /// 初始化数据结构和命令集合。
        /// </summary>
        private void InitData()
        {
            // Each tag pairs a bar item with a shortcut key and a command string: F2 selects all,
            // F3 clears the selection, F4 syncs and Escape closes.
            CommandUtil.Initialize(new CommandTag[] { 
                new CommandTag { Item = bbiUnCheck, Keys = Keys.F3, Command = "UnChoose" },
                new CommandTag { Item = bbiCheckAll, Keys = Keys.F2, Command = "ChooseAll" },
                new CommandTag { Item = bbiSync, Keys = Keys.F4, Command = "Upload" },
                new CommandTag { Item = bbiClose, Keys = Keys.Escape, Command = "Close" }
            });
        }

        /// <summary>
        /// 创建GridView的列。
        /// </summary>
        private void CreateGridColumns()
        {
            // Only Choose is editable. The Type column that RefreshData fills is not listed among
            // these columns.
            this.SyncGrid.GridConfig = new GridConfig
            {
                GridType = GridType.MasterDetailGrid,
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig{ FieldName="ID", Caption="ID", Visible=false},
                    new GridColumnConfig{ FieldName="Choose", Caption="选择",ReadOnly=false,ControlType=ColumnControlType.ComboBox},
                    new GridColumnConfig{ FieldName="TableName", Caption="主表", Width=120},
                    new GridColumnConfig{ FieldName="Description", Caption="描述", Width=300}, 
                },
                DetailColumns = new List<GridColumnConfig>
                {
                    new GridColumnConfig{ FieldName="TableName", Caption="子表", Width=120},
                    new GridColumnConfig{ FieldName="Description", Caption="描述", Width=300}, 
                }
            };
            this.SyncGrid.InitGridColumns();
            this.SyncGrid.MainGridView.OptionsBehavior.Editable = true;
            // Writes the edited Choose value straight into the bound DataRow while the editor
            // validates, so DataSource holds the tick before the sync handlers read it.
            this.SyncGrid.MainGridView.ValidatingEditor += (sender, e) =>
            {
                // A negative handle means no data row is focused, so there is no DataRow to
                // update.
                if (this.SyncGrid.MainGridView.FocusedRowHandle < 0) return;
                if (this.SyncGrid.MainGridView.FocusedColumn.FieldName == "Choose")
                {
                    if (e.Value != null)
                    {
                        DataRow row = this.SyncGrid.MainGridView.GetDataRow(this.SyncGrid.MainGridView.FocusedRowHandle);
                        if(row != null) { row.BeginEdit(); row["Choose"] = e.Value; row.EndEdit(); }
                    }
                }
            };
        }

        /// <summary>
        /// 显示时对数据检索和类型绑定。
        /// </summary>
        private void SyncDataForm_Shown(object sender, EventArgs e)
        {
            // BindTypes must come before BindData because RefreshData calls
            // bbiType.EditValue.ToString(). Setting EditValue in BindTypes raises
            // bbiType_EditValueChanged, but DataSource is still null at that point, so the grid
            // loads only once.
            this.BindTypes();
            this.BindData();
        }

        /// <summary>
        /// 绑定类型（业务数据、基础数据）下拉菜单。
        /// </summary>
        private void BindTypes()
        {
            this.lueType.DisplayMember = "Name";
            this.lueType.ValueMember = "Value";
            // Name is the text shown in the lookup. Value is compared, ignoring case, with
            // MasterTable.Type in RefreshData; the form starts on "BaseData".
            this.lueType.DataSource = new[]{ new { Name = "业务数据", Value = "Business"}, new { Name = "基础数据", Value = "BaseData"}};
            this.bbiType.EditValue = "BaseData";
        }

        /// <summary>
        /// 绑定表单相关联的数据。
        /// </summary>
        private void BindData()
        {
            // Processes pending window messages so the form finishes painting before the data is
            // loaded.
            Application.DoEvents();
            ClientSession.Check(); 

            DataSet = new DataSet();

            DetailTable = new DataTable("Child");
            DetailTable.Columns.AddRange(new DataColumn[] { 
                new DataColumn("MasterTable")
                ,new DataColumn("TableName"),
                new DataColumn("Description")
            });

            DataSource = new DataTable("Master");
            DataSource.Columns.AddRange(new DataColumn[] {
                new DataColumn("Choose")
                ,new DataColumn("TableName"),
                new DataColumn("Description")
                ,new DataColumn("Type")
            });
            // TableName is the key, so a duplicate master name from the table list throws when its
            // row is added.
            DataSource.PrimaryKey = new DataColumn[] { DataSource.Columns["TableName"] };

            DataSet.Tables.AddRange(new DataTable[] { DataSource, DetailTable });
            // The relation adds a foreign-key constraint by default, so each child row must name
            // an existing master; RefreshData adds each master row before its children.
            DataSet.Relations.Add("Master_Child", DataSource.Columns["TableName"], DetailTable.Columns["MasterTable"]);          

            this.RefreshData();
        }

        /// <summary>
        /// 重新加载数据。
        /// </summary>
        private void RefreshData()
        {
            // Children are cleared before masters because clearing a parent table that still has
            // related child rows violates the enforced constraint.
            DetailTable.Clear();
            DataSource.Clear();
            TableList tableList = new TableList();
            // Read replaces the empty instance. If Tables comes back null, the grid is refreshed
            // with empty tables.
            tableList = tableList.Read<TableList>();
            if (tableList.Tables != null)
            {
                // Matching ignores case, so a type of "basedata" in the list still matches the
                // lookup value "BaseData".
                foreach (MasterTable item in tableList.Tables.Where(item => item.Type.Equals(this.bbiType.EditValue.ToString(), StringComparison.OrdinalIgnoreCase)))
                {
                    DataRow row = DataSource.NewRow();
                    // Choose holds the strings "1" and "0" rather than booleans, and the selection
                    // filters compare against "1".
                    row["Choose"] = "1";//默认初始化为选中
                    row["TableName"] = item.Name;
                    row["Description"] = item.Description;
                    row["Type"] = item.Type;
                    DataSource.Rows.Add(row);

                    if (item.ChildTables != null)
                    {
                        foreach (ChildTable child in item.ChildTables)
                        {
                            DataRow childRow = DetailTable.NewRow();
                            childRow["MasterTable"] = item.Name;
                            childRow["TableName"] = child.Name;
                            childRow["Description"] = child.Description;
                            DetailTable.Rows.Add(childRow);
                        }
                    }
                }
            }

            this.SyncGrid.Refresh(DataSource);
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 关闭按钮空间的单击事件处理。
        /// </summary>
        private void bbiClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 全选事件。
        /// </summary>
        private void bbiCheckAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DataSource is null until the form has been shown.
            if (DataSource == null) return;
            foreach (DataRow row in DataSource.Rows)
            {
                row.BeginEdit();
                row["Choose"] = "1";
                row.EndEdit();
            }            
            this.SyncGrid.Refresh(DataSource);
        }

        /// <summary>
        /// 反选事件。
        /// </summary>
        private void bbiUnCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataSource == null) return;
            foreach (DataRow row in DataSource.Rows)
            {
                row.BeginEdit();
                row["Choose"] = "0";
                row.EndEdit();
            }
            this.SyncGrid.Refresh(DataSource);
        }

        /// <summary>
        /// 同步事件。
        /// </summary>
        private void bbiSync_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataSource == null) return;
            // Commits any cell edit still in progress, so the ValidatingEditor handler stores the
            // Choose value before the rows are filtered.
            this.SyncGrid.MainGridView.ValidateEditor();
            // The comparison is object.Equals against the string "1", so a DBNull or "0" cell is
            // left out.
            var checkedRows = DataSource.AsEnumerable().Where(row => row["Choose"].Equals("1")).ToList();
            if (checkedRows.Count < 1)
            {
                MsgBox.Show("请选择记录！", "提示");
                return;
            }
            // The task runs on the UI scheduler, so its body executes on the UI thread once the
            // modal loop of ShowDialog starts pumping messages. The form is disposed only after
            // ShowDialog returns.
            var uiSchedult = TaskScheduler.FromCurrentSynchronizationContext();
            SyncProgress progressForm = new SyncProgress();
            Task.Factory.StartNew(() =>
            {
                Int32 count =1;
                SourceAgent agent = new SourceAgent("UpgradeSource");
                foreach (DataRow row in checkedRows)
                {
                    // Each row is handled inside its own try block: a failure shows its message
                    // and the loop moves on. count grows only on success, so with 3 rows and a
                    // failing second row, progress reports 1/3 and then 2/3.
                    try
                    {
                        agent["Action"] = row["Type"].ToString();
                        agent["OrgId"] = ClientSession.OrganizationId;
                        agent["MasterTable"] = row["TableName"].ToString();

                        if (row["Type"].ToString() == "Business")
                        {
                            // When the tuple array is empty, the row's table name is passed so
                            // DoResult can still run its current-year cleanup; otherwise DoResult
                            // takes the name from the first tuple.
                            var tuples = agent.Do<System.Tuple<DataTable, DataTable[]>[]>();
                            if (tuples.Length == 0)
                                DoResult(tuples, row["TableName"].ToString());
                            else
                                DoResult(tuples);
                        }
                        else if (row["Type"].ToString() == "BaseData")
                        {
                            // The returned DataSet must contain a table named after the master. An
                            // empty table is skipped, which leaves the local rows untouched.
                            DataSet dataSet = agent.Do();
                            if (dataSet.Tables[row["TableName"].ToString()].Rows.Count>0)
                            {
                                DoResult(dataSet.Tables[row["TableName"].ToString()]);
                            }
                        }                       
                        progressForm.DoAction(count, checkedRows.Count);
                        count += 1;
                    }
                    catch(Exception ex){
                        progressForm.ShowAction(0);
                        MsgBox.Show(ex.Message);
                    }
                }               
                progressForm.ShowAction(0);
            }, CancellationToken.None, TaskCreationOptions.LongRunning, uiSchedult);
            progressForm.ShowDialog(); 
            progressForm.Dispose();
        }

        /// <summary>
        /// 同步一个表到本地；取数或保存失败时返回 false。
        /// </summary>
        public bool SyncData(string ActionType,string TableName,int TableCount, int curCount=1)
        {
            // Syncs one table: it fetches on the calling thread and, only when rows came back,
            // queues the save and progress update on the UI scheduler and shows the dialog
            // modally. It returns true when there were no rows to save, and false when the fetch
            // or the table lookup throws.
            var uiSchedult = TaskScheduler.FromCurrentSynchronizationContext();
            string OrgId = ClientSession.OrganizationId;

            SyncProgress progressForm = new SyncProgress();
            SourceAgent agent = new SourceAgent("UpgradeSource");
            try
            {
                System.Action updateProgress = null;
                DataSet resultSet = null;
                // The closure captures resultSet, which is assigned before the action is queued,
                // so the action sees the fetched data.
                updateProgress = () =>
                {                     
                    DoResult(resultSet.Tables[TableName]);
                    progressForm.DoAction(curCount, TableCount);
                    progressForm.ShowAction(0);
                };               
                agent["Action"] = ActionType;
                agent["OrgId"] = OrgId;
                agent["MasterTable"] = TableName;
                resultSet = agent.Do();
                if (resultSet.Tables[TableName].Rows.Count > 0)
                {
                    Task.Factory.StartNew(updateProgress, CancellationToken.None, TaskCreationOptions.LongRunning, uiSchedult);
                    progressForm.ShowDialog();
                    progressForm.Dispose();
                }
                return true;
            }
            catch (Exception)
            {
                progressForm.ShowAction(0);              
                return false;
            }
        }
       
        /// <summary>
        /// 其他业务类型数据同步。
        /// </summary>
        public void SyncOtherData()
        {
            // After BindData, setting EditValue to "Business" already triggers RefreshData through
            // the change handler; the explicit call reloads a second time. Every row defaults to
            // "1", so all Business tables end up selected.
            this.BindTypes();
            this.BindData();
            bbiType.EditValue = "Business";
            this.RefreshData();
            if (DataSource == null) return;
            this.SyncGrid.MainGridView.ValidateEditor();
            var checkedRows = DataSource.AsEnumerable().Where(row => row["Choose"].Equals("1")).ToList();
           
            var uiSchedult = TaskScheduler.FromCurrentSynchronizationContext();
            SyncProgress progressForm = new SyncProgress();
            Task.Factory.StartNew(() =>
            {
                Int32 count = 1;
                SourceAgent agent = new SourceAgent("UpgradeSource");
                foreach (DataRow row in checkedRows)
                {
                    // The local table is read first, and only tables that already have local rows
                    // are synced. Empty tables are skipped without moving the progress count.
                    DataTable dataTable = BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM {0}",  row["TableName"].ToString()));
                    if (dataTable.Rows.Count != 0)
                    {
                        try
                        {
                            agent["Action"] = row["Type"].ToString();
                            agent["OrgId"] = ClientSession.OrganizationId;
                            agent["MasterTable"] = row["TableName"].ToString();

                            if (row["Type"].ToString() == "Business")
                            {
                                var tuples = agent.Do<System.Tuple<DataTable, DataTable[]>[]>();
                                if (tuples.Length == 0)
                                    DoResult(tuples, row["TableName"].ToString());
                                else
                                    DoResult(tuples);
                            }

                         
                            progressForm.DoAction(count, checkedRows.Count);
                            count += 1;
                        }
                        catch (Exception ex)
                        {
                            progressForm.ShowAction(0);
                            MsgBox.Show(ex.Message);
                            continue;
                        }
                    }
                }
                progressForm.ShowAction(0);
            }, CancellationToken.None, TaskCreationOptions.LongRunning, uiSchedult);
            progressForm.ShowDialog();
            progressForm.Dispose();
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号。
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil. A null value gives an empty
            // string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 保存同步返回数据到本地。
        /// </summary>
        /// <param name="UpdateTableName">是GUID不存在的时候，取消本年数据UpdateFlag</param>
        private void DoResult(Tuple<DataTable, DataTable[]>[] tuples, string UpdateTableName = "")
        {
            // For each tuple, the master rows (Item1) replace local rows with the same GUID, and
            // each detail table (Item2) replaces the rows keyed to the GUID of the first master
            // row. The GUIDs seen are collected for the current-year cleanup at the end.
            if (tuples != null)
            {
                string strGUID = "";
                foreach (var tuple in tuples)
                {
                    if (tuple.Item1 != null)
                    {
                        foreach (DataRow resultRow in tuple.Item1.Rows)
                        {
                            BusinessDbUtil.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE GUID='{1}'", tuple.Item1.TableName, EscapeSql(resultRow["GUID"])));
                            // Builds a quoted, comma-separated list; for GUIDs a and b it yields
                            // 'a','b'.
                            if (strGUID == "") strGUID = strGUID + "'" + EscapeSql(resultRow["GUID"]) + "'"; else strGUID = strGUID + ",'" + EscapeSql(resultRow["GUID"]) + "'";
                        }

                        // SetAdded only works on Unchanged rows, so AcceptChanges runs first.
                        // Every row then reaches Save in the Added state, and the ID column is
                        // dropped beforehand.
                        tuple.Item1.AcceptChanges();
                        foreach (DataRow row in tuple.Item1.Rows)
                        {
                            row.SetAdded();
                        }
                        if (tuple.Item1.Columns.Contains("ID"))
                        {
                            tuple.Item1.Columns.Remove("ID");
                        }
                        BusinessDbUtil.Save(tuple.Item1);
                    }

                    if (tuple.Item2 != null)
                    {
                        foreach (DataTable table in tuple.Item2)
                        {
                            // AttachFile rows are matched on DataId; every other detail table is
                            // matched on PID.
                            if (table.TableName.Equals("AttachFile", StringComparison.OrdinalIgnoreCase))
                            {
                                BusinessDbUtil.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE DataId='{1}'", table.TableName, EscapeSql(tuple.Item1.Rows[0]["GUID"])));
                            }
                            else
                            {
                                BusinessDbUtil.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE PID='{1}'", table.TableName, EscapeSql(tuple.Item1.Rows[0]["GUID"])));
                            }
                            table.AcceptChanges();
                            foreach (DataRow row in table.Rows)
                            {
                                row.SetAdded();
                            }

                            if (table.Columns.Contains("ID"))
                            {
                                table.Columns.Remove("ID");
                            }
                            BusinessDbUtil.Save(table);
                        }
                    }
                }
                //本地有数据，从服务器取下没有。取消本地数据的本年更新标志，去除重复统计
                if (tuples.Length > 0) UpdateTableName = tuples[0].Item1.TableName;
                // With GUIDs a and b this gives GUID NOT IN('a','b'). With none it gives 1=1,
                // which matches every current-year row of the table.
                if (strGUID != "") strGUID = string.Format("GUID NOT IN({0})", strGUID); else strGUID = "1=1";
                // The year comes from the client clock through DateTime.Now.
                DataTable dtGUID = BusinessDbUtil.GetDataTable(string.Format(@"SELECT * FROM {0} WHERE Year(CreatedOn)={1} and {2}", UpdateTableName, DateTime.Now.Year, strGUID));
                if (dtGUID != null && dtGUID.Rows.Count != 0)
                {
                    foreach (DataRow row in dtGUID.Rows)
                    {
                        if (row["UploadFlag"].ToString() != "0")
                        {
                            // Only rows whose UploadFlag is not already "0" are reset, to
                            // UploadFlag=0, IsAudit=0 and Status=1.
                            BusinessDbUtil.ExecuteScalar(string.Format(@"UPDATE {0} SET UploadFlag=0,IsAudit=0,Status=1 where Year(CreatedOn)={1} and GUID='{2}'", UpdateTableName, DateTime.Now.Year, EscapeSql(row["GUID"])));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves one base-data table. When an organization id is set and the table is Organization,
        /// the row whose GUID equals that id (case-sensitive here) is also copied into
        /// ThisOrganization, and IsAuthenticated is set from its IsAudit value.
        /// </summary>
        private void DoResult(DataTable table)
        {
            string OrgId = ClientSession.OrganizationId;
            if (!string.IsNullOrEmpty(OrgId))
            {
                foreach (DataRow iRow in table.Rows)
                {
                    Application.DoEvents();
                    if (iRow.Table.TableName == "Organization" && iRow["GUID"].ToString() == OrgId)
                    {
                        BusinessDbUtil.ExecuteNonQuery(string.Format("DELETE FROM ThisOrganization WHERE GUID='{0}'", EscapeSql(iRow["GUID"])));
                        // Clone copies only the schema. Id is removed before ImportRow, so the
                        // copied row carries every column except Id.
                        DataTable OrgTable = iRow.Table.Clone();
                        OrgTable.TableName = "ThisOrganization";
                        OrgTable.Columns.Remove("Id");
                        OrgTable.ImportRow(iRow);
                        OrgTable.AcceptChanges();
                        foreach (DataRow row in OrgTable.Rows)
                        {
                            row.SetAdded();
                        }
                        BusinessDbUtil.Save(OrgTable);
                        ClientSession.IsAuthenticated = iRow["IsAudit"].ToString() == "1";
                    }
                }
            }

            Application.DoEvents();
            // Excludes the current organization's GUID, ignoring case, from the GUIDs whose local
            // rows are deleted before the save.
            List<string> otherGuids = (from row in table.AsEnumerable()
                                       where !row["GUID"].ToString().Equals(ClientSession.OrganizationId, StringComparison.OrdinalIgnoreCase)
                                       select string.Format("'{0}'", EscapeSql(row["GUID"]))
                                    ).ToList<string>();
            if (table.TableName == "Organization")
                BusinessDbUtil.ExecuteNonQuery(string.Format("DELETE FROM {0} ", table.TableName));//因为只能下一条Organization数据，应删除所有旧数据
            else
                BusinessDbUtil.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE GUID IN({1})", table.TableName, string.Join(",", otherGuids)));
            Application.DoEvents();
            if (table.Columns.Contains("Id"))
            {
                table.Columns.Remove("Id");
            }
            // As in the tuple overload, rows are accepted and then marked Added so Save receives
            // all of them as new rows, without the Id column.
            table.AcceptChanges();
            foreach (DataRow row in table.Rows)
            {
                row.SetAdded();
            }
            BusinessDbUtil.Save(table);
        }

        /// <summary>
        /// 判断主表存在记录
        /// </summary>
        private bool ExistsMasterRow(string tableName, string id)
        {
            // True when the scalar query returns a value other than null or DBNull.
            object obj = BusinessDbUtil.ExecuteScalar(string.Format("SELECT 1 FROM {0} WHERE GUID='{1}'", tableName, EscapeSql(id)));
            return (obj != null && !obj.Equals(DBNull.Value));
        }

        /// <summary>
        /// The DataSource check skips the change made in BindTypes. After that, every type change
        /// reloads the grid, which resets every Choose value to "1".
        /// </summary>
        private void bbiType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.bbiType.EditValue != null && DataSource != null)
            {
                this.RefreshData();
            }
        }

        #endregion
    }
}
