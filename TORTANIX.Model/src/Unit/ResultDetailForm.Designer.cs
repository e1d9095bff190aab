namespace TORTANIX.Model.Unit
{
    partial class ResultDetailForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl89 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.teResultName = new DevExpress.XtraEditors.TextEdit();
            this.teKeyword = new DevExpress.XtraEditors.TextEdit();
            this.teResultMode = new DevExpress.XtraEditors.TextEdit();
            this.teResultProperty = new DevExpress.XtraEditors.TextEdit();
            this.tePart = new DevExpress.XtraEditors.TextEdit();
            this.teRange = new DevExpress.XtraEditors.TextEdit();
            this.teResearchMode = new DevExpress.XtraEditors.TextEdit();
            this.teSxxK = new DevExpress.XtraEditors.TextEdit();
            this.teCode0 = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit5 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit4 = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit5 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit7 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit8 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit9 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit10 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit11 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit12 = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit22 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit23 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit25 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit24 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit26 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit27 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit28 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit29 = new DevExpress.XtraEditors.TextEdit();
            this.teFuzeren1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit30 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit31 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit32 = new DevExpress.XtraEditors.TextEdit();
            this.tephone = new DevExpress.XtraEditors.TextEdit();
            this.textEdit33 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit34 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit39 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit38 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit37 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit36 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit43 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit42 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit41 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit40 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit45 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit44 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit46 = new DevExpress.XtraEditors.TextEdit();
            this.meKeTiYiTuo = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TableGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AssginGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ResultGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddKt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeleteKt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddYear = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeleteYear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResearchMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFuzeren1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit46.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiYiTuo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssginGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(842, 45);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(653, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(746, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(842, 507);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Location = new System.Drawing.Point(12, 14);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "成果基本信息";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "成果名称：";
            // 
            // teResultName
            // 
            this.teResultName.Location = new System.Drawing.Point(122, 42);
            this.teResultName.MenuManager = this.barManager;
            this.teResultName.Name = "teResultName";
            this.teResultName.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(420, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "关键词：";
            // 
            // teKeyword
            // 
            this.teKeyword.Location = new System.Drawing.Point(530, 42);
            this.teKeyword.MenuManager = this.barManager;
            this.teKeyword.Name = "teKeyword";
            this.teKeyword.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(12, 73);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Text = "成果体现形式：";
            // 
            // teResultMode
            // 
            this.teResultMode.Location = new System.Drawing.Point(122, 70);
            this.teResultMode.MenuManager = this.barManager;
            this.teResultMode.Name = "teResultMode";
            this.teResultMode.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(420, 73);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "成果属性：";
            // 
            // teResultProperty
            // 
            this.teResultProperty.Location = new System.Drawing.Point(530, 70);
            this.teResultProperty.MenuManager = this.barManager;
            this.teResultProperty.Name = "teResultProperty";
            this.teResultProperty.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 101);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "技术成熟程度：";
            // 
            // tePart
            // 
            this.tePart.Location = new System.Drawing.Point(122, 98);
            this.tePart.MenuManager = this.barManager;
            this.tePart.Name = "tePart";
            this.tePart.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(420, 101);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Text = "转让范围：";
            // 
            // teRange
            // 
            this.teRange.Location = new System.Drawing.Point(530, 98);
            this.teRange.MenuManager = this.barManager;
            this.teRange.Name = "teRange";
            this.teRange.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(12, 129);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Text = "研究形式：";
            // 
            // teResearchMode
            // 
            this.teResearchMode.Location = new System.Drawing.Point(122, 126);
            this.teResearchMode.MenuManager = this.barManager;
            this.teResearchMode.Name = "teResearchMode";
            this.teResearchMode.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(420, 129);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Text = "学科分类：";
            // 
            // teSxxK
            // 
            this.teSxxK.Location = new System.Drawing.Point(530, 126);
            this.teSxxK.MenuManager = this.barManager;
            this.teSxxK.Name = "teSxxK";
            this.teSxxK.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(12, 157);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Text = "中图分类号：";
            // 
            // teCode0
            // 
            this.teCode0.Location = new System.Drawing.Point(122, 154);
            this.teCode0.MenuManager = this.barManager;
            this.teCode0.Name = "teCode0";
            this.teCode0.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(420, 157);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "所属领域：";
            // 
            // lookUpEdit5
            // 
            this.lookUpEdit5.Location = new System.Drawing.Point(530, 154);
            this.lookUpEdit5.MenuManager = this.barManager;
            this.lookUpEdit5.Name = "lookUpEdit5";
            this.lookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit5.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(12, 185);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Text = "成果水平：";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(122, 182);
            this.lookUpEdit1.MenuManager = this.barManager;
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(420, 185);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "应用行业：";
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.Location = new System.Drawing.Point(530, 182);
            this.lookUpEdit2.MenuManager = this.barManager;
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 213);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "课题来源：";
            // 
            // lookUpEdit3
            // 
            this.lookUpEdit3.Location = new System.Drawing.Point(122, 210);
            this.lookUpEdit3.MenuManager = this.barManager;
            this.lookUpEdit3.Name = "lookUpEdit3";
            this.lookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit3.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(420, 213);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "单位属性：";
            // 
            // lookUpEdit4
            // 
            this.lookUpEdit4.Location = new System.Drawing.Point(530, 210);
            this.lookUpEdit4.MenuManager = this.barManager;
            this.lookUpEdit4.Name = "lookUpEdit4";
            this.lookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit4.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 241);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "项目名称：";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(122, 238);
            this.textEdit2.MenuManager = this.barManager;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(420, 241);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "项目编号：";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(530, 238);
            this.textEdit3.MenuManager = this.barManager;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl91
            // 
            this.labelControl91.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl91.Location = new System.Drawing.Point(12, 14);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Text = "投资情况（万元）";
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(12, 45);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Text = "总投资：";
            // 
            // spinEdit1
            // 
            this.spinEdit1.Location = new System.Drawing.Point(122, 42);
            this.spinEdit1.MenuManager = this.barManager;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(420, 45);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Text = "国家投资：";
            // 
            // spinEdit2
            // 
            this.spinEdit2.Location = new System.Drawing.Point(530, 42);
            this.spinEdit2.MenuManager = this.barManager;
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(12, 73);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Text = "部门投资：";
            // 
            // spinEdit3
            // 
            this.spinEdit3.Location = new System.Drawing.Point(122, 70);
            this.spinEdit3.MenuManager = this.barManager;
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit3.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(420, 73);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Text = "省级投资：";
            // 
            // spinEdit5
            // 
            this.spinEdit5.Location = new System.Drawing.Point(530, 70);
            this.spinEdit5.MenuManager = this.barManager;
            this.spinEdit5.Name = "spinEdit5";
            this.spinEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit5.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(12, 101);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Text = "地区投资：";
            // 
            // spinEdit4
            // 
            this.spinEdit4.Location = new System.Drawing.Point(122, 98);
            this.spinEdit4.MenuManager = this.barManager;
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit4.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(420, 101);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Text = "县级投资：";
            // 
            // spinEdit7
            // 
            this.spinEdit7.Location = new System.Drawing.Point(530, 98);
            this.spinEdit7.MenuManager = this.barManager;
            this.spinEdit7.Name = "spinEdit7";
            this.spinEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit7.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(12, 129);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Text = "基金投资：";
            // 
            // spinEdit8
            // 
            this.spinEdit8.Location = new System.Drawing.Point(122, 126);
            this.spinEdit8.MenuManager = this.barManager;
            this.spinEdit8.Name = "spinEdit8";
            this.spinEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit8.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(420, 129);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Text = "民间资金：";
            // 
            // spinEdit9
            // 
            this.spinEdit9.Location = new System.Drawing.Point(530, 126);
            this.spinEdit9.MenuManager = this.barManager;
            this.spinEdit9.Name = "spinEdit9";
            this.spinEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit9.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(12, 157);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Text = "银行贷款：";
            // 
            // spinEdit10
            // 
            this.spinEdit10.Location = new System.Drawing.Point(122, 154);
            this.spinEdit10.MenuManager = this.barManager;
            this.spinEdit10.Name = "spinEdit10";
            this.spinEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit10.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(420, 157);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Text = "国外资金：";
            // 
            // spinEdit11
            // 
            this.spinEdit11.Location = new System.Drawing.Point(530, 154);
            this.spinEdit11.MenuManager = this.barManager;
            this.spinEdit11.Name = "spinEdit11";
            this.spinEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit11.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl71
            // 
            this.labelControl71.Location = new System.Drawing.Point(12, 185);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Text = "其他：";
            // 
            // spinEdit12
            // 
            this.spinEdit12.Location = new System.Drawing.Point(122, 182);
            this.spinEdit12.MenuManager = this.barManager;
            this.spinEdit12.Name = "spinEdit12";
            this.spinEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit12.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl92
            // 
            this.labelControl92.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl92.Location = new System.Drawing.Point(12, 216);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Text = "评价情况";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 247);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "评价方式：";
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(122, 244);
            this.textEdit6.MenuManager = this.barManager;
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(420, 247);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "评价单位：";
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(530, 244);
            this.textEdit5.MenuManager = this.barManager;
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 275);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "评价日期：";
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(122, 272);
            this.textEdit4.MenuManager = this.barManager;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(420, 275);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "评价证书号：";
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(530, 272);
            this.textEdit7.MenuManager = this.barManager;
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl60.Location = new System.Drawing.Point(12, 14);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Text = "知识产权与经济效益";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(12, 45);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Text = "知识产权形式：";
            // 
            // textEdit11
            // 
            this.textEdit11.Location = new System.Drawing.Point(122, 42);
            this.textEdit11.MenuManager = this.barManager;
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(420, 45);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Text = "专利状态：";
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(530, 42);
            this.textEdit10.MenuManager = this.barManager;
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 73);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "授权专利数：";
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(122, 70);
            this.textEdit9.MenuManager = this.barManager;
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(420, 73);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "受理专利数：";
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(530, 70);
            this.textEdit8.MenuManager = this.barManager;
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(12, 101);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Text = "授权专利号：";
            // 
            // textEdit13
            // 
            this.textEdit13.Location = new System.Drawing.Point(122, 98);
            this.textEdit13.MenuManager = this.barManager;
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(420, 101);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Text = "授权专利名称：";
            // 
            // textEdit12
            // 
            this.textEdit12.Location = new System.Drawing.Point(530, 98);
            this.textEdit12.MenuManager = this.barManager;
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(12, 129);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Text = "受理专利号：";
            // 
            // textEdit17
            // 
            this.textEdit17.Location = new System.Drawing.Point(122, 126);
            this.textEdit17.MenuManager = this.barManager;
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(420, 129);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Text = "受理专利名称：";
            // 
            // textEdit16
            // 
            this.textEdit16.Location = new System.Drawing.Point(530, 126);
            this.textEdit16.MenuManager = this.barManager;
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(12, 157);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Text = "软件登记号：";
            // 
            // textEdit19
            // 
            this.textEdit19.Location = new System.Drawing.Point(122, 154);
            this.textEdit19.MenuManager = this.barManager;
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(420, 157);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Text = "软件著作权名称：";
            // 
            // textEdit18
            // 
            this.textEdit18.Location = new System.Drawing.Point(530, 154);
            this.textEdit18.MenuManager = this.barManager;
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 185);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "应用状态：";
            // 
            // textEdit15
            // 
            this.textEdit15.Location = new System.Drawing.Point(122, 182);
            this.textEdit15.MenuManager = this.barManager;
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(420, 185);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Text = "转让数：";
            // 
            // textEdit14
            // 
            this.textEdit14.Location = new System.Drawing.Point(530, 182);
            this.textEdit14.MenuManager = this.barManager;
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(12, 213);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Text = "技术转让收入：";
            // 
            // textEdit22
            // 
            this.textEdit22.Location = new System.Drawing.Point(122, 210);
            this.textEdit22.MenuManager = this.barManager;
            this.textEdit22.Name = "textEdit22";
            this.textEdit22.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(420, 213);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Text = "知识产权转让收入：";
            // 
            // textEdit23
            // 
            this.textEdit23.Location = new System.Drawing.Point(530, 210);
            this.textEdit23.MenuManager = this.barManager;
            this.textEdit23.Name = "textEdit23";
            this.textEdit23.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(12, 241);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Text = "净利润：";
            // 
            // textEdit21
            // 
            this.textEdit21.Location = new System.Drawing.Point(122, 238);
            this.textEdit21.MenuManager = this.barManager;
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(420, 241);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "实缴税金：";
            // 
            // textEdit20
            // 
            this.textEdit20.Location = new System.Drawing.Point(530, 238);
            this.textEdit20.MenuManager = this.barManager;
            this.textEdit20.Name = "textEdit20";
            this.textEdit20.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(12, 269);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Text = "创汇：";
            // 
            // textEdit25
            // 
            this.textEdit25.Location = new System.Drawing.Point(122, 266);
            this.textEdit25.MenuManager = this.barManager;
            this.textEdit25.Name = "textEdit25";
            this.textEdit25.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(420, 269);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Text = "节约资金：";
            // 
            // textEdit24
            // 
            this.textEdit24.Location = new System.Drawing.Point(530, 266);
            this.textEdit24.MenuManager = this.barManager;
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl74
            // 
            this.labelControl74.Location = new System.Drawing.Point(12, 297);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Text = "预计投资：";
            // 
            // textEdit26
            // 
            this.textEdit26.Location = new System.Drawing.Point(122, 294);
            this.textEdit26.MenuManager = this.barManager;
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(420, 297);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Text = "预计利润：";
            // 
            // textEdit27
            // 
            this.textEdit27.Location = new System.Drawing.Point(530, 294);
            this.textEdit27.MenuManager = this.barManager;
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(12, 325);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Text = "推广形式：";
            // 
            // textEdit28
            // 
            this.textEdit28.Location = new System.Drawing.Point(122, 322);
            this.textEdit28.MenuManager = this.barManager;
            this.textEdit28.Name = "textEdit28";
            this.textEdit28.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(420, 325);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Text = "未应用原因：";
            // 
            // textEdit29
            // 
            this.textEdit29.Location = new System.Drawing.Point(530, 322);
            this.textEdit29.MenuManager = this.barManager;
            this.textEdit29.Name = "textEdit29";
            this.textEdit29.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(12, 17);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Text = "单位名称：";
            // 
            // teFuzeren1
            // 
            this.teFuzeren1.Location = new System.Drawing.Point(122, 14);
            this.teFuzeren1.MenuManager = this.barManager;
            this.teFuzeren1.Name = "teFuzeren1";
            this.teFuzeren1.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(420, 17);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Text = "组织机构代码：";
            // 
            // textEdit30
            // 
            this.textEdit30.Location = new System.Drawing.Point(530, 14);
            this.textEdit30.MenuManager = this.barManager;
            this.textEdit30.Name = "textEdit30";
            this.textEdit30.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl79
            // 
            this.labelControl79.Location = new System.Drawing.Point(12, 45);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Text = "通讯地址：";
            // 
            // textEdit31
            // 
            this.textEdit31.Location = new System.Drawing.Point(122, 42);
            this.textEdit31.MenuManager = this.barManager;
            this.textEdit31.Name = "textEdit31";
            this.textEdit31.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(420, 45);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Text = "邮政编码：";
            // 
            // textEdit32
            // 
            this.textEdit32.Location = new System.Drawing.Point(530, 42);
            this.textEdit32.MenuManager = this.barManager;
            this.textEdit32.Name = "textEdit32";
            this.textEdit32.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(12, 73);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Text = "办公电话：";
            // 
            // tephone
            // 
            this.tephone.Location = new System.Drawing.Point(122, 70);
            this.tephone.MenuManager = this.barManager;
            this.tephone.Name = "tephone";
            this.tephone.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(420, 73);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Text = "传真：";
            // 
            // textEdit33
            // 
            this.textEdit33.Location = new System.Drawing.Point(530, 70);
            this.textEdit33.MenuManager = this.barManager;
            this.textEdit33.Name = "textEdit33";
            this.textEdit33.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(12, 101);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Text = "网址：";
            // 
            // textEdit34
            // 
            this.textEdit34.Location = new System.Drawing.Point(122, 98);
            this.textEdit34.MenuManager = this.barManager;
            this.textEdit34.Name = "textEdit34";
            this.textEdit34.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(420, 101);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Text = "所在城市：";
            // 
            // textEdit39
            // 
            this.textEdit39.Location = new System.Drawing.Point(530, 98);
            this.textEdit39.MenuManager = this.barManager;
            this.textEdit39.Name = "textEdit39";
            this.textEdit39.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(12, 129);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Text = "隶属关系：";
            // 
            // textEdit38
            // 
            this.textEdit38.Location = new System.Drawing.Point(122, 126);
            this.textEdit38.MenuManager = this.barManager;
            this.textEdit38.Name = "textEdit38";
            this.textEdit38.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(420, 129);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Text = "联系人：";
            // 
            // textEdit37
            // 
            this.textEdit37.Location = new System.Drawing.Point(530, 126);
            this.textEdit37.MenuManager = this.barManager;
            this.textEdit37.Name = "textEdit37";
            this.textEdit37.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(12, 157);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Text = "联系电话：";
            // 
            // textEdit36
            // 
            this.textEdit36.Location = new System.Drawing.Point(122, 154);
            this.textEdit36.MenuManager = this.barManager;
            this.textEdit36.Name = "textEdit36";
            this.textEdit36.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(420, 157);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Text = "电子邮件：";
            // 
            // textEdit43
            // 
            this.textEdit43.Location = new System.Drawing.Point(530, 154);
            this.textEdit43.MenuManager = this.barManager;
            this.textEdit43.Name = "textEdit43";
            this.textEdit43.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(12, 185);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Text = "转让联系人：";
            // 
            // textEdit42
            // 
            this.textEdit42.Location = new System.Drawing.Point(122, 182);
            this.textEdit42.MenuManager = this.barManager;
            this.textEdit42.Name = "textEdit42";
            this.textEdit42.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(420, 185);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Text = "转让联系电话：";
            // 
            // textEdit41
            // 
            this.textEdit41.Location = new System.Drawing.Point(530, 182);
            this.textEdit41.MenuManager = this.barManager;
            this.textEdit41.Name = "textEdit41";
            this.textEdit41.Size = new System.Drawing.Size(260, 20);
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(12, 213);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Text = "转让电子邮件：";
            // 
            // textEdit40
            // 
            this.textEdit40.Location = new System.Drawing.Point(122, 210);
            this.textEdit40.MenuManager = this.barManager;
            this.textEdit40.Name = "textEdit40";
            this.textEdit40.Size = new System.Drawing.Size(260, 20);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.meKeTiYiTuo);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(821, 200);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "成果简介";
            // 
            // meKeTiYiTuo
            // 
            this.meKeTiYiTuo.Location = new System.Drawing.Point(8, 21);
            this.meKeTiYiTuo.MenuManager = this.barManager;
            this.meKeTiYiTuo.Name = "meKeTiYiTuo";
            this.meKeTiYiTuo.Size = new System.Drawing.Size(807, 170);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.memoEdit1);
            this.groupBox2.Controls.Add(this.labelControl20);
            this.groupBox2.Controls.Add(this.textEdit45);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.textEdit44);
            this.groupBox2.Controls.Add(this.labelControl31);
            this.groupBox2.Controls.Add(this.textEdit46);
            this.groupBox2.Location = new System.Drawing.Point(3, 209);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(821, 200);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "登记单位意见";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(8, 21);
            this.memoEdit1.MenuManager = this.barManager;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(807, 130);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 165);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "登记单位：";
            // 
            // textEdit45
            // 
            this.textEdit45.Location = new System.Drawing.Point(78, 162);
            this.textEdit45.MenuManager = this.barManager;
            this.textEdit45.Name = "textEdit45";
            this.textEdit45.Size = new System.Drawing.Size(180, 20);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(278, 165);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "负责人：";
            // 
            // textEdit44
            // 
            this.textEdit44.Location = new System.Drawing.Point(348, 162);
            this.textEdit44.MenuManager = this.barManager;
            this.textEdit44.Name = "textEdit44";
            this.textEdit44.Size = new System.Drawing.Size(180, 20);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(548, 165);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Text = "日期：";
            // 
            // textEdit46
            // 
            this.textEdit46.Location = new System.Drawing.Point(618, 162);
            this.textEdit46.MenuManager = this.barManager;
            this.textEdit46.Name = "textEdit46";
            this.textEdit46.Size = new System.Drawing.Size(180, 20);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(836, 26);
            // 
            // TableGrid
            // 
            this.TableGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableGrid.GridConfig = null;
            this.TableGrid.MainView = this.gridView1;
            this.TableGrid.MenuManager = this.barManager;
            this.TableGrid.Name = "TableGrid";
            this.TableGrid.ReadOnly = false;
            this.TableGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.TableGrid;
            this.gridView1.Name = "gridView1";
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(836, 26);
            // 
            // AssginGrid
            // 
            this.AssginGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.AssginGrid.GridConfig = null;
            this.AssginGrid.MainView = this.gridView2;
            this.AssginGrid.MenuManager = this.barManager;
            this.AssginGrid.Name = "AssginGrid";
            this.AssginGrid.ReadOnly = false;
            this.AssginGrid.Size = new System.Drawing.Size(836, 220);
            this.AssginGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.AssginGrid;
            this.gridView2.Name = "gridView2";
            // 
            // standaloneBarDockControl3
            // 
            this.standaloneBarDockControl3.CausesValidation = false;
            this.standaloneBarDockControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl3.Name = "standaloneBarDockControl3";
            this.standaloneBarDockControl3.Size = new System.Drawing.Size(836, 26);
            // 
            // ResultGrid
            // 
            this.ResultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultGrid.GridConfig = null;
            this.ResultGrid.MainView = this.gridView3;
            this.ResultGrid.MenuManager = this.barManager;
            this.ResultGrid.Name = "ResultGrid";
            this.ResultGrid.ReadOnly = false;
            this.ResultGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.ResultGrid;
            this.gridView3.Name = "gridView3";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.teResultName);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.teKeyword);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.teResultMode);
            this.xtraTabPage1.Controls.Add(this.labelControl28);
            this.xtraTabPage1.Controls.Add(this.teResultProperty);
            this.xtraTabPage1.Controls.Add(this.labelControl27);
            this.xtraTabPage1.Controls.Add(this.tePart);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.teRange);
            this.xtraTabPage1.Controls.Add(this.labelControl34);
            this.xtraTabPage1.Controls.Add(this.teResearchMode);
            this.xtraTabPage1.Controls.Add(this.labelControl29);
            this.xtraTabPage1.Controls.Add(this.teSxxK);
            this.xtraTabPage1.Controls.Add(this.labelControl33);
            this.xtraTabPage1.Controls.Add(this.teCode0);
            this.xtraTabPage1.Controls.Add(this.labelControl35);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit5);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit1);
            this.xtraTabPage1.Controls.Add(this.labelControl36);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit3);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit4);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.textEdit2);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.textEdit3);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage1.Text = "成果信息";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl91);
            this.xtraTabPage2.Controls.Add(this.spinEdit1);
            this.xtraTabPage2.Controls.Add(this.labelControl64);
            this.xtraTabPage2.Controls.Add(this.spinEdit2);
            this.xtraTabPage2.Controls.Add(this.labelControl65);
            this.xtraTabPage2.Controls.Add(this.spinEdit3);
            this.xtraTabPage2.Controls.Add(this.labelControl66);
            this.xtraTabPage2.Controls.Add(this.spinEdit5);
            this.xtraTabPage2.Controls.Add(this.labelControl67);
            this.xtraTabPage2.Controls.Add(this.spinEdit4);
            this.xtraTabPage2.Controls.Add(this.labelControl38);
            this.xtraTabPage2.Controls.Add(this.spinEdit7);
            this.xtraTabPage2.Controls.Add(this.labelControl62);
            this.xtraTabPage2.Controls.Add(this.spinEdit8);
            this.xtraTabPage2.Controls.Add(this.labelControl63);
            this.xtraTabPage2.Controls.Add(this.spinEdit9);
            this.xtraTabPage2.Controls.Add(this.labelControl68);
            this.xtraTabPage2.Controls.Add(this.spinEdit10);
            this.xtraTabPage2.Controls.Add(this.labelControl69);
            this.xtraTabPage2.Controls.Add(this.spinEdit11);
            this.xtraTabPage2.Controls.Add(this.labelControl70);
            this.xtraTabPage2.Controls.Add(this.spinEdit12);
            this.xtraTabPage2.Controls.Add(this.labelControl71);
            this.xtraTabPage2.Controls.Add(this.labelControl92);
            this.xtraTabPage2.Controls.Add(this.textEdit6);
            this.xtraTabPage2.Controls.Add(this.labelControl14);
            this.xtraTabPage2.Controls.Add(this.textEdit5);
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.xtraTabPage2.Controls.Add(this.textEdit4);
            this.xtraTabPage2.Controls.Add(this.labelControl12);
            this.xtraTabPage2.Controls.Add(this.textEdit7);
            this.xtraTabPage2.Controls.Add(this.labelControl15);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage2.Text = "投资与评价";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelControl60);
            this.xtraTabPage3.Controls.Add(this.textEdit11);
            this.xtraTabPage3.Controls.Add(this.labelControl25);
            this.xtraTabPage3.Controls.Add(this.textEdit10);
            this.xtraTabPage3.Controls.Add(this.labelControl24);
            this.xtraTabPage3.Controls.Add(this.textEdit9);
            this.xtraTabPage3.Controls.Add(this.labelControl17);
            this.xtraTabPage3.Controls.Add(this.textEdit8);
            this.xtraTabPage3.Controls.Add(this.labelControl16);
            this.xtraTabPage3.Controls.Add(this.textEdit13);
            this.xtraTabPage3.Controls.Add(this.labelControl26);
            this.xtraTabPage3.Controls.Add(this.textEdit12);
            this.xtraTabPage3.Controls.Add(this.labelControl37);
            this.xtraTabPage3.Controls.Add(this.textEdit17);
            this.xtraTabPage3.Controls.Add(this.labelControl57);
            this.xtraTabPage3.Controls.Add(this.textEdit16);
            this.xtraTabPage3.Controls.Add(this.labelControl56);
            this.xtraTabPage3.Controls.Add(this.textEdit19);
            this.xtraTabPage3.Controls.Add(this.labelControl59);
            this.xtraTabPage3.Controls.Add(this.textEdit18);
            this.xtraTabPage3.Controls.Add(this.labelControl58);
            this.xtraTabPage3.Controls.Add(this.textEdit15);
            this.xtraTabPage3.Controls.Add(this.labelControl9);
            this.xtraTabPage3.Controls.Add(this.textEdit14);
            this.xtraTabPage3.Controls.Add(this.labelControl39);
            this.xtraTabPage3.Controls.Add(this.textEdit22);
            this.xtraTabPage3.Controls.Add(this.labelControl40);
            this.xtraTabPage3.Controls.Add(this.textEdit23);
            this.xtraTabPage3.Controls.Add(this.labelControl41);
            this.xtraTabPage3.Controls.Add(this.textEdit21);
            this.xtraTabPage3.Controls.Add(this.labelControl30);
            this.xtraTabPage3.Controls.Add(this.textEdit20);
            this.xtraTabPage3.Controls.Add(this.labelControl23);
            this.xtraTabPage3.Controls.Add(this.textEdit25);
            this.xtraTabPage3.Controls.Add(this.labelControl72);
            this.xtraTabPage3.Controls.Add(this.textEdit24);
            this.xtraTabPage3.Controls.Add(this.labelControl73);
            this.xtraTabPage3.Controls.Add(this.textEdit26);
            this.xtraTabPage3.Controls.Add(this.labelControl74);
            this.xtraTabPage3.Controls.Add(this.textEdit27);
            this.xtraTabPage3.Controls.Add(this.labelControl76);
            this.xtraTabPage3.Controls.Add(this.textEdit28);
            this.xtraTabPage3.Controls.Add(this.labelControl75);
            this.xtraTabPage3.Controls.Add(this.textEdit29);
            this.xtraTabPage3.Controls.Add(this.labelControl77);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage3.Text = "知识产权与效益";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.teFuzeren1);
            this.xtraTabPage4.Controls.Add(this.labelControl43);
            this.xtraTabPage4.Controls.Add(this.textEdit30);
            this.xtraTabPage4.Controls.Add(this.labelControl78);
            this.xtraTabPage4.Controls.Add(this.textEdit31);
            this.xtraTabPage4.Controls.Add(this.labelControl79);
            this.xtraTabPage4.Controls.Add(this.textEdit32);
            this.xtraTabPage4.Controls.Add(this.labelControl80);
            this.xtraTabPage4.Controls.Add(this.tephone);
            this.xtraTabPage4.Controls.Add(this.labelControl42);
            this.xtraTabPage4.Controls.Add(this.textEdit33);
            this.xtraTabPage4.Controls.Add(this.labelControl81);
            this.xtraTabPage4.Controls.Add(this.textEdit34);
            this.xtraTabPage4.Controls.Add(this.labelControl82);
            this.xtraTabPage4.Controls.Add(this.textEdit39);
            this.xtraTabPage4.Controls.Add(this.labelControl83);
            this.xtraTabPage4.Controls.Add(this.textEdit38);
            this.xtraTabPage4.Controls.Add(this.labelControl84);
            this.xtraTabPage4.Controls.Add(this.textEdit37);
            this.xtraTabPage4.Controls.Add(this.labelControl85);
            this.xtraTabPage4.Controls.Add(this.textEdit36);
            this.xtraTabPage4.Controls.Add(this.labelControl86);
            this.xtraTabPage4.Controls.Add(this.textEdit43);
            this.xtraTabPage4.Controls.Add(this.labelControl87);
            this.xtraTabPage4.Controls.Add(this.textEdit42);
            this.xtraTabPage4.Controls.Add(this.labelControl88);
            this.xtraTabPage4.Controls.Add(this.textEdit41);
            this.xtraTabPage4.Controls.Add(this.labelControl89);
            this.xtraTabPage4.Controls.Add(this.textEdit40);
            this.xtraTabPage4.Controls.Add(this.labelControl90);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage4.Text = "完成单位";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.groupBox2);
            this.xtraTabPage5.Controls.Add(this.groupBox1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage5.Text = "成果简介";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.TableGrid);
            this.xtraTabPage6.Controls.Add(this.standaloneBarDockControl1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage6.Text = "完成人员";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ResultGrid);
            this.xtraTabPage7.Controls.Add(this.standaloneBarDockControl3);
            this.xtraTabPage7.Controls.Add(this.AssginGrid);
            this.xtraTabPage7.Controls.Add(this.standaloneBarDockControl2);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage7.Text = "评价专家与协作单位";
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager.DockControls.Add(this.standaloneBarDockControl3);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiAdd,
            this.bbiDelete,
            this.bbiAddKt,
            this.bbiDeleteKt,
            this.bbiAddYear,
            this.bbiDeleteYear,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barCheckItem1});
            this.barManager.MaxItemId = 9;
            // 
            // bar2
            // 
            this.bar2.BarName = "bar2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDelete)});
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar2.Text = "bar2";
            // 
            // bar1
            // 
            this.bar1.BarName = "bar1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAddKt)});
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bar1.Text = "bar1";
            // 
            // bar3
            // 
            this.bar3.BarName = "bar3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl3;
            this.bar3.Text = "bar3";
            // 
            // bbiAdd
            // 
            this.bbiAdd.Caption = "新增";
            this.bbiAdd.Id = 0;
            this.bbiAdd.Name = "bbiAdd";
            this.bbiAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdd_ItemClick);
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "删除";
            this.bbiDelete.Id = 1;
            this.bbiDelete.Name = "bbiDelete";
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDelete_ItemClick);
            // 
            // bbiAddKt
            // 
            this.bbiAddKt.Caption = "新增";
            this.bbiAddKt.Id = 2;
            this.bbiAddKt.Name = "bbiAddKt";
            this.bbiAddKt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddKt_ItemClick);
            // 
            // bbiDeleteKt
            // 
            this.bbiDeleteKt.Caption = "删除";
            this.bbiDeleteKt.Id = 3;
            this.bbiDeleteKt.Name = "bbiDeleteKt";
            // 
            // bbiAddYear
            // 
            this.bbiAddYear.Caption = "新增";
            this.bbiAddYear.Id = 4;
            this.bbiAddYear.Name = "bbiAddYear";
            // 
            // bbiDeleteYear
            // 
            this.bbiDeleteYear.Caption = "删除";
            this.bbiDeleteYear.Id = 5;
            this.bbiDeleteYear.Name = "bbiDeleteYear";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "新增";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "删除";
            this.barButtonItem2.Id = 7;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "选择";
            this.barCheckItem1.Id = 8;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // ResultDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 552);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResultDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "成果登记";
            this.Shown += new System.EventHandler(this.ResultDetailForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResearchMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFuzeren1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit39.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiYiTuo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssginGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
