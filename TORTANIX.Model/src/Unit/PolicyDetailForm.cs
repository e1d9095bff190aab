/*
 * Edits one policy research application, identified by a project id, as a master record plus three
 * child tables: research members, budget lines and yearly plan rows. The constructor only builds
 * the three grids' columns and their edit handlers. The Shown event then loads all four tables
 * with queries keyed on the project id, binds the form's editors to the master row and fills the
 * grids. Add and delete buttons change the child tables only in memory. Save pushes any pending
 * editor input into the master row and writes the master table first, then all three child tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TallaTor.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using TallaTor.Config;
using System.Windows.Forms;
using DevExpress.XtraBars;
using TallaTor.Model;
using TallaTor.Uitity;
using TORTANIX.Access;
using TORTANIX.Common;

namespace TORTANIX.Model.Unit
{
    public partial class PolicyDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single-row source for every bound editor on the form; it stays null until BindData runs
        /// on Shown, so the save and add handlers depend on the form having been shown.
        /// </summary>
        private DataTable MasterTable { get; set; }
        /// <summary>
        /// Rows for the members grid; new rows get PID = ProjectId so they belong to the loaded
        /// project.
        /// </summary>
        private DataTable MemberTable { get; set; }
        /// <summary>
        /// Budget lines shown in TitleGrid; each row's Money column is computed from Count and
        /// PerPrice by the grid's ValidatingEditor handler.
        /// </summary>
        private DataTable TitleTable { get; set; }
        private DataTable YearTable { get; set; }
        /// <summary>
        /// Key shared by all four queries: the master row is matched on Guid, and every child row
        /// is matched on PID.
        /// </summary>
        private string ProjectId { get; set; }
        /// <summary>
        /// Binding manager for MasterTable, taken at the end of BindData; btnSave uses it to commit
        /// the editor value still being typed.
        /// </summary>
        private CurrencyManager CurrencyManager { get; set; }

        public PolicyDetailForm(string projectId)
        {
            // The designer controls must exist before InitData, because InitData reads the grids'
            // MainGridView columns.
            InitializeComponent();
            this.ProjectId = projectId;
            // Only grid layout is set up here; the data is loaded later in PolicyDetailForm_Shown.
            InitData();
        }

        /// <summary>
        /// Configures the columns of the three child grids and attaches a ValidatingEditor handler
        /// to each. Those handlers copy a cell's new value straight into the focused DataRow while
        /// the editor is still open.
        /// </summary>
        private void InitData()
        {
            // Researcher and Participant are int columns holding the flags that bbiAdd seeds as 1
            // and 0. ID is loaded but hidden.
            this.TableGrid.GridConfig = new GridConfig()
            {
                Columns = new List<GridColumnConfig>() {
                new GridColumnConfig(){FieldName = "ID", Caption = "ID", Visible = false},
                new GridColumnConfig(){FieldName = "Researcher", Caption = "课题主要研究人员",Width = 150, ReadOnly = false, ControlType = TallaTor.Enum.ColumnControlType.Int, XmlDataType = "int"},
                new GridColumnConfig(){FieldName = "Participant", Caption = "课题参加人员",Width = 120, ReadOnly = false, ControlType = TallaTor.Enum.ColumnControlType.Int, XmlDataType = "int"},
                new GridColumnConfig(){FieldName = "Cname", Caption = "姓名", ReadOnly = false},
                new GridColumnConfig(){FieldName = "Gender", Caption = "性别", ReadOnly = false,ControlType = TallaTor.Enum.ColumnControlType.List},
                new GridColumnConfig(){FieldName = "BirthDate", Caption = "出生年月",ReadOnly = false,ControlType = TallaTor.Enum.ColumnControlType.Date},
                new GridColumnConfig(){FieldName = "Duration", Caption = "职称（职务）", ReadOnly = false,ControlType = TallaTor.Enum.ColumnControlType.List},
                new GridColumnConfig(){FieldName = "OrgName", Caption = "单位（部门）", ReadOnly = false},
                new GridColumnConfig(){FieldName = "InCharge", Caption = "分工", ReadOnly = false},
                new GridColumnConfig(){FieldName = "CheckName", Caption = "本人签名",Width = 150, ReadOnly = false},
            }
            };
            // Builds the grid columns from GridConfig; this must run before the Columns["Gender"]
            // and Columns["Duration"] lookups below, or those columns would not exist yet.
            this.TableGrid.InitGridColumns();
            this.TableGrid.MainGridView.OptionsBehavior.Editable = true;
            // Fills the list editors of the two List-type columns from the enum types, so the
            // cells offer fixed choices.
            ComboxUtil.InitializeEnumType(this.TableGrid.MainGridView.Columns["Gender"].ColumnEdit,
                typeof(EnumGenderList));
            ComboxUtil.InitializeEnumType(this.TableGrid.MainGridView.Columns["Duration"].ColumnEdit,
                 typeof(EnumDurationList));
            this.TableGrid.MainGridView.ValidatingEditor += (sender, e) =>
            {
                // Skips row handles below zero, which are not data rows. Blank or whitespace input
                // is also skipped, so clearing a cell is not written into the row by this handler.
                if (this.TableGrid.MainGridView.FocusedRowHandle < 0 ||
                     (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString())))
                    return;
                DataRow dr = this.TableGrid.MainGridView.GetDataRow(this.TableGrid.MainGridView.FocusedRowHandle);
                dr.BeginEdit();
                // Only the nine listed fields are copied; any other focused column, such as the
                // hidden ID, leaves the row untouched.
                switch (this.TableGrid.MainGridView.FocusedColumn.FieldName)
                {
                    case "Researcher":
                        dr["Researcher"] = e.Value;
                        break;
                    case "Participant":
                        dr["Participant"] = e.Value;
                        break;
                    case "Cname":
                        dr["Cname"] = e.Value;
                        break;
                    case "Gender":
                        dr["Gender"] = e.Value;
                        break;
                    case "BirthDate":
                        dr["BirthDate"] = e.Value;
                        break;
                    case "Duration":
                        dr["Duration"] = e.Value;
                        break;
                    case "OrgName":
                        dr["OrgName"] = e.Value;
                        break;
                    case "InCharge":
                        dr["InCharge"] = e.Value;
                        break;
                    case "CheckName":
                        dr["CheckName"] = e.Value;
                        break;
                }
                dr.EndEdit();
            };
            // Money has no ReadOnly = false setting, unlike the other columns, and is filled only
            // by the handler below. Money and AssistantMoney carry Sum aggregates, which show once
            // ShowFooter is enabled.
            this.TitleGrid.GridConfig = new GridConfig()
            {
                Columns = new List<GridColumnConfig>() {
                new GridColumnConfig(){FieldName = "ID", Caption = "ID", Visible = false},
                new GridColumnConfig(){FieldName = "ExportProject", Caption = "支出科目", ReadOnly = false},
                new GridColumnConfig(){FieldName = "Count", Caption = "数量", ReadOnly = false},
                new GridColumnConfig(){FieldName = "PerPrice", Caption = "单价", ReadOnly = false},
                new GridColumnConfig(){FieldName = "Money", Caption = "金额",AggregateType=TallaTor.Enum.ColumnAggregateType.Sum},
                new GridColumnConfig(){FieldName = "AssistantMoney", Caption = "市卫健委资助额",Width = 150,ReadOnly = false,AggregateType=TallaTor.Enum.ColumnAggregateType.Sum},
                new GridColumnConfig(){FieldName = "Note", Caption = "备注", ReadOnly = false},
            }
            };
            this.TitleGrid.InitGridColumns();
            this.TitleGrid.MainGridView.OptionsBehavior.Editable = true;
            this.TitleGrid.MainGridView.OptionsView.ShowFooter = true;
            this.TitleGrid.MainGridView.ValidatingEditor += (sender, e) =>
            {
                // Unlike the members grid, this handler does not skip blank values; it reacts only
                // to Count and PerPrice edits.
                if (this.TitleGrid.MainGridView.FocusedRowHandle < 0)
                    return;
                if (this.TitleGrid.MainGridView.FocusedColumn.FieldName == "Count" ||
                    this.TitleGrid.MainGridView.FocusedColumn.FieldName == "PerPrice")
                {
                    DataRow dr = this.TitleGrid.MainGridView.GetDataRow(this.TitleGrid.MainGridView.FocusedRowHandle);
                    dr.BeginEdit();
                    // The new value is written into its own column first, so the product below
                    // uses it rather than the old cell value.
                    if (this.TitleGrid.MainGridView.FocusedColumn.FieldName == "Count")
                    {
                        dr["Count"] = e.Value.ConvertInt32();
                    }
                    else if (this.TitleGrid.MainGridView.FocusedColumn.FieldName == "PerPrice")
                    {
                        dr["PerPrice"] = e.Value.ConvertDecimal();
                    }
                    // Recomputes the line total on every Count or PerPrice edit. For example,
                    // Count 3 and PerPrice 12.5 give Money 37.5, and the footer Sum updates with
                    // it.
                    dr["Money"] = dr["Count"].ConvertInt32() * dr["PerPrice"].ConvertDecimal();
                    dr.EndEdit();
                }
            };

            // The yearly plan grid has only a year and a goal column, plus the hidden ID.
            this.YearGrid.GridConfig = new GridConfig()
            {
                Columns = new List<GridColumnConfig>() {
                new GridColumnConfig(){FieldName = "ID", Caption = "ID", Visible = false},
                new GridColumnConfig(){FieldName = "KeTiYear", Caption = "年度", ReadOnly = false},
                new GridColumnConfig(){FieldName = "YearPlanAndGoal", Caption = "目标", ReadOnly = false},
            }
            };
            this.YearGrid.InitGridColumns();
            this.YearGrid.MainGridView.OptionsBehavior.Editable = true;
            // Same guard-then-copy pattern as the members grid: row handles below zero and blank
            // input are ignored, and only the two listed fields are written.
            this.YearGrid.MainGridView.ValidatingEditor += (sender, e) =>
            {
                if (this.YearGrid.MainGridView.FocusedRowHandle < 0 ||
                  (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString())))
                    return;
                DataRow dr = this.YearGrid.MainGridView.GetDataRow(this.YearGrid.MainGridView.FocusedRowHandle);
                dr.BeginEdit();
                switch (this.YearGrid.MainGridView.FocusedColumn.FieldName)
                {
                    case "KeTiYear":
                        dr["KeTiYear"] = e.Value;
                        break;
                    case "YearPlanAndGoal":
                        dr["YearPlanAndGoal"] = e.Value;
                        break;
                }
                dr.EndEdit();
            };
        }

        /// <summary>
        /// Runs in this order: commit editor input, save the master row, save the three child
        /// tables, then close. Any exception is shown in a message box and leaves the form open
        /// with its in-memory edits intact.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes a value still held in a bound editor into MasterTable before it is saved;
                // without this, the last field typed could be lost.
                this.CurrencyManager.EndCurrentEdit();
                BusinessDbUtil.Save(MasterTable);
                // MemberTable, YearTable and TitleTable are passed together in this order, each
                // carrying the table name set in BindData.
                BusinessDbUtil.SaveChildTableList(new DataTable[] { MemberTable, YearTable, TitleTable });
                this.Close();
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    
        /// <summary>
        /// Appends an in-memory member row. PApplId marks the row as a policy research entry,
        /// Researcher defaults to 1 and Participant to 0, and PID links the row to the loaded
        /// project.
        /// </summary>
        private void bbiAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = MemberTable.NewRow();
            dr["PApplId"] = (int)EnumApplyFormCatetory.PolicyResearch;
            dr["Researcher"] = "1";
            dr["Participant"] = "0";
            dr["PID"] = ProjectId;
            MemberTable.Rows.Add(dr);
            // The grid is told to re-read its source so the new row appears.
            this.TableGrid.RefreshDataSource();
        }

        /// <summary>
        /// Deletion depends on row state. A row added since loading is removed outright because no
        /// stored record exists for it. A loaded row is only marked Deleted, so it stays in the
        /// table for the later save. Rows in any other state are left alone.
        /// </summary>
        private void bbiDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.TableGrid.MainGridView.FocusedRowHandle < 0)
                return;
            DataRow dr = this.TableGrid.MainGridView.GetDataRow(this.TableGrid.MainGridView.FocusedRowHandle);
            if (dr.RowState == DataRowState.Added)
            {
                MemberTable.Rows.Remove(dr);
            }
            else if (dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Unchanged)
            {
                dr.Delete();
                dr.EndEdit();
            }
        }

        /// <summary>
        /// Loading is deferred to Shown, so it runs after the form has been created and displayed.
        /// </summary>
        private void PolicyDetailForm_Shown(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Runs once per Shown event. It reads the master record and three child sets for
        /// ProjectId, binds each master column to its editor, and captures the binding manager that
        /// btnSave uses.
        /// </summary>
        private void BindData()
        {
            // Processes pending window messages so the form can finish painting before the
            // synchronous queries block the UI thread.
            Application.DoEvents();
            // A null id becomes an empty string, and each single quote is doubled so the id stays
            // inside the quoted literal; for example, a'b becomes a''b.
            string safeId = (ProjectId ?? string.Empty).Replace("'", "''");
            string selectSql = string.Format("SELECT * FROM PolicyResearch WHERE Guid='{0}'", safeId);
            MasterTable = BusinessDbUtil.GetDataTable(selectSql);
            // The save calls receive only DataTable objects, so this name, matching the queried
            // table, is the only table identity they carry. The same is done for each child table
            // below.
            MasterTable.TableName = "PolicyResearch";
            selectSql = string.Format("SELECT * FROM ResearchMembers WHERE PID='{0}'", safeId);
            MemberTable = BusinessDbUtil.GetDataTable(selectSql);
            MemberTable.TableName = "ResearchMembers";
            // Fills the members grid with the freshly loaded table; the add and delete handlers
            // work on this same instance.
            TableGrid.Refresh(MemberTable);
            selectSql = string.Format("SELECT * FROM Budget WHERE PID='{0}'", safeId);
            TitleTable = BusinessDbUtil.GetDataTable(selectSql);
            TitleTable.TableName = "Budget";
            TitleGrid.Refresh(TitleTable);
            selectSql = string.Format("SELECT * FROM YearlyPlan WHERE PID='{0}'", safeId);
            YearTable = BusinessDbUtil.GetDataTable(selectSql);
            YearTable.TableName = "YearlyPlan";
            YearGrid.Refresh(YearTable);

            // Lookup lists must be filled before the bindings below, so each bound value has a
            // matching entry to display.
            LookupUtil.Initialize(lueSex, typeof(EnumGenderList));
            LookupUtil.Initialize(lueXueLi, typeof(EnumXueLiList));
            LookupUtil.Initialize(lueDuration, typeof(EnumDurationList));
            LookupUtil.Initialize(lueNation, typeof(EnumNationList));
            LookupUtil.Initialize(lueOrgProperty, typeof(EnumOrgPropertyList));
            LookupUtil.Initialize(lueProjectType, typeof(EnumProjectCategoryList));

            // Every binding uses formatting and OnPropertyChanged, so each change in an editor is
            // written to MasterTable's current row immediately rather than on losing focus.
            teUserName.DataBindings.Add("EditValue", MasterTable, "Cname", true,
                 DataSourceUpdateMode.OnPropertyChanged);
            lueSex.DataBindings.Add("EditValue", MasterTable, "Gender", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            lueNation.DataBindings.Add("EditValue", MasterTable, "Nation", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            lueXueLi.DataBindings.Add("EditValue", MasterTable, "XueLi", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            deBirthDate.DataBindings.Add("EditValue", MasterTable, "BirthDate", true,
                      DataSourceUpdateMode.OnPropertyChanged);
            teDegree.DataBindings.Add("EditValue", MasterTable, "Degree", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            lueDuration.DataBindings.Add("EditValue", MasterTable, "Duration", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teZhiWu.DataBindings.Add("EditValue", MasterTable, "ZhiWu", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teUnit.DataBindings.Add("EditValue", MasterTable, "OrgName", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            tePartment.DataBindings.Add("EditValue", MasterTable, "Partment", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teShiye.DataBindings.Add("EditValue", MasterTable, "Profassion", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            tePhone.DataBindings.Add("EditValue", MasterTable, "ContactPhone", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            // tePhone is bound to ContactPhone and teContactPhone to ApplicationPhone; the column
            // names do not follow the editor names, so check this list before moving an editor.
            teContactPhone.DataBindings.Add("EditValue", MasterTable, "ApplicationPhone", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teFax.DataBindings.Add("EditValue", MasterTable, "Fax", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teAddress.DataBindings.Add("EditValue", MasterTable, "Address", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teEmail.DataBindings.Add("EditValue", MasterTable, "Email", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            lueOrgProperty.DataBindings.Add("EditValue", MasterTable, "OrgProperty", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teContactMan.DataBindings.Add("EditValue", MasterTable, "ContactMan", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teZipCode.DataBindings.Add("EditValue", MasterTable, "Zip", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teFax1.DataBindings.Add("EditValue", MasterTable, "ApplicationFax", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teResultTitle.DataBindings.Add("EditValue", MasterTable, "ResearchName", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teStartTime.DataBindings.Add("EditValue", MasterTable, "StartTime", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teEndTime.DataBindings.Add("EditValue", MasterTable, "EndTime", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            lueProjectType.DataBindings.Add("EditValue", MasterTable, "ProjectCategory", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teMoney.DataBindings.Add("EditValue", MasterTable, "ResearchMoney", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teResultContent.DataBindings.Add("EditValue", MasterTable, "ResearchContentAndResult", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teKeyword.DataBindings.Add("EditValue", MasterTable, "Keyword", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meLiTiYiJu.DataBindings.Add("EditValue", MasterTable, "Basis", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meKeTiSheJi.DataBindings.Add("EditValue", MasterTable, "ProjectSJ", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meKeTiWc.DataBindings.Add("EditValue", MasterTable, "FinishTypeAndCheckZB", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meXianYouTiaoJ.DataBindings.Add("EditValue", MasterTable, "GZTJAndHJBH", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meHeZuoXingShi.DataBindings.Add("EditValue", MasterTable, "CoprateTypeAndContent", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meHeZuoDanWei.DataBindings.Add("EditValue", MasterTable, "CoprateOrgSuggestion", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teHeDW.DataBindings.Add("EditValue", MasterTable, "InChargePersion1", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teDate1.DataBindings.Add("EditValue", MasterTable, "CheckDate", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            // The five funding boxes on the budget tab map to TotalMoney through TotalMoney4, in
            // the order total, first funder, host unit, superior department, other sources.
            teSourceSum.DataBindings.Add("EditValue", MasterTable, "TotalMoney", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teWeiShengJu.DataBindings.Add("EditValue", MasterTable, "TotalMoney1", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teYiTuoDanW.DataBindings.Add("EditValue", MasterTable, "TotalMoney2", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teShangji.DataBindings.Add("EditValue", MasterTable, "TotalMoney3", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teQita.DataBindings.Add("EditValue", MasterTable, "TotalMoney4", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teYuSuan.DataBindings.Add("EditValue", MasterTable, "YuSuanPersonCName", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teKeTiFuZ.DataBindings.Add("EditValue", MasterTable, "KeTiCName", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meKeTiYiTuo.DataBindings.Add("EditValue", MasterTable, "KeTiYiTuoDanWeiSuggestion", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teDate2.DataBindings.Add("EditValue", MasterTable, "KeTiYiTuoDanWeiCheckDate", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meShangJi.DataBindings.Add("EditValue", MasterTable, "UpGradeSuggeston", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teDate3.DataBindings.Add("EditValue", MasterTable, "UpGradeCheckDate", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            meWeiSheng.DataBindings.Add("EditValue", MasterTable, "WeiShengJuSuggestion", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            teDate4.DataBindings.Add("EditValue", MasterTable, "WeiShengJuCheckDate", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            // All bindings share the form's BindingContext and MasterTable, so this one manager
            // tracks the same current row for every editor.
            CurrencyManager = teUserName.BindingContext[MasterTable] as CurrencyManager;
        }

        /// <summary>
        /// Adds an in-memory budget line tagged like the member rows; Count, PerPrice and Money
        /// stay empty until they are edited in the grid.
        /// </summary>
        private void bbiAddKt_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = TitleTable.NewRow();
            dr["PApplId"] = (int)EnumApplyFormCatetory.PolicyResearch;
            dr["PID"] = ProjectId;
            TitleTable.Rows.Add(dr);
            this.TitleGrid.RefreshDataSource();
        }

        /// <summary>
        /// Uses the same state rule as member deletion: unsaved rows are removed, while loaded rows
        /// are marked Deleted for the save.
        /// </summary>
        private void bbiDeleteKt_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.TitleGrid.MainGridView.FocusedRowHandle < 0)
                return;
            DataRow dr = this.TitleGrid.MainGridView.GetDataRow(this.TitleGrid.MainGridView.FocusedRowHandle);
            if (dr.RowState == DataRowState.Added)
            {
                TitleTable.Rows.Remove(dr);
            }
            else if (dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Unchanged)
            {
                dr.Delete();
                dr.EndEdit();
            }
        }

        /// <summary>
        /// Adds a yearly plan row linked to the project by PID; unlike the other add handlers,
        /// PApplId is set from the literal 8.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = YearTable.NewRow();
            dr["PApplId"] = 8;
            dr["PID"] = ProjectId;
            YearTable.Rows.Add(dr);
            this.YearGrid.RefreshDataSource();
        }

        /// <summary>
        /// Uses the same state rule as the other delete handlers, applied to YearTable through the
        /// YearGrid focus.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.YearGrid.MainGridView.FocusedRowHandle < 0)
                return;
            DataRow dr = this.YearGrid.MainGridView.GetDataRow(this.YearGrid.MainGridView.FocusedRowHandle);
            if (dr.RowState == DataRowState.Added)
            {
                YearTable.Rows.Remove(dr);
            }
            else if (dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Unchanged)
            {
                dr.Delete();
                dr.EndEdit();
            }
        }
    }
}
