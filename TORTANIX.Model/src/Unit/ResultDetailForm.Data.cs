/*
 * Edits one result-registration record and three related lists: research members, cooperating
 * units and evaluation experts. The constructor sets up the three editable grids and their cell
 * handlers. The data is loaded only when the form is first shown: BindData fills the four tables
 * by project id, hands the child tables to the grids, binds the master columns to the editors and
 * keeps the binding's currency manager. Add and delete buttons change the child tables in memory.
 * Save ends the pending master edit through that currency manager, then writes the master table
 * and then the child tables, and closes the form only if nothing throws.
 */
namespace TORTANIX.Model.Unit {
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using TORTANIX.Common;
    using TORTANIX.Model;
    using TallaTor.Config;
    using DevExpress.XtraEditors.Repository;
    using TallaTor.Controls;

    public partial class ResultDetailForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// The ResultRegister rows whose Guid equals the project id. The form's editors are bound
        /// to this table, so they edit its current row.
        /// </summary>
        private DataTable MasterTable { get; set; }

        /// <summary>
        /// The ResearchMembers rows for the project (PID filter), shown in TableGrid. Rows are
        /// added and deleted here by bbiAdd and bbiDelete.
        /// </summary>
        private DataTable MemberTable { get; set; }

        /// <summary>
        /// The CertificateCheckExpert rows for the project, shown in AssginGrid. bbiAddKt appends
        /// rows to it.
        /// </summary>
        private DataTable AssginTable { get; set; }

        /// <summary>
        /// The CooperateUnit rows for the project, shown in ResultGrid.
        /// </summary>
        private DataTable ResultTable { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        private string ProjectId { get; set; }

        /// <summary>
        /// Captured at the end of BindData from the binding context of MasterTable. btnSave uses it
        /// to push the editors' pending values into the master row, so it is null until the form
        /// has been shown.
        /// </summary>
        private CurrencyManager CurrencyManager { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid columns are configured here, but the data is read later in the Shown handler. Until
        /// then the table properties and CurrencyManager are null.
        /// </summary>
        public ResultDetailForm(string projectId) {
            InitializeComponent();
            this.ProjectId = projectId;
            this.InitData();
        }

        /// <summary>
        /// Sets up the three grids the same way: declare the columns, build them, make the view
        /// editable, then attach a ValidatingEditor handler. Each handler copies the editor's value
        /// straight into the focused DataRow.
        /// </summary>
        private void InitData() {
            // Member grid. ID is kept but hidden so rows still carry their key. Gender, Duration
            // and Degree use drop-down editors, which are filled below. IsForeignStudy is a
            // boolean editor over an int column.
            TableGrid.GridConfig = new GridConfig {
                Columns = new System.Collections.Generic.List<GridColumnConfig>{
                    new GridColumnConfig{FieldName = "ID", Caption="ID",Visible=false },
                    new GridColumnConfig{FieldName = "No", Caption="序号",ReadOnly=false },
                    new GridColumnConfig{FieldName = "Cname", Caption="姓名",Width=150,ReadOnly=false },
                     new GridColumnConfig{FieldName = "Gender", Caption="性别",Width=120,ReadOnly=false,ControlType=TallaTor.Enum.ColumnControlType.下拉列表 },
                      new GridColumnConfig{FieldName = "BirthDate", Caption="出生年月",  ReadOnly=false,ControlType=TallaTor.Enum.ColumnControlType.日期 },                    
                       new GridColumnConfig{FieldName = "Duration", Caption="技术职称",ReadOnly=false,ControlType=TallaTor.Enum.ColumnControlType.下拉列表 },
                       new GridColumnConfig{FieldName = "Degree", Caption="文化程度",ReadOnly=false,ControlType=TallaTor.Enum.ColumnControlType.下拉列表 },
                       new GridColumnConfig{FieldName = "IsForeignStudy", Caption="是否留学归国",ReadOnly=false,ControlType=TallaTor.Enum.ColumnControlType.布尔,XmlDataType="int" },
                       new GridColumnConfig{FieldName = "OrgName", Caption="工作单位",ReadOnly=false },
                       new GridColumnConfig{FieldName = "ResultsContribution", Caption="对成果创造性贡献",ReadOnly=false,Width=150 }
                }
            };
            // Creates the grid columns from GridConfig. The ColumnEdit lookups below rely on this
            // having run first, because the named columns exist only after this call.
            TableGrid.InitGridColumns();
            
            // Column ReadOnly flags only take effect once the view as a whole allows editing.
            TableGrid.MainGridView.OptionsBehavior.Editable=true;

	        // Fills the drop-down editors made for the 下拉列表 columns with the members of each enum.
	        ComboxUtil.InitializeEnumType(TableGrid.MainGridView.Columns["Gender"].ColumnEdit,typeof(EnumGenderList));
            ComboxUtil.InitializeEnumType(TableGrid.MainGridView.Columns["Duration"].ColumnEdit,typeof(EnumDurationList));
            ComboxUtil.InitializeEnumType(TableGrid.MainGridView.Columns["Degree"].ColumnEdit,typeof(EnumXueLiList));

            // Runs when a cell editor is validated. It writes the new value into the underlying
            // DataRow at once, without waiting for the grid to post it.
            TableGrid.MainGridView.ValidatingEditor += (sender, e) => {
                // Returns early on the new-item or group row (negative handle) and on null or
                // blank input. A cleared cell is therefore not written by this handler.
                if(TableGrid.MainGridView.FocusedRowHandle<0||e.Value==null||String.IsNullOrWhiteSpace(e.Value.ToString()))return;
                var row = TableGrid.MainGridView.GetDataRow(TableGrid.MainGridView.FocusedRowHandle);
                // The BeginEdit/EndEdit pair wraps the single assignment, so the row raises one
                // change for the edit.
                row.BeginEdit();
                // Only the listed field names are copied; any other focused column, such as the
                // hidden ID, leaves the row untouched.
                switch(TableGrid.MainGridView.FocusedColumn.FieldName){
                    case "No": row["No"] = e.Value; break;
                    case "Cname": row["Cname"] = e.Value; break;
                    case "Gender": row["Gender"] = e.Value; break;
                    case "BirthDate": row["BirthDate"] = e.Value; break;
                    case "Duration": row["Duration"] = e.Value; break;
                    case "Degree": row["Degree"] = e.Value; break;
                    case "IsForeignStudy": row["IsForeignStudy"] = e.Value; break;
                    case "OrgName": row["OrgName"] = e.Value; break;
                    case "ResultsContribution": row["ResultsContribution"] = e.Value; break;
                }               

                // Closes the edit started above, so the value is committed to the row's current
                // version and the row state becomes Modified (or stays Added).
                row.EndEdit();
            };

            // Cooperating-unit grid, bound later to ResultTable (CooperateUnit). Every column is a
            // plain text editor, so no drop-down setup follows.
            ResultGrid.GridConfig = new GridConfig {
                Columns = new System.Collections.Generic.List<GridColumnConfig>{
                    new GridColumnConfig{FieldName = "ID", Caption="ID",Visible=false },
                    new GridColumnConfig{FieldName = "UnitNo", Caption="序号",ReadOnly=false },
                    new GridColumnConfig{FieldName = "UnitName", Caption="单位名称",Width=150,ReadOnly=false },
                    new GridColumnConfig{FieldName = "Address", Caption="通讯地址",Width=150,ReadOnly=false },
                     new GridColumnConfig{FieldName = "ZipCode", Caption="邮政编码",ReadOnly=false },
                      new GridColumnConfig{FieldName = "ContactMan", Caption="联系人",ReadOnly=false },
                      new GridColumnConfig{FieldName = "ContactPhone", Caption="联系人电话",ReadOnly=false }
                }
            };

            ResultGrid.InitGridColumns();
                          
            ResultGrid.MainGridView.OptionsBehavior.Editable=true;

            // Same write-through as the member grid, limited to the six unit fields. Blank values
            // and negative row handles are skipped.
            ResultGrid.MainGridView.ValidatingEditor += (sender, e) => {
                if(ResultGrid.MainGridView.FocusedRowHandle<0||e.Value==null||String.IsNullOrWhiteSpace(e.Value.ToString()))return;
                var row = ResultGrid.MainGridView.GetDataRow(ResultGrid.MainGridView.FocusedRowHandle);
                row.BeginEdit();
                switch(ResultGrid.MainGridView.FocusedColumn.FieldName){
                    case "UnitNo": row["UnitNo"] = e.Value; break;
                    case "UnitName": row["UnitName"] = e.Value; break;
                    case "Address": row["Address"] = e.Value; break;
                    case "ZipCode": row["ZipCode"] = e.Value; break;
                    case "ContactMan": row["ContactMan"] = e.Value; break;
                    case "ContactPhone": row["ContactPhone"] = e.Value; break;
                }               

                row.EndEdit();
            };

            // Evaluation-expert grid over AssginTable. Unlike the member grid, Gender and Duration
            // here are plain text columns, and WorkUnit sets its control type but no ReadOnly
            // flag.
            AssginGrid.GridConfig = new GridConfig {
                Columns = new System.Collections.Generic.List<GridColumnConfig>{
                    new GridColumnConfig{FieldName = "ID", Caption="ID",Visible=false },
                    new GridColumnConfig{FieldName = "ResearchNo", Caption="评价委员会职务",ReadOnly=false },
                    new GridColumnConfig{FieldName = "Cname", Caption="姓名",ReadOnly=false },
                    new GridColumnConfig{FieldName = "Gender", Caption="性别",ReadOnly=false },
                     new GridColumnConfig{FieldName = "WorkUnit", Caption="工作单位",ControlType=TallaTor.Enum.ColumnControlType.文本 },
                      new GridColumnConfig{FieldName = "ProfessionalLearn", Caption="所学专业",Width=150,  ReadOnly=false },                    
                       new GridColumnConfig{FieldName = "ProfessionalWork", Caption="从事专业",ReadOnly=false },
                       new GridColumnConfig{FieldName = "Duration", Caption="技术职称",ReadOnly=false }
                }
            };

            AssginGrid.InitGridColumns();
                          
            AssginGrid.MainGridView.OptionsBehavior.Editable=true;

            // Same write-through pattern for the expert fields. The early return again ignores
            // negative row handles and null or whitespace values.
            AssginGrid.MainGridView.ValidatingEditor += (sender, e) => {
                if (AssginGrid.MainGridView.FocusedRowHandle < 0 || e.Value == null || String.IsNullOrWhiteSpace(e.Value.ToString())) return;
                var row = AssginGrid.MainGridView.GetDataRow(AssginGrid.MainGridView.FocusedRowHandle);
                row.BeginEdit();
                switch (AssginGrid.MainGridView.FocusedColumn.FieldName) {
                    case "ResearchNo": row["ResearchNo"] = e.Value; break;
                    case "Cname": row["Cname"] = e.Value; break;
                    case "Gender": row["Gender"] = e.Value; break;
                    case "WorkUnit": row["WorkUnit"] = e.Value; break;
                    case "ProfessionalLearn": row["ProfessionalLearn"] = e.Value; break;
                    case "ProfessionalWork": row["ProfessionalWork"] = e.Value; break;
                    case "Duration": row["Duration"] = e.Value; break;
                }

                row.EndEdit();
            };
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e) {
            try {
                // Pushes values still held by the bound editors into MasterTable's current row.
                // The update mode is OnPropertyChanged, but an editor that still has focus may
                // hold text that is not yet posted.
                CurrencyManager.EndCurrentEdit();

                // The master row is written first, then the three child tables in one call. If the
                // master save throws, the child tables are not saved.
                Access.BusinessDbUtil.Save(MasterTable);
                Access.BusinessDbUtil.SaveChildTableList(new DataTable[] { MemberTable, AssginTable, ResultTable });

                // Reached only when both saves return without an exception, so a failed save keeps
                // the form and its unsaved edits open.
                this.Close();
            } catch (Exception ex) {
                // Any exception from ending the edit or saving is shown by its message only.
                MsgBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The new member row is built from the table's own schema. The columns set below must
            // exist in the ResearchMembers result.
            var row = this.MemberTable.NewRow();
            // Tags the row with the result-registration form category, stored as the enum's
            // integer value.
            row["PApplId"] = (int)EnumApplyFormCatetory.ResultRegister;
            row["Researcher"] = "1";
            row["Participant"] = "0";
            row["PID"] = this.ProjectId;
            // The row enters the table in Added state, so the next save inserts it. Deleting it
            // before saving removes it without touching the database.
            this.MemberTable.Rows.Add(row);

            // Makes TableGrid show the row just appended to its data source.
            TableGrid.RefreshDataSource();
        }

        /// <summary>
        /// 删除成员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Nothing is deleted when no data row is focused.
            if (TableGrid.MainGridView.FocusedRowHandle < 0) return;

            var row = TableGrid.MainGridView.GetDataRow(TableGrid.MainGridView.FocusedRowHandle);
            // A row added since loading has never been saved, so it is removed from the table
            // outright. Saved rows (Modified or Unchanged) are only marked Deleted so the next
            // save can delete them in the database. Rows in other states are ignored.
            if (row.RowState == DataRowState.Added)
                this.MemberTable.Rows.Remove(row);
            else if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Unchanged) {
                row.Delete();
                row.EndEdit();
            }
        }
       
        #region "数据绑定"

        /// <summary>
        /// Loading is deferred to Shown so the window is already on screen when the queries run.
        /// </summary>
        private void ResultDetailForm_Shown(object sender, EventArgs e) {
            this.BindData();
        }

        /// <summary>
        /// Loads all four tables for ProjectId, attaches the child tables to their grids, fills the
        /// lookup editors and binds every master-field editor. It adds bindings each time it runs,
        /// so it relies on running once per form.
        /// </summary>
        private void BindData() {
            // Processes pending window messages so the form finishes painting before the blocking
            // database calls.
            Application.DoEvents();

            // A null id becomes empty. Each single quote is doubled so the value stays inside the
            // quoted SQL literal; for example O'B becomes O''B.
            var projectId = (ProjectId ?? string.Empty).Replace("'", "''");

            // The master query matches on Guid while the child queries below match on PID, both
            // with the same project id.
            MasterTable = Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ResultRegister WHERE Guid='{0}'", projectId));
            // Each loaded table is renamed to the database table it was read from before it is
            // used further.
            MasterTable.TableName = "ResultRegister";

            MemberTable = Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ResearchMembers WHERE PID='{0}'", projectId));
            MemberTable.TableName = "ResearchMembers";
            // Hands the member table to the grid whose columns InitData already configured.
            this.TableGrid.Refresh(MemberTable);

            AssginTable = Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM CertificateCheckExpert WHERE PID='{0}'", projectId));
            AssginTable.TableName = "CertificateCheckExpert";
            this.AssginGrid.Refresh(AssginTable);

            ResultTable = Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM CooperateUnit WHERE PID='{0}'", projectId));
            ResultTable.TableName = "CooperateUnit";
            this.ResultGrid.Refresh(ResultTable);
            
            // Fills the five lookup editors with enum members before their EditValue is bound to
            // master columns below.
            LookupUtil.Initialize(this.lookUpEdit1, typeof(EnumResultLevel));
            LookupUtil.Initialize(this.lookUpEdit2, typeof(EnumApplicationIndustry));
            LookupUtil.Initialize(this.lookUpEdit3, typeof(EnumTaskSourceList));
            LookupUtil.Initialize(this.lookUpEdit4, typeof(EnumUnitPropertyList));
            LookupUtil.Initialize(this.lookUpEdit5, typeof(EnumRespectiveAreas));          

            //绑定成果信息

            this.lookUpEdit1.DataBindings.Add("EditValue", MasterTable, "ResultLevel", true, DataSourceUpdateMode.OnPropertyChanged);
            // Every binding uses formatting and OnPropertyChanged, so a change in any editor is
            // written to the current MasterTable row as it happens. If the master query returned
            // no row, there is no current row for the editors to show.
            this.lookUpEdit2.DataBindings.Add("EditValue", MasterTable, "ApplicationIndustry", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookUpEdit3.DataBindings.Add("EditValue", MasterTable, "ProjectSource", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookUpEdit4.DataBindings.Add("EditValue", MasterTable, "UnitProperty", true, DataSourceUpdateMode.OnPropertyChanged);
             
            this.teResultName.DataBindings.Add("EditValue", MasterTable, "ResultName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teKeyword.DataBindings.Add("EditValue", MasterTable, "Keyword", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teResultMode.DataBindings.Add("EditValue", MasterTable, "ResultReflect", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teResultProperty.DataBindings.Add("EditValue", MasterTable, "ResultAttribute", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tePart.DataBindings.Add("EditValue", MasterTable, "MatureTechnology", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teRange.DataBindings.Add("EditValue", MasterTable, "TransRange", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teResearchMode.DataBindings.Add("EditValue", MasterTable, "ResearchForm", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teSxxK.DataBindings.Add("EditValue", MasterTable, "SubjectClassify", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teCode0.DataBindings.Add("EditValue", MasterTable, "CLCClassify", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookUpEdit5.DataBindings.Add("EditValue", MasterTable, "RespectiveAreas", true, DataSourceUpdateMode.OnPropertyChanged);
            
            this.textEdit2.DataBindings.Add("EditValue", MasterTable, "ProjectName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit3.DataBindings.Add("EditValue", MasterTable, "ProjectNo", true, DataSourceUpdateMode.OnPropertyChanged);
            
            // The funding amounts are bound to spin editors, so the values pass through numeric
            // editors, while the income and profit fields further down use text editors.
            this.spinEdit1.DataBindings.Add("EditValue", MasterTable, "TotalInvestment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit2.DataBindings.Add("EditValue", MasterTable, "NationalInvestment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit3.DataBindings.Add("EditValue", MasterTable, "SectorInvestment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit5.DataBindings.Add("EditValue", MasterTable, "ProvincialInvestment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit4.DataBindings.Add("EditValue", MasterTable, "RegionalInvestment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit7.DataBindings.Add("EditValue", MasterTable, "CountyInvestment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit8.DataBindings.Add("EditValue", MasterTable, "FundInvestment", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit9.DataBindings.Add("EditValue", MasterTable, "PrivateFund", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit10.DataBindings.Add("EditValue", MasterTable, "BankLoans", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit11.DataBindings.Add("EditValue", MasterTable, "ForeignFunds", true, DataSourceUpdateMode.OnPropertyChanged);
            this.spinEdit12.DataBindings.Add("EditValue", MasterTable, "Other", true, DataSourceUpdateMode.OnPropertyChanged);

            this.textEdit6.DataBindings.Add("EditValue", MasterTable, "EvaluatingMode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit5.DataBindings.Add("EditValue", MasterTable, "EvaluatingUnit", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit4.DataBindings.Add("EditValue", MasterTable, "EvaluatingDate", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit7.DataBindings.Add("EditValue", MasterTable, "EvaluatingNo", true, DataSourceUpdateMode.OnPropertyChanged);

            this.textEdit11.DataBindings.Add("EditValue", MasterTable, "IntellectualPropertyForm", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit10.DataBindings.Add("EditValue", MasterTable, "PatentStatus", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit9.DataBindings.Add("EditValue", MasterTable, "AuthorizedPatentNum", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit8.DataBindings.Add("EditValue", MasterTable, "AcceptedPatentNum", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit13.DataBindings.Add("EditValue", MasterTable, "AuthorizedPatentNo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit12.DataBindings.Add("EditValue", MasterTable, "AuthorizedPatentName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit17.DataBindings.Add("EditValue", MasterTable, "AcceptedPatenNo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit16.DataBindings.Add("EditValue", MasterTable, "AcceptedPatenName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit19.DataBindings.Add("EditValue", MasterTable, "SoftwareRegistrationNo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit18.DataBindings.Add("EditValue", MasterTable, "SoftwareCopyrightName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit15.DataBindings.Add("EditValue", MasterTable, "ApplicationStatus", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit14.DataBindings.Add("EditValue", MasterTable, "TransNumber", true, DataSourceUpdateMode.OnPropertyChanged);

            this.textEdit22.DataBindings.Add("EditValue", MasterTable, "TechniqueTransIncome", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit23.DataBindings.Add("EditValue", MasterTable, "IntellectualTransIncome", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit21.DataBindings.Add("EditValue", MasterTable, "RetainedProfits", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit20.DataBindings.Add("EditValue", MasterTable, "RealTaxes", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit25.DataBindings.Add("EditValue", MasterTable, "QCll", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit24.DataBindings.Add("EditValue", MasterTable, "SavingCapital", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit26.DataBindings.Add("EditValue", MasterTable, "ExpectedInvest", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit27.DataBindings.Add("EditValue", MasterTable, "ExpectedProfit", true, DataSourceUpdateMode.OnPropertyChanged);

            this.textEdit28.DataBindings.Add("EditValue", MasterTable, "ExtendForm", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit29.DataBindings.Add("EditValue", MasterTable, "DisableReasons", true, DataSourceUpdateMode.OnPropertyChanged);

            // From here the master row also holds the unit's own contact data, separate from the
            // CooperateUnit rows edited in ResultGrid.
            this.teFuzeren1.DataBindings.Add("EditValue", MasterTable, "UnitName", true, DataSourceUpdateMode.OnPropertyChanged);
          
            this.textEdit30.DataBindings.Add("EditValue", MasterTable, "OrganizingCode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit31.DataBindings.Add("EditValue", MasterTable, "Address", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit32.DataBindings.Add("EditValue", MasterTable, "ZipCode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tephone.DataBindings.Add("EditValue", MasterTable, "OfficePhone", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit33.DataBindings.Add("EditValue", MasterTable, "Fax", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit34.DataBindings.Add("EditValue", MasterTable, "WebSite", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit39.DataBindings.Add("EditValue", MasterTable, "City", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit38.DataBindings.Add("EditValue", MasterTable, "Relationship", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit37.DataBindings.Add("EditValue", MasterTable, "ContactMan", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit36.DataBindings.Add("EditValue", MasterTable, "ContactPhone", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit43.DataBindings.Add("EditValue", MasterTable, "Email", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit42.DataBindings.Add("EditValue", MasterTable, "TransferMan", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit41.DataBindings.Add("EditValue", MasterTable, "TransferPhone", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit40.DataBindings.Add("EditValue", MasterTable, "TransferEmail", true, DataSourceUpdateMode.OnPropertyChanged);

            this.memoEdit1.DataBindings.Add("EditValue", MasterTable, "AuthorizeRegister", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit45.DataBindings.Add("EditValue", MasterTable, "AuthorizeRegisterOrg", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit44.DataBindings.Add("EditValue", MasterTable, "AuthorizeRegisterPrincipal", true, DataSourceUpdateMode.OnPropertyChanged);
            this.textEdit46.DataBindings.Add("EditValue", MasterTable, "AuthorizeRegisterDate", true, DataSourceUpdateMode.OnPropertyChanged);

            this.meKeTiYiTuo.DataBindings.Add("EditValue", MasterTable, "ResultIntro", true, DataSourceUpdateMode.OnPropertyChanged);

            // All controls bound to MasterTable through the form's binding context share this
            // manager. Taking it from teResultName returns the same instance btnSave needs to end
            // the current edit.
            this.CurrencyManager = this.teResultName.BindingContext[MasterTable] as CurrencyManager;                      
        }
        #endregion

        /// <summary>
        /// Adds an evaluation-expert row tagged with the result-registration category and the
        /// project id. It enters in Added state and is inserted on the next save through
        /// SaveChildTableList.
        /// </summary>
        private void bbiAddKt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var row = this.AssginTable.NewRow();
            row["PApplId"] = (int)EnumApplyFormCatetory.ResultRegister;
            row["PID"] = this.ProjectId;
            this.AssginTable.Rows.Add(row);

            // Makes AssginGrid show the row just appended to its data source.
            this.AssginGrid.RefreshDataSource();
        }          
    }
}
