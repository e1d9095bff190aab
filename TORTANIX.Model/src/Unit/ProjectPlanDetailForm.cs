/*
 * Edits one project plan, held as a master table plus three child tables (members, yearly plan,
 * budget) that all share the project id. The constructor only sets up the three grids' columns and
 * editing hooks. Data is loaded when the form is first shown: BindData queries all four tables,
 * fills the grids, binds every single-value editor to the master table and captures its
 * CurrencyManager. Toolbar buttons add or remove child rows in memory only. Save commits the
 * pending master edit, writes the master table and then the child tables, and closes the form on
 * success; it therefore depends on Shown having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using TallaTor.Controls;
using TallaTor.Enum;
using TallaTor.Config;
using DevExpress.XtraGrid;
using TallaTor.Uitity;
using TORTANIX.Common;
using TORTANIX.Access;
using TallaTor.Common;

namespace TORTANIX.Model.Unit
{
    public partial class ProjectPlanDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the controls, keeps the id and configures the grids. No data is read here; the
        /// tables stay null until the Shown handler calls BindData.
        /// </summary>
        public ProjectPlanDetailForm(string projectId)
        {
            InitializeComponent();
            // ProjectId is used twice: BindData uses it to filter the master table by Guid and the
            // child tables by PID, and the add handlers write it into PID on every new child row.
            this.ProjectId = projectId;
            this.InitData();
        }

        /// <summary>
        /// Sets column layouts and editing behaviour for the member, yearly plan and budget grids.
        /// The data sources are attached later by BindData, so this part depends only on the column
        /// configuration, not on any loaded rows.
        /// </summary>
        private void InitData()
        {
            // The ID column is hidden but kept in the view. Researcher and Participant are check
            // boxes that store int values. Gender and Duration are combo boxes, filled just below.
            this.TableGrid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>{
               new GridColumnConfig() { FieldName="ID",Caption="ID" ,Visible=false},
                new GridColumnConfig() { FieldName="Researcher",Caption="课题主要研究人员",Width=150,ReadOnly=false,ControlType=ColumnControlType.CheckEdit,XmlDataType="int"},
                 new GridColumnConfig() { FieldName="Participant",Caption="课题参加人员" ,Width=120,ReadOnly=false,ControlType=ColumnControlType.CheckEdit,XmlDataType="int"},
                new GridColumnConfig() { FieldName="Cname",Caption="姓名",ReadOnly=false},
                new GridColumnConfig() { FieldName="Gender",Caption="性别",ReadOnly=false,ControlType=ColumnControlType.ComboBox},
                new GridColumnConfig() { FieldName="BirthDate",Caption="出生年月",ReadOnly=false,ControlType=ColumnControlType.DateEdit},
                 new GridColumnConfig() { FieldName="Duration",Caption="职称（职务）",ReadOnly=false,ControlType=ColumnControlType.ComboBox},
                 new GridColumnConfig() { FieldName="InCharge",Caption="分工",ReadOnly=false},
                 new GridColumnConfig() { FieldName="OrgName",Caption="单位（部门）",ReadOnly=false},
                new GridColumnConfig() { FieldName="WorkMonth",Caption="每年从事本项目的工作月数",ReadOnly=false},
                new GridColumnConfig() { FieldName="CheckName",Caption="本人签名",Width=150,ReadOnly=false}
               }
            };
            // InitGridColumns must run before the Columns["Gender"] and Columns["Duration"]
            // lookups below, because those look up the columns by field name and so need them to
            // exist.
            this.TableGrid.InitGridColumns();
            this.TableGrid.MainGridView.OptionsBehavior.Editable = true;
            // Fills each combo column's editor with the items of an enum type, so a cell holds a
            // value from that list.
            ComboxUtil.InitializeEnumType(this.TableGrid.MainGridView.Columns["Gender"].ColumnEdit, typeof(EnumGenderList));
            ComboxUtil.InitializeEnumType(this.TableGrid.MainGridView.Columns["Duration"].ColumnEdit, typeof(EnumDurationList));
            // After the grid has validated an editor value, copies it into the focused DataRow,
            // inside BeginEdit/EndEdit, under the column of the same name.
            this.TableGrid.MainGridView.ValidatingEditor += (sender, e) =>
            {
                // Does nothing when no data row is focused (a negative handle) or when the value
                // is null, empty or only whitespace. Clearing a cell therefore does not pass
                // through this copy.
                if (TableGrid.MainGridView.FocusedRowHandle < 0 || e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString())) return;
                DataRow row = TableGrid.MainGridView.GetDataRow(TableGrid.MainGridView.FocusedRowHandle);
                row.BeginEdit();
                // Only the field names listed as cases are written. Any other focused column falls
                // through without a write, and EndEdit still runs.
                switch (TableGrid.MainGridView.FocusedColumn.FieldName)
                {
                    case "Researcher":
                        row["Researcher"] = e.Value;
                        break;
                    case "Participant":
                        row["Participant"] = e.Value;
                        break;
                    case "Cname":
                        row["Cname"] = e.Value;
                        break;
                    case "Gender":
                        row["Gender"] = e.Value;
                        break;
                    case "BirthDate":
                        row["BirthDate"] = e.Value;
                        break;
                    case "Duration":
                        row["Duration"] = e.Value;
                        break;
                    case "Degree":
                        row["Degree"] = e.Value;
                        break;
                    case "OrgName":
                        row["OrgName"] = e.Value;
                        break;
                    case "InCharge":
                        row["InCharge"] = e.Value;
                        break;
                    case "WorkMonth":
                        row["WorkMonth"] = e.Value;
                        break;
                    case "CheckName":
                        row["CheckName"] = e.Value;
                        break;
                }
                // EndEdit closes the edit opened above, so the row leaves edit mode whichever case
                // matched.
                row.EndEdit();
            };

            //年度计划
            this.YearGrid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>{
               new GridColumnConfig() { FieldName="ID",Caption="ID" ,Visible=false},
                new GridColumnConfig() { FieldName="KeTiYear",Caption="年度",ReadOnly=false},
                new GridColumnConfig() { FieldName="YearPlanAndGoal",Caption="目标",ReadOnly=false}
               }
            };
            // Same order as the member grid: columns are built first, then editing is turned on
            // and the validating hook is attached.
            this.YearGrid.InitGridColumns();
            this.YearGrid.MainGridView.OptionsBehavior.Editable = true;
            this.YearGrid.MainGridView.ValidatingEditor += (sender, e) =>
            {
                // Same early exits as the member grid: no focused data row, or a value that is
                // null or whitespace, means nothing is written.
                if (YearGrid.MainGridView.FocusedRowHandle < 0 || e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString())) return;
                DataRow row = YearGrid.MainGridView.GetDataRow(YearGrid.MainGridView.FocusedRowHandle);
                row.BeginEdit();
                switch (YearGrid.MainGridView.FocusedColumn.FieldName)
                {
                    case "KeTiYear":
                        row["KeTiYear"] = e.Value;
                        break;
                    case "YearPlanAndGoal":
                        row["YearPlanAndGoal"] = e.Value;
                        break;
                }
                row.EndEdit();
            };


            // Budget grid. Money and MoneySum are marked for summation; turning on the footer
            // below makes those totals visible. Money is set up without ReadOnly=false.
            this.TitleGrid.GridConfig = new GridConfig
            {
                 Columns=new List<GridColumnConfig>{
           new GridColumnConfig() { FieldName="ID",Caption="ID" ,Visible=false},
            new GridColumnConfig() { FieldName="ExportProject",Caption="支出科目",ReadOnly=false},
            new GridColumnConfig() { FieldName="AssistantMoney",Caption="示例市卫生委员会资助",ReadOnly=false},
             new GridColumnConfig() { FieldName="PerPrice",Caption="单位自筹资金",ReadOnly=false},
              new GridColumnConfig() { FieldName="Money",Caption="其他", AggregateType=ColumnAggregateType.Sum},
            new GridColumnConfig() { FieldName="MoneySum",Caption="合计",Width=150,ReadOnly=false, AggregateType=ColumnAggregateType.Sum}
          }
            };
            this.TitleGrid.InitGridColumns();
            this.TitleGrid.MainGridView.OptionsBehavior.Editable = true;
            this.TitleGrid.MainGridView.OptionsView.ShowFooter = true;
            this.TitleGrid.MainGridView.ValidatingEditor += (sender, e) =>
            {
                // Rows are changed only when the focused column is Count or PerPrice; edits in
                // other columns leave the row and MoneySum untouched here.
                if (TitleGrid.MainGridView.FocusedRowHandle < 0) return;
                if (TitleGrid.MainGridView.FocusedColumn.FieldName == "Count" || TitleGrid.MainGridView.FocusedColumn.FieldName == "PerPrice")
                {
                    DataRow row = TitleGrid.MainGridView.GetDataRow(TitleGrid.MainGridView.FocusedRowHandle);
                    row.BeginEdit();
                    if (TitleGrid.MainGridView.FocusedColumn.FieldName == "Count")
                    {
                        // e.Value is converted before it is stored, so the row holds a number
                        // rather than editor text.
                        row["Count"] = e.Value.ConvertInt32();
                    }
                    else if (this.TitleGrid.MainGridView.FocusedColumn.FieldName == "PerPrice")
                    {
                        // The value is stored as a decimal before the total is recomputed, so the
                        // sum below sees the new amount rather than the old one.
                        row["PerPrice"] = e.Value.ConvertDecimal();
                    }
                    // MoneySum (合计) is recomputed from the row after the new value has been
                    // written, as subsidy + own funds + other funds; Money (其他) is kept. For
                    // example, 1, 2.5 and 3 give MoneySum 6.5. The footer shows sums for Money and
                    // MoneySum.
                    row["MoneySum"] = row["AssistantMoney"].ConvertDecimal() + row["PerPrice"].ConvertDecimal() + row["Money"].ConvertDecimal();
                    // Ends the edit opened before the write, so the new PerPrice or Count and the
                    // new MoneySum are committed together.
                    row.EndEdit();
                }
            };


        }


        /// <summary>
        /// Holds the rows read by Guid; every single-value editor binds to it. This property and
        /// the three child tables below are null until BindData runs.
        /// </summary>
        private DataTable MasterTable { get; set; }
        /// <summary>
        /// Child rows of the project: members, budget lines and yearly plan lines, each read by PID
        /// and shown in TableGrid, TitleGrid and YearGrid.
        /// </summary>
        private DataTable MemberTable { get; set; }
        private DataTable TitleTable { get; set; }
        private DataTable YearTable { get; set; }
        private String ProjectId { get; set; }
        /// <summary>
        /// Taken from the master table's binding in BindData. It is null before the form has been
        /// shown.
        /// </summary>
        private System.Windows.Forms.CurrencyManager CurrencyManager { get; set; }

        /// <summary>
        /// EndCurrentEdit pushes any value still in an editor into the master row before saving.
        /// The master table is written first, then the child tables in the order members, yearly
        /// plan, budget. The form closes only if none of these calls throws; otherwise the message
        /// is shown and the form stays open with its in-memory data.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                this.CurrencyManager.EndCurrentEdit();
                BusinessDbUtil.Save(this.MasterTable);
                BusinessDbUtil.SaveChildTableList(new DataTable[] { this.MemberTable,this.YearTable, this.TitleTable});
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
        /// Adds a member row in memory: PApplId is 1, the researcher box is ticked, the participant
        /// box is not, and PID links the row to this project. RefreshDataSource makes the grid show
        /// the new row. Nothing is written until Save.
        /// </summary>
        private void bbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = MemberTable.NewRow();
            row["PApplId"] = 1;
            row["Researcher"] = "1";
            row["Participant"] = "0";
            row["PID"] = this.ProjectId;
            this.MemberTable.Rows.Add(row);
            this.TableGrid.RefreshDataSource();

        }

        /// <summary>
        /// A row that was added in this session and never saved is removed from the table outright.
        /// A row loaded from the database (Unchanged or Modified) is only marked Deleted and stays
        /// in the table. Rows in any other state are left alone, and nothing happens when no data
        /// row is focused.
        /// </summary>
        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.TableGrid.MainGridView.FocusedRowHandle < 0) return;
            System.Data.DataRow row = this.TableGrid.MainGridView.GetDataRow(this.TableGrid.MainGridView.FocusedRowHandle);
            if (row.RowState == System.Data.DataRowState.Added)
            {
                this.MemberTable.Rows.Remove(row);
            }
            else if (row.RowState == System.Data.DataRowState.Modified || row.RowState == System.Data.DataRowState.Unchanged)
            {
                row.Delete();
                row.EndEdit();
            }
        }


        /// <summary>
        /// Loading runs in Shown rather than the constructor, so the window is already on screen
        /// when the queries start.
        /// </summary>
        private void ProjectPlanDetailForm_Shown(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Doubles every single quote so the id can sit inside a single-quoted SQL literal; null
        /// becomes an empty string. For example, ab'c becomes ab''c.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private void BindData()
        {
            // Processes pending window messages, such as painting the newly shown form, before the
            // blocking queries below.
            System.Windows.Forms.Application.DoEvents();
            // Each query embeds the escaped project id in quotes. The master table is filtered by
            // Guid and the three child tables by PID, and each DataTable is given the name of the
            // table it was read from.
            this.MasterTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM BureauLevelProjectPlan WHERE Guid='{0}'", EscapeSql(this.ProjectId)));
            this.MasterTable.TableName = "BureauLevelProjectPlan";
            this.MemberTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM ResearchMembers WHERE PID='{0}'", EscapeSql(this.ProjectId)));
            this.MemberTable.TableName = "ResearchMembers";
            // Refresh attaches the freshly read table to the grid, so grid edits change
            // MemberTable directly; the same holds for the budget and yearly grids below.
            this.TableGrid.Refresh(this.MemberTable);

            this.TitleTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM Budget WHERE PID='{0}'", EscapeSql(this.ProjectId)));
            this.TitleTable.TableName = "Budget";
            this.TitleGrid.Refresh(this.TitleTable);

            this.YearTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM YearlyPlan WHERE PID='{0}'", EscapeSql(this.ProjectId)));
            this.YearTable.TableName = "YearlyPlan";
            this.YearGrid.Refresh(this.YearTable);

            // Fills the four lookup editors from enum types before they are bound, so the bound
            // values have items to match.
            LookupUtil.Initialize(this.lueSex, typeof(EnumGenderList));
            LookupUtil.Initialize(this.lueXueLi, typeof(EnumXueLiList));
            LookupUtil.Initialize(this.lueDuration, typeof(EnumDurationList));
            LookupUtil.Initialize(this.lueProjectType, typeof(EnumResearchTypeList));



            // Every binding uses formatting and OnPropertyChanged, so each change in an editor is
            // written to the master table's current row at once rather than when focus leaves.
            // Each editor maps to exactly one column.
            this.teUserName.DataBindings.Add("EditValue", this.MasterTable, "Cname", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lueSex.DataBindings.Add("EditValue", this.MasterTable, "Gender", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lueXueLi.DataBindings.Add("EditValue", this.MasterTable, "XueLi", true, DataSourceUpdateMode.OnPropertyChanged);
            this.deBirthDate.DataBindings.Add("EditValue", this.MasterTable, "BirthDate", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teDegree.DataBindings.Add("EditValue", this.MasterTable, "Degree", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lueDuration.DataBindings.Add("EditValue", this.MasterTable, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teZhiWu.DataBindings.Add("EditValue", this.MasterTable, "ZhiWu", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teUnit.DataBindings.Add("EditValue", this.MasterTable, "OrgName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tePartment.DataBindings.Add("EditValue", this.MasterTable, "Department", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teShiye.DataBindings.Add("EditValue", this.MasterTable, "Profassion", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teResultTitle.DataBindings.Add("EditValue", this.MasterTable, "ResearchName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lueProjectType.DataBindings.Add("EditValue", this.MasterTable, "ResearchType", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teSxxK.DataBindings.Add("EditValue", this.MasterTable, "ResearchXueKe", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teCode0.DataBindings.Add("EditValue", this.MasterTable, "ResearchXueKeCode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teSxxK1.DataBindings.Add("EditValue", this.MasterTable, "ResearchRelatedXueKe1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teCode1.DataBindings.Add("EditValue", this.MasterTable, "ResearchRelatedXueKeCode1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teSxxK2.DataBindings.Add("EditValue", this.MasterTable, "ResearchRelatedXueKe2", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teCode2.DataBindings.Add("EditValue", this.MasterTable, "ResearchRelatedXueKeCode2", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teSxxK3.DataBindings.Add("EditValue", this.MasterTable, "ResearchRelatedXueKe3", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teCode3.DataBindings.Add("EditValue", this.MasterTable, "ResearchRelatedXueKeCode3", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teMoney.DataBindings.Add("EditValue", this.MasterTable, "ResearchMoney", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teResultContent.DataBindings.Add("EditValue", this.MasterTable, "ResearchContentAndResult", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meLiTiYiJu.DataBindings.Add("EditValue", this.MasterTable, "Basis", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meKeTiSheJi.DataBindings.Add("EditValue", this.MasterTable, "TechDifficulty", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meKeTiWc.DataBindings.Add("EditValue", this.MasterTable, "FinishTypeAndCheckZB", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meXianYouTiaoJ.DataBindings.Add("EditValue", this.MasterTable, "GZTJAndHJBH", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meXiaoyiFenXi.DataBindings.Add("EditValue", this.MasterTable, "XiaoYiFenXi", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meCgyy.DataBindings.Add("EditValue", this.MasterTable, "ResultAndAppOrg", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meHeZuoDanWei.DataBindings.Add("EditValue", this.MasterTable, "Suggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teFuzeren1.DataBindings.Add("EditValue", this.MasterTable, "InChargePersion", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teDate1.DataBindings.Add("EditValue", this.MasterTable, "SuggestionDate", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meHzxs.DataBindings.Add("EditValue", this.MasterTable, "CoprateTypeAndContent", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meHezuoYj.DataBindings.Add("EditValue", this.MasterTable, "CoprateOrgSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teFuzeren2.DataBindings.Add("EditValue", this.MasterTable, "InChargePersion1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teDate2.DataBindings.Add("EditValue", this.MasterTable, "CheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meExplain.DataBindings.Add("EditValue", this.MasterTable, "RemarksOrBasis", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meKeTiYiTuo.DataBindings.Add("EditValue", this.MasterTable, "KeTiYiTuoDanWeiSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teDate3.DataBindings.Add("EditValue", this.MasterTable, "KeTiYiTuoDanWeiCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meShangJi.DataBindings.Add("EditValue", this.MasterTable, "UpGradeSuggeston", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teDate4.DataBindings.Add("EditValue", this.MasterTable, "UpGradeCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            this.meWeiSheng.DataBindings.Add("EditValue", this.MasterTable, "WeiShengJuSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teDate5.DataBindings.Add("EditValue", this.MasterTable, "WeiShengJuCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            // All editors bind to the same master table, so the CurrencyManager taken through
            // teUserName manages the same current row for every editor. btnSave_Click relies on it
            // to commit the last edit.
            this.CurrencyManager = this.teUserName.BindingContext[this.MasterTable] as System.Windows.Forms.CurrencyManager;
        }

        /// <summary>
        /// Adds a budget row in memory, tagged with PApplId from the enum value cast to int and
        /// with this project's id as PID. It is saved only through Save.
        /// </summary>
        private void bbiAddKt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = TitleTable.NewRow();
            row["PApplId"] = (int)EnumApplyFormCatetory.JujiKeTiPlan;
            row["PID"] = this.ProjectId;
            this.TitleTable.Rows.Add(row);
            this.TitleGrid.RefreshDataSource();
        }

        /// <summary>
        /// Same delete rule as the member grid: unsaved added rows are removed, and loaded rows are
        /// marked Deleted.
        /// </summary>
        private void bbiDeleteKt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.TitleGrid.MainGridView.FocusedRowHandle < 0) return;
            System.Data.DataRow row = this.TitleGrid.MainGridView.GetDataRow(this.TitleGrid.MainGridView.FocusedRowHandle);
            if (row.RowState == System.Data.DataRowState.Added)
            {
                this.TitleTable.Rows.Remove(row);
            }
            else if (row.RowState == System.Data.DataRowState.Modified || row.RowState == System.Data.DataRowState.Unchanged)
            {
                row.Delete();
                row.EndEdit();
            }
        }

        /// <summary>
        /// Adds a yearly plan row in memory, with the same PApplId and PID values as a new budget
        /// row.
        /// </summary>
        private void bbiAddYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = YearTable.NewRow();
            row["PApplId"] = (int)EnumApplyFormCatetory.JujiKeTiPlan;
            row["PID"] = this.ProjectId;
            this.YearTable.Rows.Add(row);
            this.YearGrid.RefreshDataSource();
        }

        /// <summary>
        /// Same delete rule as the other two grids, applied to the yearly plan table.
        /// </summary>
        private void bbiDeleteYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.YearGrid.MainGridView.FocusedRowHandle < 0) return;
            System.Data.DataRow row = this.YearGrid.MainGridView.GetDataRow(this.YearGrid.MainGridView.FocusedRowHandle);
            if (row.RowState == System.Data.DataRowState.Added)
            {
                this.YearTable.Rows.Remove(row);
            }
            else if (row.RowState == System.Data.DataRowState.Modified || row.RowState == System.Data.DataRowState.Unchanged)
            {
                row.Delete();
                row.EndEdit();
            }
        }


    }
}
