namespace TORTANIX.Model.Sys
{
    partial class SyncDataForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiCheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUnCheck = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSync = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.bbiType = new DevExpress.XtraBars.BarEditItem();
            this.lueType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SyncGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowItemAnimatedHighlighting = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiSync,
            this.bbiClose,
            this.bbiCheckAll,
            this.bbiUnCheck,
            this.bbiType,
            this.barStaticItem1});
            this.barManager.MainMenu = this.bar2;
            this.barManager.MaxItemId = 14;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueType});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiUnCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSync, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiType),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClose, true)});
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bbiCheckAll
            // 
            this.bbiCheckAll.Caption = "全选";
            this.bbiCheckAll.Id = 10;
            this.bbiCheckAll.Name = "bbiCheckAll";
            this.bbiCheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCheckAll_ItemClick);
            // 
            // bbiUnCheck
            // 
            this.bbiUnCheck.Caption = "全不选";
            this.bbiUnCheck.Id = 11;
            this.bbiUnCheck.Name = "bbiUnCheck";
            this.bbiUnCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUnCheck_ItemClick);
            // 
            // bbiSync
            // 
            this.bbiSync.Caption = "同步";
            this.bbiSync.Id = 0;
            this.bbiSync.Name = "bbiSync";
            this.bbiSync.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSync_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "类型：";
            this.barStaticItem1.Id = 13;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bbiType
            // 
            this.bbiType.Edit = this.lueType;
            this.bbiType.Id = 12;
            this.bbiType.Name = "bbiType";
            this.bbiType.Width = 124;
            this.bbiType.EditValueChanged += new System.EventHandler(this.bbiType_EditValueChanged);
            // 
            // lueType
            // 
            this.lueType.AutoHeight = false;
            this.lueType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueType.DropDownRows = 2;
            this.lueType.Name = "lueType";
            this.lueType.NullText = "";
            this.lueType.PopupFormMinSize = new System.Drawing.Size(70, 0);
            this.lueType.ShowFooter = false;
            this.lueType.ShowHeader = false;
            // 
            // bbiClose
            // 
            this.bbiClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiClose.Caption = "关闭";
            this.bbiClose.Id = 3;
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(641, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 311);
            this.barDockControlBottom.Size = new System.Drawing.Size(641, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 289);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(641, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 289);
            // 
            // SyncGrid
            // 
            this.SyncGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SyncGrid.GridConfig = null;
            this.SyncGrid.Location = new System.Drawing.Point(0, 22);
            this.SyncGrid.MainView = this.gridView1;
            this.SyncGrid.MenuManager = this.barManager;
            this.SyncGrid.Name = "SyncGrid";
            this.SyncGrid.ReadOnly = false;
            this.SyncGrid.Size = new System.Drawing.Size(641, 289);
            this.SyncGrid.TabIndex = 4;
            this.SyncGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.SyncGrid;
            this.gridView1.Name = "gridView1";
            // 
            // SyncDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 311);
            this.Controls.Add(this.SyncGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SyncDataForm";
            this.Text = "数据同步";
            this.Shown += new System.EventHandler(this.SyncDataForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TallaTor.Controls.Grid.ExtendGridControl SyncGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem bbiSync;
        private DevExpress.XtraBars.BarButtonItem bbiClose;
        private DevExpress.XtraBars.BarButtonItem bbiCheckAll;
        private DevExpress.XtraBars.BarButtonItem bbiUnCheck;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem bbiType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueType;


    }
}
