namespace TORTANIX.Model.Unit
{
    partial class ProjectPlanDetailForm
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.meShangJi = new DevExpress.XtraEditors.MemoEdit();
            this.teDate4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.meWeiSheng = new DevExpress.XtraEditors.MemoEdit();
            this.teDate5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.meKeTiYiTuo = new DevExpress.XtraEditors.MemoEdit();
            this.teDate3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.TableGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.meKeTiWc = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.meKeTiSheJi = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.meLiTiYiJu = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.deBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiAddKt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeleteKt = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbiAddYear = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeleteYear = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.lueProjectType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDuration = new DevExpress.XtraEditors.LookUpEdit();
            this.lueSex = new DevExpress.XtraEditors.LookUpEdit();
            this.lueXueLi = new DevExpress.XtraEditors.LookUpEdit();
            this.teCode3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teSxxK3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teCode2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.teSxxK2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.teCode1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teSxxK1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teResultContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.teMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.teCode0 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.teSxxK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.teResultTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.teDegree = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.teUnit = new DevExpress.XtraEditors.TextEdit();
            this.teZhiWu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.teShiye = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tePartment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.YearGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.teDate2 = new DevExpress.XtraEditors.TextEdit();
            this.teFuzeren2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.meHezuoYj = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.meHzxs = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.meCgyy = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teDate1 = new DevExpress.XtraEditors.TextEdit();
            this.teFuzeren1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.meHeZuoDanWei = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.meXiaoyiFenXi = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.meXianYouTiaoJ = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.meExplain = new DevExpress.XtraEditors.MemoEdit();
            this.TitleGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meShangJi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate4.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meWeiSheng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate5.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiYiTuo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate3.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiWc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiSheJi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLiTiYiJu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueXueLi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZhiWu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUserName.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFuzeren2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHezuoYj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHzxs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meCgyy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFuzeren1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHeZuoDanWei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meXiaoyiFenXi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meXianYouTiaoJ.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meExplain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 507);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(842, 45);
            this.panelControl1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(750, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(653, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.groupBox2);
            this.xtraTabPage4.Controls.Add(this.groupBox4);
            this.xtraTabPage4.Controls.Add(this.groupBox1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage4.Text = "申请单位";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.meShangJi);
            this.groupBox2.Controls.Add(this.teDate4);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Location = new System.Drawing.Point(6, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(821, 142);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "上级主管部门意见";
            // 
            // meShangJi
            // 
            this.meShangJi.Location = new System.Drawing.Point(8, 21);
            this.meShangJi.Name = "meShangJi";
            this.meShangJi.Size = new System.Drawing.Size(807, 89);
            this.meShangJi.TabIndex = 4;
            // 
            // teDate4
            // 
            this.teDate4.Location = new System.Drawing.Point(718, 116);
            this.teDate4.Name = "teDate4";
            this.teDate4.Size = new System.Drawing.Size(97, 20);
            this.teDate4.TabIndex = 23;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(641, 119);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 14);
            this.labelControl18.TabIndex = 22;
            this.labelControl18.Text = "日期：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.meWeiSheng);
            this.groupBox4.Controls.Add(this.teDate5);
            this.groupBox4.Controls.Add(this.labelControl21);
            this.groupBox4.Location = new System.Drawing.Point(6, 304);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(821, 171);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = (global::System.Configuration.ConfigurationManager.AppSettings["OrgName"] != null? global::System.Configuration.ConfigurationManager.AppSettings["OrgName"] : "示例市卫生委员会")+"意见";
            // 
            // meWeiSheng
            // 
            this.meWeiSheng.Location = new System.Drawing.Point(8, 21);
            this.meWeiSheng.Name = "meWeiSheng";
            this.meWeiSheng.Size = new System.Drawing.Size(807, 118);
            this.meWeiSheng.TabIndex = 4;
            // 
            // teDate5
            // 
            this.teDate5.Location = new System.Drawing.Point(718, 145);
            this.teDate5.Name = "teDate5";
            this.teDate5.Size = new System.Drawing.Size(97, 20);
            this.teDate5.TabIndex = 23;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(650, 148);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.TabIndex = 22;
            this.labelControl21.Text = "日期：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.meKeTiYiTuo);
            this.groupBox1.Controls.Add(this.teDate3);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(821, 147);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "课题依托单位意见";
            // 
            // meKeTiYiTuo
            // 
            this.meKeTiYiTuo.Location = new System.Drawing.Point(8, 21);
            this.meKeTiYiTuo.Name = "meKeTiYiTuo";
            this.meKeTiYiTuo.Size = new System.Drawing.Size(807, 94);
            this.meKeTiYiTuo.TabIndex = 4;
            // 
            // teDate3
            // 
            this.teDate3.Location = new System.Drawing.Point(721, 121);
            this.teDate3.Name = "teDate3";
            this.teDate3.Size = new System.Drawing.Size(99, 20);
            this.teDate3.TabIndex = 23;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(646, 124);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(36, 14);
            this.labelControl19.TabIndex = 22;
            this.labelControl19.Text = "日期：";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.standaloneBarDockControl1);
            this.xtraTabPage3.Controls.Add(this.TableGrid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage3.Text = "项目组成员";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(836, 23);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // TableGrid
            // 
            this.TableGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableGrid.GridConfig = null;
            this.TableGrid.Location = new System.Drawing.Point(0, 26);
            this.TableGrid.MainView = this.gridView1;
            this.TableGrid.Name = "TableGrid";
            this.TableGrid.ReadOnly = false;
            this.TableGrid.Size = new System.Drawing.Size(833, 446);
            this.TableGrid.TabIndex = 0;
            this.TableGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.TableGrid;
            this.gridView1.Name = "gridView1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.meKeTiWc);
            this.xtraTabPage2.Controls.Add(this.labelControl38);
            this.xtraTabPage2.Controls.Add(this.meKeTiSheJi);
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.xtraTabPage2.Controls.Add(this.meLiTiYiJu);
            this.xtraTabPage2.Controls.Add(this.labelControl16);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage2.Text = "研究项目";
            // 
            // meKeTiWc
            // 
            this.meKeTiWc.Location = new System.Drawing.Point(91, 327);
            this.meKeTiWc.Name = "meKeTiWc";
            this.meKeTiWc.Size = new System.Drawing.Size(641, 103);
            this.meKeTiWc.TabIndex = 6;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(11, 304);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(144, 14);
            this.labelControl38.TabIndex = 5;
            this.labelControl38.Text = "课题完成形式和考核指标：";
            // 
            // meKeTiSheJi
            // 
            this.meKeTiSheJi.Location = new System.Drawing.Point(91, 182);
            this.meKeTiSheJi.Name = "meKeTiSheJi";
            this.meKeTiSheJi.Size = new System.Drawing.Size(641, 111);
            this.meKeTiSheJi.TabIndex = 4;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(11, 159);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(360, 14);
            this.labelControl17.TabIndex = 3;
            this.labelControl17.Text = "课题研究的总目标和特色、创新点，主要研究内容及所需要解决的：";
            // 
            // meLiTiYiJu
            // 
            this.meLiTiYiJu.Location = new System.Drawing.Point(91, 19);
            this.meLiTiYiJu.Name = "meLiTiYiJu";
            this.meLiTiYiJu.Size = new System.Drawing.Size(641, 131);
            this.meLiTiYiJu.TabIndex = 2;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(11, 22);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "立题依据：";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(842, 507);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage7,
            this.xtraTabPage5,
            this.xtraTabPage3,
            this.xtraTabPage6,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.deBirthDate);
            this.xtraTabPage1.Controls.Add(this.lueProjectType);
            this.xtraTabPage1.Controls.Add(this.lueDuration);
            this.xtraTabPage1.Controls.Add(this.lueSex);
            this.xtraTabPage1.Controls.Add(this.lueXueLi);
            this.xtraTabPage1.Controls.Add(this.teCode3);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.teSxxK3);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.teCode2);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.teSxxK2);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.teCode1);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.teSxxK1);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.teResultContent);
            this.xtraTabPage1.Controls.Add(this.labelControl37);
            this.xtraTabPage1.Controls.Add(this.teMoney);
            this.xtraTabPage1.Controls.Add(this.labelControl36);
            this.xtraTabPage1.Controls.Add(this.teCode0);
            this.xtraTabPage1.Controls.Add(this.labelControl35);
            this.xtraTabPage1.Controls.Add(this.teSxxK);
            this.xtraTabPage1.Controls.Add(this.labelControl33);
            this.xtraTabPage1.Controls.Add(this.teResultTitle);
            this.xtraTabPage1.Controls.Add(this.labelControl34);
            this.xtraTabPage1.Controls.Add(this.labelControl29);
            this.xtraTabPage1.Controls.Add(this.teDegree);
            this.xtraTabPage1.Controls.Add(this.labelControl28);
            this.xtraTabPage1.Controls.Add(this.labelControl27);
            this.xtraTabPage1.Controls.Add(this.labelControl24);
            this.xtraTabPage1.Controls.Add(this.teUnit);
            this.xtraTabPage1.Controls.Add(this.teZhiWu);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.teShiye);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.tePartment);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.teUserName);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage1.Text = "申请人";
            // 
            // deBirthDate
            // 
            this.deBirthDate.EditValue = null;
            this.deBirthDate.Location = new System.Drawing.Point(506, 20);
            this.deBirthDate.MenuManager = this.barManager;
            this.deBirthDate.Name = "deBirthDate";
            this.deBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBirthDate.Size = new System.Drawing.Size(126, 20);
            this.deBirthDate.TabIndex = 82;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar1,
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.DockControls.Add(this.standaloneBarDockControl3);
            this.barManager.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiAdd,
            this.bbiDelete,
            this.bbiAddKt,
            this.bbiDeleteKt,
            this.bbiAddYear,
            this.bbiDeleteYear});
            this.barManager.MaxItemId = 6;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(353, 247);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDelete)});
            this.bar2.OptionsBar.AllowCollapse = true;
            this.bar2.OptionsBar.AllowDelete = true;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar2.Text = "Main menu";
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
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(327, 369);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAddKt),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDeleteKt)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bar1.Text = "Custom 3";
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
            this.bbiDeleteKt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeleteKt_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(301, 217);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAddYear),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDeleteYear)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl3;
            this.bar3.Text = "Custom 4";
            // 
            // bbiAddYear
            // 
            this.bbiAddYear.Caption = "新增";
            this.bbiAddYear.Id = 4;
            this.bbiAddYear.Name = "bbiAddYear";
            this.bbiAddYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddYear_ItemClick);
            // 
            // bbiDeleteYear
            // 
            this.bbiDeleteYear.Caption = "删除";
            this.bbiDeleteYear.Id = 5;
            this.bbiDeleteYear.Name = "bbiDeleteYear";
            this.bbiDeleteYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeleteYear_ItemClick);
            // 
            // standaloneBarDockControl3
            // 
            this.standaloneBarDockControl3.CausesValidation = false;
            this.standaloneBarDockControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl3.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl3.Name = "standaloneBarDockControl3";
            this.standaloneBarDockControl3.Size = new System.Drawing.Size(836, 23);
            this.standaloneBarDockControl3.Text = "standaloneBarDockControl3";
            // 
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(842, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 552);
            this.barDockControlBottom.Size = new System.Drawing.Size(842, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 552);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(842, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 552);
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(2, 22);
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(832, 23);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // lueProjectType
            // 
            this.lueProjectType.Location = new System.Drawing.Point(652, 137);
            this.lueProjectType.MenuManager = this.barManager;
            this.lueProjectType.Name = "lueProjectType";
            this.lueProjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueProjectType.Size = new System.Drawing.Size(171, 20);
            this.lueProjectType.TabIndex = 81;
            // 
            // lueDuration
            // 
            this.lueDuration.Location = new System.Drawing.Point(295, 46);
            this.lueDuration.MenuManager = this.barManager;
            this.lueDuration.Name = "lueDuration";
            this.lueDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDuration.Size = new System.Drawing.Size(132, 20);
            this.lueDuration.TabIndex = 80;
            // 
            // lueSex
            // 
            this.lueSex.Location = new System.Drawing.Point(295, 20);
            this.lueSex.MenuManager = this.barManager;
            this.lueSex.Name = "lueSex";
            this.lueSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSex.Size = new System.Drawing.Size(132, 20);
            this.lueSex.TabIndex = 79;
            // 
            // lueXueLi
            // 
            this.lueXueLi.Location = new System.Drawing.Point(696, 20);
            this.lueXueLi.MenuManager = this.barManager;
            this.lueXueLi.Name = "lueXueLi";
            this.lueXueLi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueXueLi.Size = new System.Drawing.Size(127, 20);
            this.lueXueLi.TabIndex = 78;
            // 
            // teCode3
            // 
            this.teCode3.Location = new System.Drawing.Point(347, 241);
            this.teCode3.Name = "teCode3";
            this.teCode3.Size = new System.Drawing.Size(169, 20);
            this.teCode3.TabIndex = 77;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(281, 244);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 76;
            this.labelControl10.Text = "代码：";
            // 
            // teSxxK3
            // 
            this.teSxxK3.Location = new System.Drawing.Point(100, 241);
            this.teSxxK3.Name = "teSxxK3";
            this.teSxxK3.Size = new System.Drawing.Size(162, 20);
            this.teSxxK3.TabIndex = 75;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(19, 244);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(67, 14);
            this.labelControl11.TabIndex = 74;
            this.labelControl11.Text = "相关学科3：";
            // 
            // teCode2
            // 
            this.teCode2.Location = new System.Drawing.Point(347, 215);
            this.teCode2.Name = "teCode2";
            this.teCode2.Size = new System.Drawing.Size(169, 20);
            this.teCode2.TabIndex = 73;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(281, 218);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 72;
            this.labelControl12.Text = "代码：";
            // 
            // teSxxK2
            // 
            this.teSxxK2.Location = new System.Drawing.Point(100, 215);
            this.teSxxK2.Name = "teSxxK2";
            this.teSxxK2.Size = new System.Drawing.Size(162, 20);
            this.teSxxK2.TabIndex = 71;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 218);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 14);
            this.labelControl13.TabIndex = 70;
            this.labelControl13.Text = "相关学科2：";
            // 
            // teCode1
            // 
            this.teCode1.Location = new System.Drawing.Point(347, 189);
            this.teCode1.Name = "teCode1";
            this.teCode1.Size = new System.Drawing.Size(169, 20);
            this.teCode1.TabIndex = 69;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(281, 192);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 68;
            this.labelControl7.Text = "代码：";
            // 
            // teSxxK1
            // 
            this.teSxxK1.Location = new System.Drawing.Point(100, 189);
            this.teSxxK1.Name = "teSxxK1";
            this.teSxxK1.Size = new System.Drawing.Size(162, 20);
            this.teSxxK1.TabIndex = 67;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(19, 192);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 14);
            this.labelControl8.TabIndex = 66;
            this.labelControl8.Text = "相关学科1：";
            // 
            // teResultContent
            // 
            this.teResultContent.Location = new System.Drawing.Point(20, 333);
            this.teResultContent.MenuManager = this.barManager;
            this.teResultContent.Name = "teResultContent";
            this.teResultContent.Size = new System.Drawing.Size(804, 135);
            this.teResultContent.TabIndex = 65;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(219, 277);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(24, 14);
            this.labelControl37.TabIndex = 63;
            this.labelControl37.Text = "万元";
            // 
            // teMoney
            // 
            this.teMoney.Location = new System.Drawing.Point(100, 274);
            this.teMoney.Name = "teMoney";
            this.teMoney.Size = new System.Drawing.Size(113, 20);
            this.teMoney.TabIndex = 62;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(19, 277);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(60, 14);
            this.labelControl36.TabIndex = 61;
            this.labelControl36.Text = "申请金额：";
            // 
            // teCode0
            // 
            this.teCode0.Location = new System.Drawing.Point(347, 163);
            this.teCode0.Name = "teCode0";
            this.teCode0.Size = new System.Drawing.Size(169, 20);
            this.teCode0.TabIndex = 59;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(281, 166);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(36, 14);
            this.labelControl35.TabIndex = 58;
            this.labelControl35.Text = "代码：";
            // 
            // teSxxK
            // 
            this.teSxxK.Location = new System.Drawing.Point(100, 163);
            this.teSxxK.Name = "teSxxK";
            this.teSxxK.Size = new System.Drawing.Size(162, 20);
            this.teSxxK.TabIndex = 57;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(19, 166);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(60, 14);
            this.labelControl33.TabIndex = 56;
            this.labelControl33.Text = "所属学科：";
            // 
            // teResultTitle
            // 
            this.teResultTitle.Location = new System.Drawing.Point(100, 137);
            this.teResultTitle.Name = "teResultTitle";
            this.teResultTitle.Size = new System.Drawing.Size(470, 20);
            this.teResultTitle.TabIndex = 55;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(3, 140);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(84, 14);
            this.labelControl34.TabIndex = 54;
            this.labelControl34.Text = "研究课题名称：";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(253, 49);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(36, 14);
            this.labelControl29.TabIndex = 45;
            this.labelControl29.Text = "职称：";
            // 
            // teDegree
            // 
            this.teDegree.Location = new System.Drawing.Point(100, 46);
            this.teDegree.Name = "teDegree";
            this.teDegree.Size = new System.Drawing.Size(117, 20);
            this.teDegree.TabIndex = 44;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(31, 49);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 43;
            this.labelControl28.Text = "学位：";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(642, 23);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 41;
            this.labelControl27.Text = "学历：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(254, 23);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 35;
            this.labelControl24.Text = "性别：";
            // 
            // teUnit
            // 
            this.teUnit.Location = new System.Drawing.Point(100, 77);
            this.teUnit.Name = "teUnit";
            this.teUnit.Size = new System.Drawing.Size(724, 20);
            this.teUnit.TabIndex = 33;
            // 
            // teZhiWu
            // 
            this.teZhiWu.Location = new System.Drawing.Point(505, 46);
            this.teZhiWu.Name = "teZhiWu";
            this.teZhiWu.Size = new System.Drawing.Size(127, 20);
            this.teZhiWu.TabIndex = 32;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 313);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(213, 14);
            this.labelControl15.TabIndex = 29;
            this.labelControl15.Text = "研究内容和预期成果摘要（限400字）：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(585, 140);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "项目类别：";
            // 
            // teShiye
            // 
            this.teShiye.Location = new System.Drawing.Point(100, 106);
            this.teShiye.Name = "teShiye";
            this.teShiye.Size = new System.Drawing.Size(724, 20);
            this.teShiye.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 109);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "从事事业：";
            // 
            // tePartment
            // 
            this.tePartment.Location = new System.Drawing.Point(696, 46);
            this.tePartment.Name = "tePartment";
            this.tePartment.Size = new System.Drawing.Size(127, 20);
            this.tePartment.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(642, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "部门：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(439, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "出生年月：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "工作单位：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(460, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "职务：";
            // 
            // teUserName
            // 
            this.teUserName.Location = new System.Drawing.Point(100, 20);
            this.teUserName.Name = "teUserName";
            this.teUserName.Size = new System.Drawing.Size(116, 20);
            this.teUserName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "姓名：";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.YearGrid);
            this.xtraTabPage7.Controls.Add(this.standaloneBarDockControl3);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage7.Text = "年度计划";
            // 
            // YearGrid
            // 
            this.YearGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.YearGrid.GridConfig = null;
            this.YearGrid.Location = new System.Drawing.Point(2, 26);
            this.YearGrid.MainView = this.gridView3;
            this.YearGrid.Name = "YearGrid";
            this.YearGrid.ReadOnly = false;
            this.YearGrid.Size = new System.Drawing.Size(833, 449);
            this.YearGrid.TabIndex = 1;
            this.YearGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.YearGrid;
            this.gridView3.Name = "gridView3";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.teDate2);
            this.xtraTabPage5.Controls.Add(this.teFuzeren2);
            this.xtraTabPage5.Controls.Add(this.labelControl31);
            this.xtraTabPage5.Controls.Add(this.labelControl32);
            this.xtraTabPage5.Controls.Add(this.meHezuoYj);
            this.xtraTabPage5.Controls.Add(this.labelControl30);
            this.xtraTabPage5.Controls.Add(this.meHzxs);
            this.xtraTabPage5.Controls.Add(this.labelControl23);
            this.xtraTabPage5.Controls.Add(this.meCgyy);
            this.xtraTabPage5.Controls.Add(this.labelControl9);
            this.xtraTabPage5.Controls.Add(this.teDate1);
            this.xtraTabPage5.Controls.Add(this.teFuzeren1);
            this.xtraTabPage5.Controls.Add(this.labelControl43);
            this.xtraTabPage5.Controls.Add(this.labelControl42);
            this.xtraTabPage5.Controls.Add(this.meHeZuoDanWei);
            this.xtraTabPage5.Controls.Add(this.labelControl41);
            this.xtraTabPage5.Controls.Add(this.meXiaoyiFenXi);
            this.xtraTabPage5.Controls.Add(this.labelControl40);
            this.xtraTabPage5.Controls.Add(this.meXianYouTiaoJ);
            this.xtraTabPage5.Controls.Add(this.labelControl39);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage5.Text = "研究经历";
            // 
            // teDate2
            // 
            this.teDate2.Location = new System.Drawing.Point(680, 445);
            this.teDate2.MenuManager = this.barManager;
            this.teDate2.Name = "teDate2";
            this.teDate2.Size = new System.Drawing.Size(149, 20);
            this.teDate2.TabIndex = 22;
            // 
            // teFuzeren2
            // 
            this.teFuzeren2.Location = new System.Drawing.Point(459, 445);
            this.teFuzeren2.MenuManager = this.barManager;
            this.teFuzeren2.Name = "teFuzeren2";
            this.teFuzeren2.Size = new System.Drawing.Size(143, 20);
            this.teFuzeren2.TabIndex = 21;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(638, 448);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(36, 14);
            this.labelControl31.TabIndex = 20;
            this.labelControl31.Text = "日期：";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(369, 448);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(72, 14);
            this.labelControl32.TabIndex = 19;
            this.labelControl32.Text = "负责人签章：";
            // 
            // meHezuoYj
            // 
            this.meHezuoYj.Location = new System.Drawing.Point(95, 355);
            this.meHezuoYj.Name = "meHezuoYj";
            this.meHezuoYj.Size = new System.Drawing.Size(734, 84);
            this.meHezuoYj.TabIndex = 18;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(15, 330);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(456, 14);
            this.labelControl30.TabIndex = 17;
            this.labelControl30.Text = "合作单位意见（对合作内容、形式、参加人员素质及保证工作条件等）签署具体意见：";
            // 
            // meHzxs
            // 
            this.meHzxs.Location = new System.Drawing.Point(95, 273);
            this.meHzxs.Name = "meHzxs";
            this.meHzxs.Size = new System.Drawing.Size(734, 49);
            this.meHzxs.TabIndex = 16;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(15, 275);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 28);
            this.labelControl23.TabIndex = 15;
            this.labelControl23.Text = "合作形式和\r\n内容：";
            // 
            // meCgyy
            // 
            this.meCgyy.Location = new System.Drawing.Point(95, 120);
            this.meCgyy.Name = "meCgyy";
            this.meCgyy.Size = new System.Drawing.Size(734, 64);
            this.meCgyy.TabIndex = 14;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 123);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 28);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "成果应用趋向\r\n和应用单位：";
            // 
            // teDate1
            // 
            this.teDate1.Location = new System.Drawing.Point(680, 245);
            this.teDate1.MenuManager = this.barManager;
            this.teDate1.Name = "teDate1";
            this.teDate1.Size = new System.Drawing.Size(149, 20);
            this.teDate1.TabIndex = 12;
            // 
            // teFuzeren1
            // 
            this.teFuzeren1.Location = new System.Drawing.Point(459, 245);
            this.teFuzeren1.MenuManager = this.barManager;
            this.teFuzeren1.Name = "teFuzeren1";
            this.teFuzeren1.Size = new System.Drawing.Size(143, 20);
            this.teFuzeren1.TabIndex = 11;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(638, 248);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(36, 14);
            this.labelControl43.TabIndex = 10;
            this.labelControl43.Text = "日期：";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(369, 248);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(72, 14);
            this.labelControl42.TabIndex = 9;
            this.labelControl42.Text = "负责人签章：";
            // 
            // meHeZuoDanWei
            // 
            this.meHeZuoDanWei.Location = new System.Drawing.Point(95, 190);
            this.meHeZuoDanWei.Name = "meHeZuoDanWei";
            this.meHeZuoDanWei.Size = new System.Drawing.Size(734, 49);
            this.meHeZuoDanWei.TabIndex = 8;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(15, 192);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(60, 28);
            this.labelControl41.TabIndex = 7;
            this.labelControl41.Text = "单位论理委\r\n员会意见：";
            // 
            // meXiaoyiFenXi
            // 
            this.meXiaoyiFenXi.Location = new System.Drawing.Point(95, 68);
            this.meXiaoyiFenXi.Name = "meXiaoyiFenXi";
            this.meXiaoyiFenXi.Size = new System.Drawing.Size(734, 46);
            this.meXiaoyiFenXi.TabIndex = 6;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(15, 71);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(60, 14);
            this.labelControl40.TabIndex = 5;
            this.labelControl40.Text = "效益分析：";
            // 
            // meXianYouTiaoJ
            // 
            this.meXianYouTiaoJ.Location = new System.Drawing.Point(95, 3);
            this.meXianYouTiaoJ.Name = "meXianYouTiaoJ";
            this.meXianYouTiaoJ.Size = new System.Drawing.Size(734, 59);
            this.meXianYouTiaoJ.TabIndex = 4;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(15, 6);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(60, 28);
            this.labelControl39.TabIndex = 3;
            this.labelControl39.Text = "工作条件和\r\n环境保障：";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.groupControl2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage6.Text = "课题经费";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.meExplain);
            this.groupControl2.Controls.Add(this.TitleGrid);
            this.groupControl2.Controls.Add(this.standaloneBarDockControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(836, 478);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "课题支出预算";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(5, 302);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(628, 14);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = " 项目（课题）预算说明：对各支出项目主要用途、与项目（课题）的相关性及测算方法、测算依据进行详细分析说明。";
            // 
            // meExplain
            // 
            this.meExplain.Location = new System.Drawing.Point(2, 322);
            this.meExplain.MenuManager = this.barManager;
            this.meExplain.Name = "meExplain";
            this.meExplain.Size = new System.Drawing.Size(830, 157);
            this.meExplain.TabIndex = 3;
            // 
            // TitleGrid
            // 
            this.TitleGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleGrid.GridConfig = null;
            this.TitleGrid.Location = new System.Drawing.Point(2, 51);
            this.TitleGrid.MainView = this.gridView2;
            this.TitleGrid.Name = "TitleGrid";
            this.TitleGrid.ReadOnly = false;
            this.TitleGrid.Size = new System.Drawing.Size(831, 235);
            this.TitleGrid.TabIndex = 1;
            this.TitleGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.TitleGrid;
            this.gridView2.Name = "gridView2";
            // 
            // ProjectPlanDetailForm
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
            this.Name = "ProjectPlanDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "委级课题计划书";
            this.Shown += new System.EventHandler(this.ProjectPlanDetailForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meShangJi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate4.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meWeiSheng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate5.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiYiTuo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate3.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TableGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiWc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiSheJi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLiTiYiJu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueXueLi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSxxK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDegree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZhiWu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUserName.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.YearGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFuzeren2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHezuoYj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHzxs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meCgyy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFuzeren1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHeZuoDanWei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meXiaoyiFenXi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meXianYouTiaoJ.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meExplain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit teShiye;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit tePartment;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teUserName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit meLiTiYiJu;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.MemoEdit meKeTiSheJi;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private TallaTor.Controls.Grid.ExtendGridControl TableGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraEditors.TextEdit teDate3;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.MemoEdit meKeTiYiTuo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.MemoEdit meShangJi;
        private DevExpress.XtraEditors.TextEdit teDate4;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.MemoEdit meWeiSheng;
        private DevExpress.XtraEditors.TextEdit teDate5;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit teUnit;
        private DevExpress.XtraEditors.TextEdit teZhiWu;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit teDegree;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit teSxxK;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit teResultTitle;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit teCode0;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit teMoney;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.MemoEdit teResultContent;
        private DevExpress.XtraEditors.MemoEdit meKeTiWc;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.MemoEdit meXianYouTiaoJ;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.MemoEdit meXiaoyiFenXi;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.MemoEdit meHeZuoDanWei;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit teDate1;
        private DevExpress.XtraEditors.TextEdit teFuzeren1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraBars.BarButtonItem bbiAddKt;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteKt;
        private DevExpress.XtraEditors.TextEdit teCode3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit teSxxK3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit teCode2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit teSxxK2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit teCode1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit teSxxK1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit meCgyy;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit meHzxs;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit teDate2;
        private DevExpress.XtraEditors.TextEdit teFuzeren2;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.MemoEdit meHezuoYj;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl3;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem bbiAddYear;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteYear;
        private TallaTor.Controls.Grid.ExtendGridControl YearGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LookUpEdit lueSex;
        private DevExpress.XtraEditors.LookUpEdit lueXueLi;
        private DevExpress.XtraEditors.LookUpEdit lueDuration;
        private DevExpress.XtraEditors.LookUpEdit lueProjectType;
        private DevExpress.XtraEditors.DateEdit deBirthDate;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.MemoEdit meExplain;
        private TallaTor.Controls.Grid.ExtendGridControl TitleGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    }
}
