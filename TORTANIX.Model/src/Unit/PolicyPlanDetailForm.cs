/*
 * Shows one policy research plan record for editing and saves it together with its member, budget
 * and yearly-plan child rows. The constructor sets up the columns and cell-edit handlers of the
 * three grids. Data loads only when the form is first shown: BindData reads the master row and
 * each child table by the project id and binds every editor on the tabs to a master-table column.
 * The toolbar buttons add rows stamped with the project id or delete the focused row. Save first
 * commits the pending master edit through the CurrencyManager captured in BindData, then writes
 * the master table and the three child tables.
 */
using DevExpress.XtraEditors;
using TallaTor.Config;
using TallaTor.Controls;
using TallaTor.Enum;
using TallaTor.Uitity;
using TORTANIX.Access;
using TORTANIX.Common;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

namespace TORTANIX.Model.Unit
{
    public partial class PolicyPlanDetailForm : XtraForm
    {
        //项申请表
        private DataTable MasterTable { get; set; }
        //项目组成员
        private DataTable MemberTable { get; set; }
        //课题支出预算
        private DataTable TitleTable { get; set; }
        // 课题进度
        private DataTable YearTable { get; set; }

        /// <summary>
        /// Matched against Guid in PolicyResearchPlan and against PID in the three child tables. It
        /// is also copied into PID of every row the add buttons create, which links new child rows
        /// to this plan.
        /// </summary>
        private String ProjectId { get; set; }

        /// <summary>
        /// Assigned only at the end of BindData, which runs from the Shown handler, so it is null
        /// before the form has been shown; btnSave_Click relies on it.
        /// </summary>
        private System.Windows.Forms.CurrencyManager CurrencyManager { get; set; }

        /// <summary>
        /// InitializeComponent must run before InitData, because InitData configures the grid
        /// controls it creates. No database access happens here; loading waits for the Shown event.
        /// </summary>
        public PolicyPlanDetailForm(String projectId)
        {
            InitializeComponent();
            ProjectId = projectId;
            InitData();
        }

        /// <summary>
        /// Builds the column layout and the edit handler of each grid. It needs no data, so the
        /// tables are attached to the grids later in BindData.
        /// </summary>
        private void InitData()
        {
            #region 项目组成员

            // Member grid: Researcher and Participant are checkbox columns typed as int, and
            // Gender and Duration are combo columns filled from enums below.
            TableGrid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>
                            {
                                  new GridColumnConfig {FieldName = "ID", Caption = "ID",Visible = false},
                                  new GridColumnConfig {FieldName = "Researcher", Caption = "课题主要研究人员", Width=150,ReadOnly = false,ControlType=TallaTor.Enum.ColumnControlType.CheckBox,XmlDataType="int"},
                                  new GridColumnConfig {FieldName = "Participant", Caption = "课题参加人员", Width=120,ReadOnly = false,ControlType=TallaTor.Enum.ColumnControlType.CheckBox,XmlDataType="int"},
                                  new GridColumnConfig {FieldName = "Cname", Caption = "姓名",ReadOnly = false},
                                  new GridColumnConfig {FieldName = "Gender", Caption = "性别",ReadOnly = false,ControlType  = ColumnControlType.ComboBox},
                                  new GridColumnConfig {FieldName = "BirthDate", Caption = "出生年月",ReadOnly = false,ControlType=ColumnControlType.Date},
                                  new GridColumnConfig {FieldName = "Duration", Caption = "职称（职务）",ReadOnly = false,ControlType  = ColumnControlType.ComboBox},
                                  new GridColumnConfig {FieldName = "OrgName", Caption = "单位（部门）",ReadOnly = false},
                                  new GridColumnConfig {FieldName = "InCharge", Caption = "分工",ReadOnly = false},
                                  new GridColumnConfig {FieldName = "CheckName", Caption = "本人签名", Width=150,ReadOnly = false},
                            }
            };
            TableGrid.InitGridColumns();
            TableGrid.MainGridView.OptionsBehavior.Editable = true;

            // Looks up the Gender and Duration columns by field name after InitGridColumns, then
            // loads their combo editors with the values of the two enum types.
            ComboxUtil.InitializeEnumType(TableGrid.MainGridView.Columns["Gender"].ColumnEdit, typeof(EnumGenderList));
            ComboxUtil.InitializeEnumType(TableGrid.MainGridView.Columns["Duration"].ColumnEdit, typeof(EnumDurationList));

            // Copies an accepted cell value into the focused row's column of the same name,
            // wrapped in BeginEdit/EndEdit so the row records the change.
            TableGrid.MainGridView.ValidatingEditor += delegate(object sender, BaseContainerValidateEditorEventArgs e)
            {
                // A negative focused handle (such as a new-item or group row) has no DataRow, and
                // empty or whitespace values are skipped, so nothing is written to the row here in
                // those cases.
                if (TableGrid.MainGridView.FocusedRowHandle < 0 || e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString())) return;

                var rowView = TableGrid.MainGridView.GetDataRow(TableGrid.MainGridView.FocusedRowHandle);
                rowView.BeginEdit();
                // Only the nine listed field names are handled; any other focused column, such as
                // the hidden ID, leaves the row unchanged.
                switch (TableGrid.MainGridView.FocusedColumn.FieldName)
                {
                    case "Researcher":// 课题主要研究人员成员
                        rowView["Researcher"] = e.Value;
                        break;
                    case "Participant":// 课题参加人员
                        rowView["Participant"] = e.Value;
                        break;
                    case "Cname":// 姓名
                        rowView["Cname"] = e.Value;
                        break;
                    case "Gender":// 性别
                        rowView["Gender"] = e.Value;
                        break;
                    case "BirthDate":// 出生年月
                        rowView["BirthDate"] = e.Value;
                        break;
                    case "Duration"://职称（职务）
                        rowView["Duration"] = e.Value;
                        break;
                    case "OrgName":// 单位（部门）
                        rowView["OrgName"] = e.Value;
                        break;
                    case "InCharge":// 分工
                        rowView["InCharge"] = e.Value;
                        break;
                    case "CheckName":// 本人签名
                        rowView["CheckName"] = e.Value;
                        break;
                }
                rowView.EndEdit();
            };
            #endregion
            #region 课题支出预算
            // Budget grid: Money is the one column not marked editable, because the handler below
            // computes it. Money and AssistantMoney carry Sum aggregates that appear in the
            // footer.
            TitleGrid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>
                            {
                                  new GridColumnConfig {FieldName = "ID", Caption = "ID",Visible = false},
                                  new GridColumnConfig {FieldName = "ExportProject", Caption = "支出科目",ReadOnly = false},
                                  new GridColumnConfig {FieldName = "Count", Caption = "数量",ReadOnly = false},
                                  new GridColumnConfig {FieldName = "PerPrice", Caption = "单价",ReadOnly = false},
                                  new GridColumnConfig {FieldName = "Money", Caption = "金额",AggregateType = ColumnAggregateType.Sum},
                                  new GridColumnConfig {FieldName = "AssistantMoney", Caption = "市卫健委资助额", Width=150,ReadOnly = false,AggregateType = ColumnAggregateType.Sum},
                                  new GridColumnConfig {FieldName = "Note", Caption = "备注",ReadOnly = false},
                            }
            };
            TitleGrid.InitGridColumns();
            TitleGrid.MainGridView.OptionsBehavior.Editable = true;
            // 显示底部合计栏
            TitleGrid.MainGridView.OptionsView.ShowFooter = true;
            // Handles only edits to Count or PerPrice; edits to other columns get no extra
            // handling here.
            TitleGrid.MainGridView.ValidatingEditor += delegate(object sender, BaseContainerValidateEditorEventArgs e)
            {
                if (TitleGrid.MainGridView.FocusedRowHandle < 0) return;
                if (TitleGrid.MainGridView.FocusedColumn.FieldName == "Count" || TitleGrid.MainGridView.FocusedColumn.FieldName == "PerPrice")
                {
                    var rowView = TitleGrid.MainGridView.GetDataRow(TitleGrid.MainGridView.FocusedRowHandle);
                    rowView.BeginEdit();
                    if (TitleGrid.MainGridView.FocusedColumn.FieldName == "Count")
                    {// 数量
                        // The edited value is converted and stored first, so the Money product
                        // below already uses the new value.
                        rowView["Count"] = e.Value.ConvertInt32();
                    }
                    else if (TitleGrid.MainGridView.FocusedColumn.FieldName == "PerPrice")
                    {// 单价
                        rowView["PerPrice"] = e.Value.ConvertDecimal();
                    }
                    // Money = Count × PerPrice from the row's current values; for example,
                    // entering Count 3 on a row whose PerPrice is 12.5 gives Money 37.5.
                    rowView["Money"] = rowView["Count"].ConvertInt32() * rowView["PerPrice"].ConvertDecimal();
                    rowView.EndEdit();
                }
            };
            #endregion
            #region 课题进度
            // Yearly-plan grid: one row per year, holding a year and its plan and goal text.
            YearGrid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>
                            {
                                  new GridColumnConfig {FieldName = "ID", Caption = "ID",Visible = false},
                                  new GridColumnConfig {FieldName = "KeTiYear", Caption = "年度",ReadOnly = false},
                                  new GridColumnConfig {FieldName = "YearPlanAndGoal", Caption = "目标",ReadOnly = false}
                            }
            };
            YearGrid.InitGridColumns();
            YearGrid.MainGridView.OptionsBehavior.Editable = true;
            // Follows the member grid's handler: blank values and negative row handles are
            // skipped, and only KeTiYear and YearPlanAndGoal are copied into the row.
            YearGrid.MainGridView.ValidatingEditor += delegate(object sender, BaseContainerValidateEditorEventArgs e)
            {
                if (YearGrid.MainGridView.FocusedRowHandle < 0 || e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString())) return;

                var rowView = YearGrid.MainGridView.GetDataRow(YearGrid.MainGridView.FocusedRowHandle);
                rowView.BeginEdit();
                switch (YearGrid.MainGridView.FocusedColumn.FieldName)
                {
                    case "KeTiYear":// 年度
                        rowView["KeTiYear"] = e.Value;
                        break;
                    case "YearPlanAndGoal":// 目标
                        rowView["YearPlanAndGoal"] = e.Value;
                        break;
                }
                rowView.EndEdit();
            };
            #endregion
        }
        
        /// <summary>
        /// On success the form closes. Any exception from the commit or the saves is shown in a
        /// message box, and the form stays open with the user's edits still in the tables.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes the pending edit of the current master row into MasterTable before the
                // table is saved.
                CurrencyManager.EndCurrentEdit();
                BusinessDbUtil.Save(MasterTable);
                // The child tables are saved in one call after the master row, in the order
                // members, budget, yearly plan.
                BusinessDbUtil.SaveChildTableList(new DataTable[] { MemberTable, TitleTable, YearTable });
                Close();
            }
            catch(Exception ex)
            {
                MsgBox.Show(ex.Message);
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Creates a member row linked to this plan, checked as a main researcher and unchecked as
        /// a participant, and adds it to MemberTable.
        /// </summary>
        private void bbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = MemberTable.NewRow();
            row["PApplId"] = (int)EnumApplyFormCatetory.ZhengceYanjiuPlan;
            row["Researcher"] = "1";
            row["Participant"] = "0";
            row["PID"] = ProjectId;
            MemberTable.Rows.Add(row);

            // Makes the grid show the row just added to its bound table.
            TableGrid.RefreshDataSource();
        }

        /// <summary>
        /// Acts on the focused row only. A negative handle means no data row is focused, so the
        /// method returns.
        /// </summary>
        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (TableGrid.MainGridView.FocusedRowHandle < 0) return;
            DataRow row = TableGrid.MainGridView.GetDataRow(TableGrid.MainGridView.FocusedRowHandle);
            // A row added since loading is removed outright, since it has no stored copy to
            // delete.
            if (row.RowState == DataRowState.Added)
            {
                MemberTable.Rows.Remove(row);
            }
            else if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Unchanged)
            {
                // Loaded rows are marked Deleted and stay in the table with that state for the
                // later save. Rows already Deleted or Detached match neither branch and are left
                // alone.
                row.Delete();
                row.EndEdit();
            }
        }

        /// <summary>
        /// Loading runs when the form is first displayed instead of in the constructor.
        /// </summary>
        private void PolicyPlanDetailForm_Shown(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal of the queries in
        /// BindData; for example a'b becomes a''b. A null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void BindData()
        {
            // Processes pending window messages so the form can finish painting before the queries
            // below run.
            Application.DoEvents();

            // Reads the plan row whose Guid equals the project id. Each TableName is set to the
            // name of the table it was read from, and the save calls later receive these same
            // DataTable objects.
            MasterTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM PolicyResearchPlan WHERE Guid='{0}'", EscapeSql(ProjectId)));
            MasterTable.TableName = "PolicyResearchPlan";
            // 项目组成员
            MemberTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM ResearchMembers WHERE PID='{0}'", EscapeSql(ProjectId)));
            MemberTable.TableName = "ResearchMembers";
            // Attaches the loaded table to the grid configured in InitData; the budget and
            // yearly-plan grids are attached the same way below.
            TableGrid.Refresh(MemberTable);
            // 课题支出预算
            TitleTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM Budget WHERE PID='{0}'", EscapeSql(ProjectId)));
            TitleTable.TableName = "Budget";
            TitleGrid.Refresh(TitleTable);
            // 课题进度
            YearTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM YearlyPlan WHERE PID='{0}'", EscapeSql(ProjectId)));
            YearTable.TableName = "YearlyPlan";
            YearGrid.Refresh(YearTable);

            // 申请人
            LookupUtil.Initialize(lueSex, typeof(EnumGenderList));
            LookupUtil.Initialize(lueXueLi, typeof(EnumXueLiList));
            LookupUtil.Initialize(lueDuration, typeof(EnumDurationList));
            LookupUtil.Initialize(lueNation, typeof(EnumNationList));     
            LookupUtil.Initialize(lueOrgProperty, typeof(EnumOrgPropertyList));
            LookupUtil.Initialize(lueProjectType, typeof(EnumProjectCategoryList));
            // 申请人
            teUserName.DataBindings.Add("EditValue", MasterTable, "Cname", true, DataSourceUpdateMode.OnPropertyChanged);
            lueSex.DataBindings.Add("EditValue", MasterTable, "Gender", true, DataSourceUpdateMode.OnPropertyChanged);
            lueNation.DataBindings.Add("EditValue", MasterTable, "Nation", true, DataSourceUpdateMode.OnPropertyChanged);
            lueXueLi.DataBindings.Add("EditValue", MasterTable, "XueLi", true, DataSourceUpdateMode.OnPropertyChanged);
            deBirthDate.DataBindings.Add("EditValue", MasterTable, "BirthDate", true, DataSourceUpdateMode.OnPropertyChanged);
            teDegree.DataBindings.Add("EditValue", MasterTable, "Degree", true, DataSourceUpdateMode.OnPropertyChanged);
            lueDuration.DataBindings.Add("EditValue", MasterTable, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            teZhiWu.DataBindings.Add("EditValue", MasterTable, "ZhiWu", true, DataSourceUpdateMode.OnPropertyChanged);
            teUnit.DataBindings.Add("EditValue", MasterTable, "OrgName", true, DataSourceUpdateMode.OnPropertyChanged);
            tePartment.DataBindings.Add("EditValue", MasterTable, "Partment", true, DataSourceUpdateMode.OnPropertyChanged);
            teShiye.DataBindings.Add("EditValue", MasterTable, "Profassion", true, DataSourceUpdateMode.OnPropertyChanged);
            tePhone.DataBindings.Add("EditValue", MasterTable, "ContactPhone", true, DataSourceUpdateMode.OnPropertyChanged);
            teContactPhone.DataBindings.Add("EditValue", MasterTable, "ApplicationPhone", true, DataSourceUpdateMode.OnPropertyChanged);
            teFax.DataBindings.Add("EditValue", MasterTable, "Fax", true, DataSourceUpdateMode.OnPropertyChanged);
            teAddress.DataBindings.Add("EditValue", MasterTable, "Address", true, DataSourceUpdateMode.OnPropertyChanged);
            teEmail.DataBindings.Add("EditValue", MasterTable, "Email", true, DataSourceUpdateMode.OnPropertyChanged);
            lueOrgProperty.DataBindings.Add("EditValue", MasterTable, "OrgProperty", true, DataSourceUpdateMode.OnPropertyChanged);
            teContactMan.DataBindings.Add("EditValue", MasterTable,"ContactMan", true, DataSourceUpdateMode.OnPropertyChanged);
            teZipCode.DataBindings.Add("EditValue", MasterTable, "Zip", true, DataSourceUpdateMode.OnPropertyChanged);
            teFax1.DataBindings.Add("EditValue", MasterTable, "ApplicationFax", true, DataSourceUpdateMode.OnPropertyChanged);
            teResultTitle.DataBindings.Add("EditValue", MasterTable,"ResearchName", true, DataSourceUpdateMode.OnPropertyChanged);
            teStartTime.DataBindings.Add("EditValue", MasterTable,"StartTime", true, DataSourceUpdateMode.OnPropertyChanged);
            teEndTime.DataBindings.Add("EditValue", MasterTable,"EndTime", true, DataSourceUpdateMode.OnPropertyChanged);
            lueProjectType.DataBindings.Add("EditValue", MasterTable, "ProjectCategory", true, DataSourceUpdateMode.OnPropertyChanged);
            teMoney.DataBindings.Add("EditValue", MasterTable, "ResearchMoney", true, DataSourceUpdateMode.OnPropertyChanged);
            teResultContent.DataBindings.Add("EditValue", MasterTable, "ResearchContentAndResult", true, DataSourceUpdateMode.OnPropertyChanged);
            teKeyword.DataBindings.Add("EditValue", MasterTable, "Keyword", true, DataSourceUpdateMode.OnPropertyChanged);

            // 研究项目
            meLiTiYiJu.DataBindings.Add("EditValue", MasterTable, "Basis", true, DataSourceUpdateMode.OnPropertyChanged);
            meKeTiSheJi.DataBindings.Add("EditValue", MasterTable, "ProjectSJ", true, DataSourceUpdateMode.OnPropertyChanged);
            meKeTiWc.DataBindings.Add("EditValue", MasterTable, "FinishTypeAndCheckZB", true, DataSourceUpdateMode.OnPropertyChanged);

            // 研究经历
            meXianYouTiaoJ.DataBindings.Add("EditValue", MasterTable, "GZTJAndHJBH", true, DataSourceUpdateMode.OnPropertyChanged);
            meHeZuoXingShi.DataBindings.Add("EditValue", MasterTable, "CoprateTypeAndContent", true, DataSourceUpdateMode.OnPropertyChanged);
            meHeZuoDanWei.DataBindings.Add("EditValue", MasterTable, "CoprateOrgSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            teHeDW.DataBindings.Add("EditValue", MasterTable,"InChargePersion1", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate1.DataBindings.Add("EditValue", MasterTable, "CheckDate", true, DataSourceUpdateMode.OnPropertyChanged);

            // 课题经费
            teSourceSum.DataBindings.Add("EditValue", MasterTable, "TotalMoney", true, DataSourceUpdateMode.OnPropertyChanged);
            teWeiShengJu.DataBindings.Add("EditValue", MasterTable, "TotalMoney1", true, DataSourceUpdateMode.OnPropertyChanged);
            teYiTuoDanW.DataBindings.Add("EditValue", MasterTable,"TotalMoney2", true, DataSourceUpdateMode.OnPropertyChanged);
            teShangji.DataBindings.Add("EditValue", MasterTable, "TotalMoney3", true, DataSourceUpdateMode.OnPropertyChanged);
            teQita.DataBindings.Add("EditValue", MasterTable, "TotalMoney4", true, DataSourceUpdateMode.OnPropertyChanged);
            teYuSuan.DataBindings.Add("EditValue", MasterTable, "YuSuanPersonCName", true, DataSourceUpdateMode.OnPropertyChanged);
            teKeTiFuZ.DataBindings.Add("EditValue", MasterTable, "KeTiCName", true, DataSourceUpdateMode.OnPropertyChanged);

            // 申请单位意见
            meKeTiYiTuo.DataBindings.Add("EditValue", MasterTable, "KeTiYiTuoDanWeiSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate2.DataBindings.Add("EditValue", MasterTable, "KeTiYiTuoDanWeiCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            meShangJi.DataBindings.Add("EditValue", MasterTable, "UpGradeSuggeston", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate3.DataBindings.Add("EditValue", MasterTable, "UpGradeCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            meWeiSheng.DataBindings.Add("EditValue", MasterTable,"WeiShengJuSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate4.DataBindings.Add("EditValue", MasterTable, "WeiShengJuCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);

            // Taken from teUserName's binding context, which is the form's context unless a
            // control sets its own. It therefore holds the same current row as the bindings above,
            // and btnSave_Click ends its edit before saving.
            CurrencyManager = teUserName.BindingContext[MasterTable] as CurrencyManager;
        }
        #region 课题支出预算
        /// <summary>
        /// Adds a blank budget line linked to this plan. Count, PerPrice and Money stay empty until
        /// the user edits the row.
        /// </summary>
        private void bbiAddKt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = TitleTable.NewRow();
            row["PApplId"] = (int)EnumApplyFormCatetory.ZhengceYanjiuPlan;
            row["PID"] = ProjectId;
            TitleTable.Rows.Add(row);

            TitleGrid.RefreshDataSource();
        }

        /// <summary>
        /// Same rule as the member delete: rows added since loading are removed, and loaded rows
        /// are marked Deleted for the save.
        /// </summary>
        private void bbiDeleteKt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (TitleGrid.MainGridView.FocusedRowHandle < 0) return;
            DataRow row = TitleGrid.MainGridView.GetDataRow(TitleGrid.MainGridView.FocusedRowHandle);
            if (row.RowState == DataRowState.Added)
            {
                TitleTable.Rows.Remove(row);
            }
            else if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Unchanged)
            {
                row.Delete();
                row.EndEdit();
            }
        }
        #endregion
        #region 课题进度
        /// <summary>
        /// Adds a year row linked to this plan through PID, then refreshes the grid so it appears.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = YearTable.NewRow();
            row["PApplId"] = 8;
            row["PID"] = ProjectId;
            YearTable.Rows.Add(row);

            YearGrid.RefreshDataSource();

        }

        /// <summary>
        /// Same rule as the other deletes: unsaved rows are removed from YearTable, and loaded rows
        /// are marked Deleted.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (YearGrid.MainGridView.FocusedRowHandle < 0) return;
            DataRow row = YearGrid.MainGridView.GetDataRow(YearGrid.MainGridView.FocusedRowHandle);
            if (row.RowState == DataRowState.Added)
            {
                YearTable.Rows.Remove(row);
            }
            else if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Unchanged)
            {
                row.Delete();
                row.EndEdit();
            }
        }
        #endregion
    }
}
