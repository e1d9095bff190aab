/*
 * Turns one or more Word documents into rows of a result grid, and keeps a list of attachment
 * files that goes with each document. Load looks up the parent organisation id, fills the
 * document-type dropdown, sets up both grids and creates the empty attachment table. The Parse
 * button checks every path, asks for confirmation, then calls ParseWord once per file on the UI
 * thread. ParseWord picks a parser class from the selected type and gives it a progress callback.
 * Once a file reports completion, the callback moves the bar and adds a success or failure row to
 * ProjectTable, which starts as an empty copy of the caller's schema.
 */
using TallaTor.Controls;
using TallaTor.Controls.Form;
using TallaTor.Controls.Grid;
using TallaTor.Enum;
using TORTANIX.Access;
using TORTANIX.Model.Word;
using static TORTANIX.Util.SecurityUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using TallaTor.Config;
using DevExpress.XtraGrid.Columns;
using TallaTor.Model;
using TORTANIX.Model.Project;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TORTANIX.Model.Unit
{
    /// <summary>
    /// Two DataTables are the state shared between the handlers. ProjectTable is created in the
    /// constructor and only receives rows from the parse callbacks. AttachTable is created in Load
    /// and edited by the attachment browse button and the delete menu. AttachTable stays null until
    /// Load has run, so the buttons depend on the form having loaded first.
    /// </summary>
    public class ProjectEditForm : XtraForm
    {
        private SimpleButton btnChoose;
        private LabelControl labelControl1;
        /// <summary>
        /// tePath holds one or more comma-separated document paths. Nothing makes it read-only, so
        /// typed text is split and checked in the same way as paths filled in by the dialog.
        /// </summary>
        private TextEdit tePath;
        /// <summary>
        /// progressBar is shown only while a batch runs. Its range is not fixed at design time,
        /// because each parser callback sets Minimum and Maximum again.
        /// </summary>
        private ProgressBarControl progressBar;
        private System.ComponentModel.IContainer components = null;
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// ResultGrid shows ProjectTable and AttachGrid shows AttachTable. Neither grid has columns
        /// from the designer; Load gives both of them their columns through GridConfig.
        /// </summary>
        private ExtendGridControl ResultGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Plain wrapper over projectTable with no extra logic. The constructor assigns it once,
        /// and every other member only adds rows to it.
        /// </summary>
        private DataTable ProjectTable
        {
            get { return this.projectTable; }
            set { this.projectTable = value; }
        }

        private LabelControl labelControl2;
        /// <summary>
        /// lueType's EditValue is the boxed ProjectType that applies to every file in a batch.
        /// ParseWord reads it again for each file, not once per click.
        /// </summary>
        private DevLookUpEdit lueType;
        private SimpleButton btnParse;
        /// <summary>
        /// Starts empty and is set at most once, in Load, from the parent-organisation query.
        /// ParseWord passes it unchanged to every parser, empty or not.
        /// </summary>
        private string _parentOrgId = string.Empty;
        private SplitContainerControl splitContainerControl2;
        private ExtendGridControl AttachGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Wrapper over attachTable. Load replaces the table with a fresh two-column one, and every
        /// other member only adds or removes rows in that table.
        /// </summary>
        private DataTable AttachTable
        {
            get { return this.attachTable; }
            set { this.attachTable = value; }
        }

        private SimpleButton btnAttachBrowse;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem bbiDelete;
        private PopupMenu popupMenu;
        /// <summary>
        /// Backing store for ProjectTable: the caller's schema without its rows, plus the DoStatus
        /// column.
        /// </summary>
        private DataTable projectTable;
        /// <summary>
        /// Backing store for AttachTable. It stays null until Load runs, and btnAttachBrowse_Click,
        /// bbiDelete_ItemClick and ParseWord all read it without a null check.
        /// </summary>
        private DataTable attachTable;

        protected override void Dispose(bool disposing)
        {
            // components holds the bar manager and popup menu, so disposing it releases them
            // together with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Only components is disposed explicitly. The grids, split containers and buttons are
            // child controls of the form, and the base Dispose releases those.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. A vertical split gives its 92-pixel top panel to the type
        /// dropdown, path box, three buttons and hidden progress bar. The bottom panel is split
        /// again, with 596 pixels for the result grid and the rest for the attachment grid.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the settings so each control
        /// applies them as one batch. The popup menu holds one Delete item wired to
        /// bbiDelete_ItemClick. The Load handler is hooked here, and the attachment table is
        /// created only when it runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnChoose = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.tePath = new TextEdit();
            this.progressBar = new ProgressBarControl();
            this.splitContainerControl1 = new SplitContainerControl();
            this.btnAttachBrowse = new SimpleButton();
            this.btnParse = new SimpleButton();
            this.lueType = new DevLookUpEdit();
            this.labelControl2 = new LabelControl();
            this.splitContainerControl2 = new SplitContainerControl();
            this.ResultGrid = new ExtendGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AttachGrid = new ExtendGridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.bbiDelete = new BarButtonItem();
            this.popupMenu = new PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // btnChoose
            // 
            this.btnChoose.Anchor = AnchorStyles.Right;
            this.btnChoose.Location = new System.Drawing.Point(684, 40);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(62, 23);
            this.btnChoose.TabIndex = 0;
            this.btnChoose.Text = "浏览";
            this.btnChoose.Click += new EventHandler(this.btnChoose_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "请选择项目申请书:";
            // 
            // tePath
            // 
            this.tePath.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.tePath.Location = new System.Drawing.Point(149, 43);
            this.tePath.Name = "tePath";
            this.tePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tePath.Properties.Appearance.Options.UseFont = true;
            this.tePath.Size = new System.Drawing.Size(519, 20);
            this.tePath.TabIndex = 2;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new System.Drawing.Point(12, 72);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(889, 18);
            this.progressBar.TabIndex = 3;
            this.progressBar.Visible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.btnAttachBrowse);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnParse);
            this.splitContainerControl1.Panel1.Controls.Add(this.lueType);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnChoose);
            this.splitContainerControl1.Panel1.Controls.Add(this.progressBar);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.tePath);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(913, 478);
            this.splitContainerControl1.SplitterPosition = 92;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnAttachBrowse
            // 
            this.btnAttachBrowse.Anchor = AnchorStyles.Right;
            this.btnAttachBrowse.Location = new System.Drawing.Point(752, 40);
            this.btnAttachBrowse.Name = "btnAttachBrowse";
            this.btnAttachBrowse.Size = new System.Drawing.Size(90, 23);
            this.btnAttachBrowse.TabIndex = 7;
            this.btnAttachBrowse.Text = "附件浏览";
            this.btnAttachBrowse.Click += new EventHandler(this.btnAttachBrowse_Click);
            // 
            // btnParse
            // 
            this.btnParse.Anchor = AnchorStyles.Right;
            this.btnParse.Location = new System.Drawing.Point(848, 40);
            this.btnParse.Name = "btnParse";
            this.btnParse.Size = new System.Drawing.Size(62, 23);
            this.btnParse.TabIndex = 6;
            this.btnParse.Text = "解析";
            this.btnParse.Click += new EventHandler(this.btnParse_Click);
            // 
            // lueType
            // 
            this.lueType.Location = new System.Drawing.Point(150, 13);
            this.lueType.Name = "lueType";
            this.lueType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lueType.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name"),
                new LookUpColumnInfo("Value", "Value", 20, FormatType.None, "", false, HorzAlignment.Default)});
            this.lueType.Properties.NullText = "";
            this.lueType.Properties.ShowFooter = false;
            this.lueType.Properties.ShowHeader = false;
            this.lueType.ReadOnly = false;
            this.lueType.Size = new System.Drawing.Size(518, 20);
            this.lueType.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "项目申请书类型:";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.ResultGrid);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.AttachGrid);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(913, 381);
            this.splitContainerControl2.SplitterPosition = 596;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // ResultGrid
            // 
            this.ResultGrid.Dock = DockStyle.Fill;
            this.ResultGrid.GridConfig = null;
            this.ResultGrid.Location = new System.Drawing.Point(0, 0);
            this.ResultGrid.MainView = this.gridView1;
            this.ResultGrid.Name = "ResultGrid";
            this.ResultGrid.ReadOnly = false;
            this.ResultGrid.Size = new System.Drawing.Size(596, 381);
            this.ResultGrid.TabIndex = 0;
            this.ResultGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.ResultGrid;
            this.gridView1.Name = "gridView1";
            // 
            // AttachGrid
            // 
            this.AttachGrid.Dock = DockStyle.Fill;
            this.AttachGrid.GridConfig = null;
            this.AttachGrid.Location = new System.Drawing.Point(0, 0);
            this.AttachGrid.MainView = this.gridView2;
            this.AttachGrid.Name = "AttachGrid";
            this.AttachGrid.ReadOnly = false;
            this.AttachGrid.Size = new System.Drawing.Size(312, 381);
            this.AttachGrid.TabIndex = 1;
            this.AttachGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.AttachGrid;
            this.gridView2.Name = "gridView2";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new BarItem[] {
                this.bbiDelete});
            this.barManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(913, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 478);
            this.barDockControlBottom.Size = new System.Drawing.Size(913, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 478);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(913, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 478);
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "删除";
            this.bbiDelete.Id = 0;
            this.bbiDelete.Name = "bbiDelete";
            this.bbiDelete.ItemClick += new ItemClickEventHandler(this.bbiDelete_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bbiDelete)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // ProjectEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 478);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProjectEditForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "添加项目申请书";
            this.Load += new EventHandler(this.ProjectEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The caller's table must not be null, and its schema must already have Year, CName,
        /// ProjectName, UnitName and ProjectType, because every parse callback writes those names
        /// and a missing one makes the row indexer throw. It must not already contain DoStatus,
        /// since adding a second column with that name throws DuplicateNameException.
        /// </summary>
        public ProjectEditForm(DataTable projectTable)
        {
            // The controls are created first. The table setup below touches no control, and Load
            // fires only later, when the form is shown.
            InitializeComponent();
            // Clone copies only the schema, never the caller's rows. The result grid therefore
            // starts empty, and adding DoStatus below leaves the caller's table unchanged.
            ProjectTable = projectTable.Clone();
            // DoStatus holds the per-document outcome text shown in the 状态 column. It must exist
            // before any parse callback writes to it.
            ProjectTable.Columns.Add("DoStatus");
        }

        /// <summary>
        /// Each OK replaces the whole path box, so files from an earlier choice are dropped rather
        /// than appended. Cancel leaves the old text as it was.
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // There are two separate filter entries, so the user sees either .doc or .docx files
            // at a time, not both together.
            fileDialog.Filter = "Word files (*.doc)|*.doc|Word files (*.docx)|*.docx";
            // Multiselect lets one Parse click cover several documents. All of them are parsed as
            // the single type chosen in the dropdown.
            fileDialog.Multiselect = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The comma separator here must stay in step with the Split in btnParse_Click.
                tePath.Text = string.Join(",",fileDialog.FileNames);
            }
        }

        /// <summary>
        /// Runs when the form is shown and prepares everything the buttons depend on: the parent
        /// organisation id, the type list, the columns of both grids, the attachment grid's click
        /// handling and the empty AttachTable. Nothing here reads tePath or ProjectTable.
        /// </summary>
        private void ProjectEditForm_Load(object sender, EventArgs e)
        {
            // This looks up the parent organisation of the session's organisation. Rows with an
            // empty or NULL PID are excluded, so _parentOrgId stays empty when no parent exists.
            // Single quotes in the id are doubled so they stay inside the SQL literal.
            DataTable orgTable = BusinessDbUtil.GetDataTable(String.Format(@"SELECT Guid,CName FROM Organization WHERE Guid=(SELECT PID FROM ThisOrganization
            WHERE Guid='{0}' AND PID<>'' AND PID IS NOT NULL)", Convert.ToString((object)ClientSession.OrganizationId).Replace("'", "''")));
            // An empty or null result keeps _parentOrgId as string.Empty, and that empty value is
            // passed to every parser.
            if (orgTable != null && orgTable.Rows.Count > 0)
            {
                // Only the first row's Guid is kept and any further rows are ignored. A DBNull
                // Guid would become an empty string here.
                _parentOrgId = orgTable.Rows[0]["Guid"].ToString();
            }
            // The Name values are only display text. The ProjectType value is what ParseWord
            // switches on, so a new entry here also needs a case there.
            var data = new[]
                           {
                               new { Name = "委级课题申报书", Value =ProjectType.JujiKeTi },
                               new { Name = "委级课题计划书", Value =ProjectType.JujiKeTiPlan },
                               new { Name = "政策研究申报书", Value =ProjectType.ZhengceYanjiu },
                               new { Name = "政策研究计划书", Value =ProjectType.ZhengceYanjiuPlan },
                               new { Name = "成果鉴定", Value =ProjectType.ChengguoJianding },
                               new { Name = "成果登记", Value =ProjectType.ChengguoDengji },
                               new { Name = "委级课题验收申请", Value =ProjectType.YanshouShengqing },
                               new { Name = "卫生政策验收申请", Value =ProjectType.WeiShengZhengCeCheckApply },
                               new { Name = "委级课题年度报告", Value =ProjectType.YearlyReport },
                               new { Name = "卫生政策期中报告", Value =ProjectType.WeiShengZhengCeYearlyReport }
                           };
            // DisplayMember selects the text shown in the box and ValueMember the value EditValue
            // returns. That is why EditValue carries the boxed ProjectType that ParseWord casts
            // back.
            lueType.Properties.DisplayMember = "Name";
            lueType.Properties.ValueMember = "Value";
            // The source is an array of anonymous objects, so the member names Name and Value set
            // above must match its property names exactly.
            lueType.Properties.DataSource = data;
            // Showing as many rows as there are entries keeps the whole list visible without
            // scrolling.
            lueType.Properties.DropDownRows = data.Length;
            // Preselecting the first entry means EditValue is normally non-null when Parse is
            // clicked.
            lueType.ItemIndex = 0;
            //gridControl
            ResultGrid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>
                              {
                                  new GridColumnConfig { FieldName = "ID",Caption="ID",Visible=false },
                                  new GridColumnConfig { FieldName ="TableName",Caption="TableName",Visible=false },
                                  new GridColumnConfig { FieldName ="Year",Caption="申请年度",Format="yyyy-MM-dd"},
                                  new GridColumnConfig { FieldName = "CName",Caption="申请人" },
                                  new GridColumnConfig { FieldName ="ProjectName", Caption="项目名称" },
                                  new GridColumnConfig { FieldName ="UnitName",Caption="所在单位"},
                                  new GridColumnConfig { FieldName ="DoStatus",Caption="状态"},
                                  new GridColumnConfig { FieldName ="ProjectType",Caption="类型"}
                              }
            };
            // The configuration includes hidden ID and TableName columns. No code in this form
            // fills them, so they stay DBNull in every row the callbacks add.
            ResultGrid.InitGridColumns();
            //attach grid
            AttachGrid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>
                              {
                                  new GridColumnConfig { FieldName ="Name",Caption="文件名称" },
                                  new GridColumnConfig { FieldName = "Path",Caption="路径" },
                                  new GridColumnConfig{FieldName="Delete",Caption="删除",ControlType=ColumnControlType.Link,NullText="删除"}
                              }
            };
            // The Name and Path columns map to the two columns AttachTable gets below. The field
            // names here must stay in step with those column names for the grid to show the
            // values.
            AttachGrid.InitGridColumns();
            // A right click anywhere on the grid opens the delete menu. A left click deletes only
            // when the focused column is the Delete link column.
            AttachGrid.MouseClick += (senderx, ex) =>
                                         {

                                             // The menu opens for a right click anywhere on the
                                             // grid, even outside a row. Its Delete item acts on
                                             // the focused row, because bbiDelete_ItemClick reads
                                             // FocusedRowHandle rather than the click position.
                                             if (ex.Button == System.Windows.Forms.MouseButtons.Right)
                                             {
                                                 // Control.MousePosition is in screen coordinates, so
                                                 // the menu opens at the cursor.
                                                 popupMenu.ShowPopup(Control.MousePosition);
                                             }

                                             // The focused column is the one under the click only
                                             // if the grid has already moved focus there by the
                                             // time MouseClick fires.
                                             if (ex.Button == MouseButtons.Left && AttachGrid.MainGridView.FocusedColumn.FieldName=="Delete")
                                             {
                                                 // PerformClick raises bbiDelete's ItemClick, so the
                                                 // Delete link and the menu item share one deletion
                                                 // path in bbiDelete_ItemClick.
                                                 bbiDelete.PerformClick();
                                             }
                                         };
            // AttachTable is created on Load with just Name and Path. The Delete grid column has
            // no backing field and shows its NullText as a link.
            AttachTable = new DataTable();
            // Both columns hold untyped strings. Name holds the bare file name for display. Path
            // holds the full path, which btnAttachBrowse_Click compares for duplicates.
            AttachTable.Columns.Add("Name");
            AttachTable.Columns.Add("Path");
            // The table is bound while still empty. Later additions appear through the
            // RefreshDataSource call in btnAttachBrowse_Click.
            AttachGrid.Refresh(AttachTable);
        }

        /// <summary>
        /// Runs a whole batch synchronously: it checks the type and every path, gets confirmation,
        /// locks the button, parses each file in order, then unlocks it. Rows build up in
        /// ProjectTable across clicks, because nothing here clears it, so parsing the same file
        /// twice lists it twice.
        /// </summary>
        private void btnParse_Click(object sender, EventArgs e)
        {
            // The try covers both validation and parsing. An exception from any parser ends the
            // batch at that file: later files are skipped, rows already added for earlier files
            // stay, and the catch restores the controls and shows the message.
            try
            {
                // EditValue is null only when no entry is selected. The unboxing cast in ParseWord
                // would throw on null, so this check must run before it.
                if (lueType.EditValue == null)
                {
                    // This return and the path-check return below both happen before the bar is
                    // shown or the button disabled, so nothing needs restoring.
                    MsgBox.Show("请选择申请书类型！");
                    return;
                }
                // Paths are split on the commas inserted by btnChoose_Click. A path that itself
                // contains a comma would be split into pieces that fail the existence check. Empty
                // text yields one empty entry, which also fails that check and stops the parse.
                string[] multiPath = tePath.Text.Trim().Split(',');
                // Every path is checked before any parsing starts, so one missing file aborts the
                // whole batch with nothing processed.
                foreach (var path in multiPath)
                {
                    // For example, with tePath holding a.doc,b.doc the split gives two paths, and
                    // if b.doc is missing the message names it. Paths are not trimmed after the
                    // split, so a space after a comma becomes part of the next path and fails this
                    // check.
                    if (!File.Exists(path))
                    {
                        MsgBox.Show(String.Format("路径{0}不存在！", path));
                        return;
                    }
                }               
                // Parsing closes Word processes, so the user must confirm before any open document
                // is lost. Cancel returns before the UI is locked.
                if (MessageBox.Show("解析时会把word进程关闭，请确保桌面上活动的word文档已经保存。确定解析吗？", "提示",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                // The button is disabled so a second click cannot start another batch while this
                // one runs on the UI thread.
                progressBar.Visible = true;
                btnParse.Enabled = false;
                // OpenFileDialog can leave the process's current directory at the last browsed
                // folder. Resetting it here makes relative paths resolve against the application
                // folder for every file in the batch.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // Files are parsed in the order their paths appear. Each ParseWord call returns
                // before the next starts, and each call reads the type from the dropdown again.
                foreach (var path in multiPath)
                {
                    ParseWord(path);
                }
                // These two lines run only when every file has finished without an exception. The
                // catch repeats them for the failure path, so any new step that locks the UI must
                // be undone in both places.
                btnParse.Enabled = true;
                progressBar.Visible = false;
            }
            catch (Exception ex)
            {
                progressBar.Visible = false;
                btnParse.Enabled = true;
                // Only the exception's message is shown, without naming which file in the batch
                // caused it.
                MsgBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Parses one file with the parser class that matches the dropdown type, and records the
        /// outcome through a callback rather than a return value. Each case constructs its parser
        /// with the path, starts mainTable as null and builds a callback that closes over it. It
        /// then calls Parse with mainTable by ref, the parent organisation id, the path, the
        /// callback, the type code and AttachTable. An exception from a constructor or from Parse
        /// propagates to btnParse_Click.
        /// </summary>
        private void ParseWord(string filePath)
        {
            // EditValue was checked for null in btnParse_Click. It holds the Value member of the
            // lookup data, so the cast matches the ProjectType entries listed in Load.
            var projectTye = (ProjectType)lueType.EditValue;
            // Each case differs only in the parser class, the source column names read from
            // mainTable and the type caption. A type with no case here is silently ignored, with
            // no row added.
            switch (projectTye)
            {
                // Worked example that holds for every case: if Parse reports (0, 5), (2, 5) and
                // (5, 5), the bar runs from 0 to 5 with values 0, 2 and 5, and only the third call
                // adds a row. Each call where done equals total adds a row, so a parser that
                // reports completion twice adds two rows. A first call of (0, 0) also counts as
                // finished.
                case ProjectType.JujiKeTi:
                    {
                        // The parser receives the file path twice, here in its constructor and
                        // again as an argument of Parse below.
                        ProjectApply projectApply = new ProjectApply(filePath);
                        // mainTable must start null. If Parse never assigns it, the callback
                        // treats the file as failed.
                        DataTable mainTable = null;
                        // The parser calls this callback with (done, total). The bar's range is
                        // reset on every call, so total may change between calls. A result row is
                        // added only when done equals total. A parser that never reports done ==
                        // total leaves no row for its file, either success or failure.
                        Action<int, int> callback = (percent, total) =>                                               
                                                        {
                                                            // Minimum and Maximum are set before EditValue on
                                                            // every call, so the bar measures progress against
                                                            // this call's total even when the previous file
                                                            // reported a different one.
                                                            progressBar.Properties.Minimum = 0;
                                                            progressBar.Properties.Maximum = total;
                                                            // EditValue takes done directly, so with a total of
                                                            // 5 and done at 2 the bar stands at two fifths.
                                                            progressBar.EditValue = percent; 
                                                            if (percent == total)
                                                            {
                                                                // mainTable is a captured local that Parse assigns
                                                                // through ref. The lambda reads the variable, not a
                                                                // copy, so it sees whatever Parse has stored by the
                                                                // final progress call. A null or empty table at that
                                                                // point is listed as a failure.
                                                                if (mainTable != null && mainTable.Rows.Count > 0)
                                                                {
                                                                    // Year, CName, ProjectName and UnitName take
                                                                    // StartTime, CName, ResearchName and OrgName from
                                                                    // the parser's table. A missing source column makes
                                                                    // the indexer throw inside the callback.
                                                                    var firstRow = mainTable.Rows[0];
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    // Grid columns are filled from the parser's first
                                                                    // row only. Any further rows in mainTable are not
                                                                    // shown.
                                                                    projectRow["Year"] = firstRow["StartTime"];
                                                                    projectRow["CName"] = firstRow["CName"];
                                                                    projectRow["ProjectName"] = firstRow["ResearchName"];
                                                                    projectRow["UnitName"] = firstRow["OrgName"];
                                                                    // The type caption is a fixed string in each case,
                                                                    // not the dropdown's Name, so renaming an entry in
                                                                    // Load does not change what this column shows.
                                                                    projectRow["ProjectType"] = "委级课题申报书";
                                                                    projectRow["DoStatus"] = "处理成功";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                    
                                                                }
                                                                else
                                                                {
                                                                    // A failed row carries only the type and status, so
                                                                    // the other columns stay DBNull.
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["ProjectType"] = "委级课题申报书";
                                                                    projectRow["DoStatus"] = "处理失败";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                             }
                                                        };
                        // The type code is passed as the enum's integer in string form.
                        // AttachTable is the same table for every file, so every document parsed
                        // in one click receives the full attachment list.
                        projectApply.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    // Each case has its own braces, so mainTable and callback can reuse the same
                    // names in every case without clashing.
                    break;
                // Plan documents use ProjectApplyPlan but read the same four source columns as
                // JujiKeTi. They differ only in the parser class and the type caption.
                case ProjectType.JujiKeTiPlan:
                    {
                        ProjectApplyPlan planApply = new ProjectApplyPlan(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                                                        {
                                                            progressBar.Properties.Minimum = 0;
                                                            progressBar.Properties.Maximum = total;
                                                            progressBar.EditValue = percent; 
                                                            if (percent == total)
                                                            {
                                                                // The success test is the same in every case:
                                                                // mainTable must be non-null and hold at least one
                                                                // row. A table that has columns but no rows is
                                                                // recorded as a failure.
                                                                if (mainTable != null && mainTable.Rows.Count > 0)
                                                                {
                                                                    var firstRow = mainTable.Rows[0];
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["Year"] = firstRow["StartTime"];
                                                                    projectRow["CName"] = firstRow["CName"];
                                                                    projectRow["ProjectName"] = firstRow["ResearchName"];
                                                                    projectRow["UnitName"] = firstRow["OrgName"];
                                                                    projectRow["ProjectType"] = "委级课题计划书";
                                                                    projectRow["DoStatus"] = "处理成功";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                   
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                                else
                                                                {
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["ProjectType"] = "委级课题计划书";
                                                                    projectRow["DoStatus"] = "处理失败";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                             }
                                                        };
                        planApply.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;
                // PolicyResearch also reads StartTime, CName, ResearchName and OrgName. Only the
                // parser class and the caption differ from the cases above.
                case ProjectType.ZhengceYanjiu:
                    {
                        PolicyResearch policy = new PolicyResearch(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                                                        {
                                                            progressBar.Properties.Minimum = 0;
                                                            progressBar.Properties.Maximum = total;
                                                            progressBar.EditValue = percent; 
                                                            if (percent == total)
                                                            {
                                                                if (mainTable != null && mainTable.Rows.Count > 0)
                                                                {
                                                                    var firstRow = mainTable.Rows[0];
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["Year"] = firstRow["StartTime"];
                                                                    projectRow["CName"] = firstRow["CName"];
                                                                    projectRow["ProjectName"] = firstRow["ResearchName"];
                                                                    projectRow["UnitName"] = firstRow["OrgName"];
                                                                    projectRow["ProjectType"] = "政策研究申报";
                                                                    projectRow["DoStatus"] = "处理成功";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                                else
                                                                {
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["ProjectType"] = "政策研究申报";
                                                                    projectRow["DoStatus"] = "处理失败";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                             }
                                                        };
                        policy.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;
                // PolicyResearchPlan uses the same column mapping as PolicyResearch.
                case ProjectType.ZhengceYanjiuPlan:
                    {
                        PolicyResearchPlan policyPlan = new PolicyResearchPlan(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                                                        {
                                                            progressBar.Properties.Minimum = 0;
                                                            progressBar.Properties.Maximum = total;
                                                            progressBar.EditValue = percent; 
                                                            if (percent == total)
                                                            {
                                                                if (mainTable != null && mainTable.Rows.Count > 0)
                                                                {
                                                                    var firstRow = mainTable.Rows[0];
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["Year"] = firstRow["StartTime"];
                                                                    projectRow["CName"] = firstRow["CName"];
                                                                    projectRow["ProjectName"] = firstRow["ResearchName"];
                                                                    projectRow["UnitName"] = firstRow["OrgName"];
                                                                    projectRow["ProjectType"] = "政策研究计划书";
                                                                    projectRow["DoStatus"] = "处理成功";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                                else
                                                                {
                                                                    
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["ProjectType"] = "政策研究计划书";
                                                                    projectRow["DoStatus"] = "处理失败";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                             }
                                                        };
                        policyPlan.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;
                // ResultCheck still reads StartTime and OrgName for Year and UnitName. Only the
                // applicant and project-name sources differ from the earlier cases.
                case ProjectType.ChengguoJianding:
                    {
                        ResultCheck resultCheck = new ResultCheck(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                                                        {
                                                            progressBar.Properties.Minimum = 0;
                                                            progressBar.Properties.Maximum = total;
                                                            progressBar.EditValue = percent; 
                                                            if (percent == total)
                                                            {
                                                                if (mainTable != null && mainTable.Rows.Count > 0)
                                                                {
                                                                    var firstRow = mainTable.Rows[0];
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["Year"] = firstRow["StartTime"];
                                                                    // For this type both the applicant and project-name
                                                                    // columns are taken from ResultName.
                                                                    projectRow["CName"] = firstRow["ResultName"];
                                                                    projectRow["ProjectName"] = firstRow["ResultName"];
                                                                    projectRow["UnitName"] = firstRow["OrgName"];
                                                                    projectRow["ProjectType"] = "成果鉴定";
                                                                    projectRow["DoStatus"] = "处理成功";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                                else
                                                                {
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["ProjectType"] = "成果鉴定";
                                                                    projectRow["DoStatus"] = "处理失败";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                             }
                                                        };
                        resultCheck.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;
                // As in ResultCheck, the project name comes from ResultName. The other three
                // values come from column names that no other case reads.
                case ProjectType.ChengguoDengji:
                    {
                        TecalResult tecalResult = new TecalResult(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                                                        {
                                                            progressBar.Properties.Minimum = 0;
                                                            progressBar.Properties.Maximum = total;
                                                            progressBar.EditValue = percent; 
                                                            if (percent == total)
                                                            {
                                                                if (mainTable != null && mainTable.Rows.Count > 0)
                                                                {
                                                                    var firstRow = mainTable.Rows[0];
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    // This type reads its own column names:
                                                                    // EvaluatingDate, ContactMan and UnitName replace
                                                                    // StartTime, CName and OrgName.
                                                                    projectRow["Year"] = firstRow["EvaluatingDate"];
                                                                    projectRow["CName"] = firstRow["ContactMan"];
                                                                    projectRow["ProjectName"] = firstRow["ResultName"];
                                                                    projectRow["UnitName"] = firstRow["UnitName"];
                                                                    projectRow["ProjectType"] = "成果登记";
                                                                    projectRow["DoStatus"] = "处理成功";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                                else
                                                                {
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["ProjectType"] = "成果登记";
                                                                    projectRow["DoStatus"] = "处理失败";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                             }
                                                        };
                        tecalResult.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;

                // CheckApply is the first of four parsers, with YearlyReport, CheckApplyWS and
                // YearlyReportWS, that share the StartTime, Cname, ResearchName and YiTuoDanWei
                // mapping.
                case ProjectType.YanshouShengqing:
                    {
                        CheckApply checkApply = new CheckApply(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                                                        {
                                                            progressBar.Properties.Minimum = 0;
                                                            progressBar.Properties.Maximum = total;
                                                            progressBar.EditValue = percent; 
                                                            if (percent == total)
                                                            {
                                                                if (mainTable != null && mainTable.Rows.Count > 0)
                                                                {
                                                                    var firstRow = mainTable.Rows[0];
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["Year"] = firstRow["StartTime"];
                                                                    // From here on the source uses "Cname" and
                                                                    // "YiTuoDanWei" in place of "CName" and "OrgName".
                                                                    // The column names must match what each parser
                                                                    // writes.
                                                                    projectRow["CName"] = firstRow["Cname"];
                                                                    projectRow["ProjectName"] = firstRow["ResearchName"];
                                                                    projectRow["UnitName"] = firstRow["YiTuoDanWei"];
                                                                    projectRow["ProjectType"] = "委级课题验收申请";
                                                                    projectRow["DoStatus"] = "处理成功";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                                else
                                                                {
                                                                    var projectRow = ProjectTable.NewRow();
                                                                    projectRow["ProjectType"] = "委级课题验收申请";
                                                                    projectRow["DoStatus"] = "处理失败";
                                                                    ProjectTable.Rows.Add(projectRow);
                                                                    ResultGrid.Refresh(ProjectTable);
                                                                }
                                                             }
                                                        };
                        checkApply.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;
                // YearlyReport reads exactly the same columns as CheckApply. Only the parser class
                // and the caption differ.
                case ProjectType.YearlyReport:
                    {
                        YearlyReport yearlyReport = new YearlyReport(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                                                            {
                                                                progressBar.Properties.Minimum = 0;
                                                                progressBar.Properties.Maximum = total;
                                                                progressBar.EditValue = percent; 
                                                                if (percent == total)
                                                                {
                                                                    if (mainTable != null && mainTable.Rows.Count > 0)
                                                                    {
                                                                        var firstRow = mainTable.Rows[0];
                                                                        var projectRow = ProjectTable.NewRow();
                                                                        projectRow["Year"] = firstRow["StartTime"];
                                                                        projectRow["CName"] = firstRow["Cname"];
                                                                        projectRow["ProjectName"] = firstRow["ResearchName"];
                                                                        projectRow["UnitName"] = firstRow["YiTuoDanWei"];
                                                                        projectRow["ProjectType"] = "委级课题年度报告";
                                                                        projectRow["DoStatus"] = "处理成功";
                                                                        ProjectTable.Rows.Add(projectRow);
                                                                        ResultGrid.Refresh(ProjectTable);
                                                                    }
                                                                    else
                                                                    {
                                                                        var projectRow = ProjectTable.NewRow();
                                                                        projectRow["ProjectType"] = "委级课题年度报告";
                                                                        projectRow["DoStatus"] = "处理失败";
                                                                        ProjectTable.Rows.Add(projectRow);
                                                                        ResultGrid.Refresh(ProjectTable);
                                                                    }
                                                                }
                                                            };
                        yearlyReport.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;
                // CheckApplyWS follows the CheckApply mapping and has its own caption.
                case ProjectType.WeiShengZhengCeCheckApply: //卫生政策验收申请
                    {
                        CheckApplyWS checkApplyWS = new CheckApplyWS(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                        {
                            progressBar.Properties.Minimum = 0;
                            progressBar.Properties.Maximum = total;
                            progressBar.EditValue = percent;
                            if (percent == total)
                            {
                                if (mainTable != null && mainTable.Rows.Count > 0)
                                {
                                    var firstRow = mainTable.Rows[0];
                                    var projectRow = ProjectTable.NewRow();
                                    projectRow["Year"] = firstRow["StartTime"];
                                    projectRow["CName"] = firstRow["Cname"];
                                    projectRow["ProjectName"] = firstRow["ResearchName"];
                                    projectRow["UnitName"] = firstRow["YiTuoDanWei"];
                                    projectRow["ProjectType"] = "卫生政策验收申请";
                                    projectRow["DoStatus"] = "处理成功";
                                    ProjectTable.Rows.Add(projectRow);
                                    ResultGrid.Refresh(ProjectTable);
                                }
                                else
                                {
                                    var projectRow = ProjectTable.NewRow();
                                    projectRow["ProjectType"] = "卫生政策验收申请";
                                    projectRow["DoStatus"] = "处理失败";
                                    ProjectTable.Rows.Add(projectRow);
                                    ResultGrid.Refresh(ProjectTable);
                                }
                            }
                        };
                        checkApplyWS.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;
                // Each of the ten dropdown entries has a case in this switch. A ProjectType value
                // not listed here calls no parser and adds no row, and it also leaves the progress
                // bar unchanged.
                case ProjectType.WeiShengZhengCeYearlyReport://卫生政策期中报告
                    {
                        YearlyReportWS yearlyReportWS = new YearlyReportWS(filePath);
                        DataTable mainTable = null;
                        Action<int, int> callback = (percent, total) =>
                        {
                            progressBar.Properties.Minimum = 0;
                            progressBar.Properties.Maximum = total;
                            progressBar.EditValue = percent;
                            if (percent == total)
                            {
                                if (mainTable != null && mainTable.Rows.Count > 0)
                                {
                                    var firstRow = mainTable.Rows[0];
                                    var projectRow = ProjectTable.NewRow();
                                    projectRow["Year"] = firstRow["StartTime"];
                                    projectRow["CName"] = firstRow["Cname"];
                                    projectRow["ProjectName"] = firstRow["ResearchName"];
                                    projectRow["UnitName"] = firstRow["YiTuoDanWei"];
                                    projectRow["ProjectType"] = "卫生政策期中报告";
                                    projectRow["DoStatus"] = "处理成功";
                                    ProjectTable.Rows.Add(projectRow);
                                    ResultGrid.Refresh(ProjectTable);
                                }
                                else
                                {
                                    var projectRow = ProjectTable.NewRow();
                                    projectRow["ProjectType"] = "卫生政策期中报告";
                                    projectRow["DoStatus"] = "处理失败";
                                    ProjectTable.Rows.Add(projectRow);
                                    ResultGrid.Refresh(ProjectTable);
                                }
                            }
                        };
                        yearlyReportWS.Parse(ref mainTable, _parentOrgId, filePath, callback, ((int)projectTye).ToString(), AttachTable);
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds files to AttachTable and does not touch the Word path box. Attachments stay across
        /// Parse clicks until deleted, so each later batch receives the same list.
        /// </summary>
        private void btnAttachBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // No filter is set, so any file type can be attached.
            fileDialog.Multiselect = true;
            // Cancel leaves AttachTable and the grid as they were.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Duplicates are caught within one selection too, because each row added in this
                // loop is already seen by the Any check for the next file name.
                foreach (var fileName in fileDialog.FileNames)
                {
                    // Duplicates are detected by full path, ignoring case as Windows paths do. The
                    // same file name in two folders is kept twice.
                    if (!AttachTable.AsEnumerable().Any(row => row["Path"].ToString().Equals(fileName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // Values are added positionally, so the argument order must match the
                        // column order Name, Path.
                        AttachTable.Rows.Add(Path.GetFileName(fileName), fileName);
                    }
                }
                // One refresh after the loop is enough, because the grid has been bound to this
                // same table since Load.
                AttachGrid.RefreshDataSource();
            }
        }

        /// <summary>
        /// Deletes the focused attachment row, reached from the popup menu or from the Delete link
        /// through PerformClick. The removal changes the same AttachTable that later Parse calls
        /// receive.
        /// </summary>
        private void bbiDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused (an empty grid, or a group or
            // new-item row). The same check guards both the menu item and the link click.
            if (AttachGrid.MainGridView.FocusedRowHandle < 0) return;
            // GetDataRow returns null when the focused row has no DataRow behind it, and the null
            // check below keeps that case away from Rows.Remove.
            var row = AttachGrid.MainGridView.GetDataRow(AttachGrid.MainGridView.FocusedRowHandle);
            if(row!=null)
            AttachTable.Rows.Remove(row);
        }
    }
}
