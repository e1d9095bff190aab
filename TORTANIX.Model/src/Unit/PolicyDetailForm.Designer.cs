namespace TORTANIX.Model.Unit
{
    partial class PolicyDetailForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.meShangJi = new DevExpress.XtraEditors.MemoEdit();
            this.teDate3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.meWeiSheng = new DevExpress.XtraEditors.MemoEdit();
            this.teDate4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.meKeTiYiTuo = new DevExpress.XtraEditors.MemoEdit();
            this.teDate2 = new DevExpress.XtraEditors.TextEdit();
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
            this.lueProjectType = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiAddKt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeleteKt = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lueOrgProperty = new DevExpress.XtraEditors.LookUpEdit();
            this.lueNation = new DevExpress.XtraEditors.LookUpEdit();
            this.deBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.lueDuration = new DevExpress.XtraEditors.LookUpEdit();
            this.teResultContent = new DevExpress.XtraEditors.MemoEdit();
            this.lueSex = new DevExpress.XtraEditors.LookUpEdit();
            this.lueXueLi = new DevExpress.XtraEditors.LookUpEdit();
            this.teKeyword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.teMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.teEndTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.teStartTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.teResultTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.teFax1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.teFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.tePhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.teDegree = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.teUnit = new DevExpress.XtraEditors.TextEdit();
            this.teZhiWu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.teAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.teContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teZipCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.teContactMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teShiye = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tePartment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.teDate1 = new DevExpress.XtraEditors.TextEdit();
            this.teHeDW = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.meHeZuoDanWei = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.meHeZuoXingShi = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.meXianYouTiaoJ = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.TitleGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.teKeTiFuZ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.teYuSuan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.teQita = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.teYiTuoDanW = new DevExpress.XtraEditors.TextEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.teShangji = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.teWeiShengJu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.teSourceSum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.YearGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meShangJi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate3.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meWeiSheng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate4.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiYiTuo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate2.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lueProjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrgProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueXueLi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFax1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZhiWu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContactMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUserName.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHeDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHeZuoDanWei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHeZuoXingShi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meXianYouTiaoJ.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TitleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teKeTiFuZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teYuSuan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teYiTuoDanW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShangji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeiShengJu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSourceSum.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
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
            this.groupBox2.Controls.Add(this.teDate3);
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
            // teDate3
            // 
            this.teDate3.Location = new System.Drawing.Point(692, 116);
            this.teDate3.Name = "teDate3";
            this.teDate3.Size = new System.Drawing.Size(123, 20);
            this.teDate3.TabIndex = 23;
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
            this.groupBox4.Controls.Add(this.teDate4);
            this.groupBox4.Controls.Add(this.labelControl21);
            this.groupBox4.Location = new System.Drawing.Point(6, 304);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(821, 171);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = System.Configuration.ConfigurationManager.AppSettings["OrgName"] != null ? System.Configuration.ConfigurationManager.AppSettings["OrgName"] + "意见" : "示例主管机构" + "意见";
            // 
            // meWeiSheng
            // 
            this.meWeiSheng.Location = new System.Drawing.Point(8, 21);
            this.meWeiSheng.Name = "meWeiSheng";
            this.meWeiSheng.Size = new System.Drawing.Size(807, 118);
            this.meWeiSheng.TabIndex = 4;
            // 
            // teDate4
            // 
            this.teDate4.Location = new System.Drawing.Point(692, 145);
            this.teDate4.Name = "teDate4";
            this.teDate4.Size = new System.Drawing.Size(123, 20);
            this.teDate4.TabIndex = 23;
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
            this.groupBox1.Controls.Add(this.teDate2);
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
            // teDate2
            // 
            this.teDate2.Location = new System.Drawing.Point(697, 121);
            this.teDate2.Name = "teDate2";
            this.teDate2.Size = new System.Drawing.Size(123, 20);
            this.teDate2.TabIndex = 23;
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
            this.meKeTiWc.Location = new System.Drawing.Point(91, 296);
            this.meKeTiWc.Name = "meKeTiWc";
            this.meKeTiWc.Size = new System.Drawing.Size(641, 134);
            this.meKeTiWc.TabIndex = 6;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(11, 299);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(72, 28);
            this.labelControl38.TabIndex = 5;
            this.labelControl38.Text = "课题完成形式\r\n和考核指标：";
            // 
            // meKeTiSheJi
            // 
            this.meKeTiSheJi.Location = new System.Drawing.Point(91, 156);
            this.meKeTiSheJi.Name = "meKeTiSheJi";
            this.meKeTiSheJi.Size = new System.Drawing.Size(641, 134);
            this.meKeTiSheJi.TabIndex = 4;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(11, 159);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 3;
            this.labelControl17.Text = "课题设计：";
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
            this.xtraTabPage5,
            this.xtraTabPage3,
            this.xtraTabPage6,
            this.xtraTabPage4,
            this.xtraTabPage7});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lueProjectType);
            this.xtraTabPage1.Controls.Add(this.lueOrgProperty);
            this.xtraTabPage1.Controls.Add(this.lueNation);
            this.xtraTabPage1.Controls.Add(this.deBirthDate);
            this.xtraTabPage1.Controls.Add(this.lueDuration);
            this.xtraTabPage1.Controls.Add(this.teResultContent);
            this.xtraTabPage1.Controls.Add(this.lueSex);
            this.xtraTabPage1.Controls.Add(this.lueXueLi);
            this.xtraTabPage1.Controls.Add(this.teKeyword);
            this.xtraTabPage1.Controls.Add(this.labelControl37);
            this.xtraTabPage1.Controls.Add(this.teMoney);
            this.xtraTabPage1.Controls.Add(this.labelControl36);
            this.xtraTabPage1.Controls.Add(this.teEndTime);
            this.xtraTabPage1.Controls.Add(this.labelControl35);
            this.xtraTabPage1.Controls.Add(this.teStartTime);
            this.xtraTabPage1.Controls.Add(this.labelControl33);
            this.xtraTabPage1.Controls.Add(this.teResultTitle);
            this.xtraTabPage1.Controls.Add(this.labelControl34);
            this.xtraTabPage1.Controls.Add(this.teFax1);
            this.xtraTabPage1.Controls.Add(this.labelControl32);
            this.xtraTabPage1.Controls.Add(this.teFax);
            this.xtraTabPage1.Controls.Add(this.labelControl30);
            this.xtraTabPage1.Controls.Add(this.tePhone);
            this.xtraTabPage1.Controls.Add(this.labelControl31);
            this.xtraTabPage1.Controls.Add(this.labelControl29);
            this.xtraTabPage1.Controls.Add(this.teDegree);
            this.xtraTabPage1.Controls.Add(this.labelControl28);
            this.xtraTabPage1.Controls.Add(this.labelControl27);
            this.xtraTabPage1.Controls.Add(this.labelControl25);
            this.xtraTabPage1.Controls.Add(this.labelControl24);
            this.xtraTabPage1.Controls.Add(this.teUnit);
            this.xtraTabPage1.Controls.Add(this.teZhiWu);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.teAddress);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.teContactPhone);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.teZipCode);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.teContactMan);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.teEmail);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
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
            // lueProjectType
            // 
            this.lueProjectType.Location = new System.Drawing.Point(109, 298);
            this.lueProjectType.MenuManager = this.barManager;
            this.lueProjectType.Name = "lueProjectType";
            this.lueProjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueProjectType.Size = new System.Drawing.Size(194, 20);
            this.lueProjectType.TabIndex = 87;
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
            this.barManager.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager.DockControls.Add(this.standaloneBarDockControl3);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiAdd,
            this.bbiDelete,
            this.bbiAddKt,
            this.bbiDeleteKt,
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager.MaxItemId = 6;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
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
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(327, 369);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAddKt),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDeleteKt)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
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
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(2, 22);
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(832, 28);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(327, 212);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl3;
            this.bar3.Text = "Custom 4";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "新增";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "删除";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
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
            // lueOrgProperty
            // 
            this.lueOrgProperty.Location = new System.Drawing.Point(296, 168);
            this.lueOrgProperty.MenuManager = this.barManager;
            this.lueOrgProperty.Name = "lueOrgProperty";
            this.lueOrgProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOrgProperty.Size = new System.Drawing.Size(217, 20);
            this.lueOrgProperty.TabIndex = 86;
            // 
            // lueNation
            // 
            this.lueNation.Location = new System.Drawing.Point(505, 20);
            this.lueNation.MenuManager = this.barManager;
            this.lueNation.Name = "lueNation";
            this.lueNation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNation.Size = new System.Drawing.Size(109, 20);
            this.lueNation.TabIndex = 85;
            // 
            // deBirthDate
            // 
            this.deBirthDate.EditValue = null;
            this.deBirthDate.Location = new System.Drawing.Point(697, 20);
            this.deBirthDate.MenuManager = this.barManager;
            this.deBirthDate.Name = "deBirthDate";
            this.deBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBirthDate.Size = new System.Drawing.Size(126, 20);
            this.deBirthDate.TabIndex = 84;
            // 
            // lueDuration
            // 
            this.lueDuration.Location = new System.Drawing.Point(505, 50);
            this.lueDuration.MenuManager = this.barManager;
            this.lueDuration.Name = "lueDuration";
            this.lueDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDuration.Size = new System.Drawing.Size(109, 20);
            this.lueDuration.TabIndex = 83;
            // 
            // teResultContent
            // 
            this.teResultContent.Location = new System.Drawing.Point(20, 357);
            this.teResultContent.MenuManager = this.barManager;
            this.teResultContent.Name = "teResultContent";
            this.teResultContent.Size = new System.Drawing.Size(804, 83);
            this.teResultContent.TabIndex = 65;
            // 
            // lueSex
            // 
            this.lueSex.Location = new System.Drawing.Point(296, 20);
            this.lueSex.MenuManager = this.barManager;
            this.lueSex.Name = "lueSex";
            this.lueSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSex.Size = new System.Drawing.Size(132, 20);
            this.lueSex.TabIndex = 82;
            // 
            // lueXueLi
            // 
            this.lueXueLi.Location = new System.Drawing.Point(86, 50);
            this.lueXueLi.MenuManager = this.barManager;
            this.lueXueLi.Name = "lueXueLi";
            this.lueXueLi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueXueLi.Size = new System.Drawing.Size(125, 20);
            this.lueXueLi.TabIndex = 81;
            // 
            // teKeyword
            // 
            this.teKeyword.Location = new System.Drawing.Point(86, 446);
            this.teKeyword.Name = "teKeyword";
            this.teKeyword.Size = new System.Drawing.Size(738, 20);
            this.teKeyword.TabIndex = 64;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(519, 301);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(24, 14);
            this.labelControl37.TabIndex = 63;
            this.labelControl37.Text = "万元";
            // 
            // teMoney
            // 
            this.teMoney.Location = new System.Drawing.Point(406, 298);
            this.teMoney.Name = "teMoney";
            this.teMoney.Size = new System.Drawing.Size(107, 20);
            this.teMoney.TabIndex = 62;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(319, 301);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(60, 14);
            this.labelControl36.TabIndex = 61;
            this.labelControl36.Text = "申请金额：";
            // 
            // teEndTime
            // 
            this.teEndTime.Location = new System.Drawing.Point(697, 265);
            this.teEndTime.Name = "teEndTime";
            this.teEndTime.Size = new System.Drawing.Size(127, 20);
            this.teEndTime.TabIndex = 59;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(611, 268);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(60, 14);
            this.labelControl35.TabIndex = 58;
            this.labelControl35.Text = "终止时间：";
            // 
            // teStartTime
            // 
            this.teStartTime.Location = new System.Drawing.Point(406, 265);
            this.teStartTime.Name = "teStartTime";
            this.teStartTime.Size = new System.Drawing.Size(177, 20);
            this.teStartTime.TabIndex = 57;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(328, 268);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(60, 14);
            this.labelControl33.TabIndex = 56;
            this.labelControl33.Text = "起始时间：";
            // 
            // teResultTitle
            // 
            this.teResultTitle.Location = new System.Drawing.Point(109, 265);
            this.teResultTitle.Name = "teResultTitle";
            this.teResultTitle.Size = new System.Drawing.Size(194, 20);
            this.teResultTitle.TabIndex = 55;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(19, 268);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(84, 14);
            this.labelControl34.TabIndex = 54;
            this.labelControl34.Text = "研究课题名称：";
            // 
            // teFax1
            // 
            this.teFax1.Location = new System.Drawing.Point(697, 202);
            this.teFax1.Name = "teFax1";
            this.teFax1.Size = new System.Drawing.Size(132, 20);
            this.teFax1.TabIndex = 53;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(634, 205);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(36, 14);
            this.labelControl32.TabIndex = 52;
            this.labelControl32.Text = "传真：";
            // 
            // teFax
            // 
            this.teFax.Location = new System.Drawing.Point(697, 126);
            this.teFax.Name = "teFax";
            this.teFax.Size = new System.Drawing.Size(127, 20);
            this.teFax.TabIndex = 50;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(655, 129);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(36, 14);
            this.labelControl30.TabIndex = 49;
            this.labelControl30.Text = "传真：";
            // 
            // tePhone
            // 
            this.tePhone.Location = new System.Drawing.Point(505, 126);
            this.tePhone.Name = "tePhone";
            this.tePhone.Size = new System.Drawing.Size(127, 20);
            this.tePhone.TabIndex = 48;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(463, 129);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(36, 14);
            this.labelControl31.TabIndex = 47;
            this.labelControl31.Text = "电话：";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(453, 53);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(36, 14);
            this.labelControl29.TabIndex = 45;
            this.labelControl29.Text = "职称：";
            // 
            // teDegree
            // 
            this.teDegree.Location = new System.Drawing.Point(296, 50);
            this.teDegree.Name = "teDegree";
            this.teDegree.Size = new System.Drawing.Size(132, 20);
            this.teDegree.TabIndex = 44;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(254, 53);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 43;
            this.labelControl28.Text = "学位：";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(20, 53);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 41;
            this.labelControl27.Text = "学历：";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(453, 23);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(36, 14);
            this.labelControl25.TabIndex = 37;
            this.labelControl25.Text = "民族：";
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
            this.teUnit.Location = new System.Drawing.Point(86, 88);
            this.teUnit.Name = "teUnit";
            this.teUnit.Size = new System.Drawing.Size(738, 20);
            this.teUnit.TabIndex = 33;
            // 
            // teZhiWu
            // 
            this.teZhiWu.Location = new System.Drawing.Point(697, 50);
            this.teZhiWu.Name = "teZhiWu";
            this.teZhiWu.Size = new System.Drawing.Size(127, 20);
            this.teZhiWu.TabIndex = 32;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 336);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(213, 14);
            this.labelControl15.TabIndex = 29;
            this.labelControl15.Text = "研究内容和预期成果摘要（限400字）：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 301);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "项目类别：";
            // 
            // teAddress
            // 
            this.teAddress.Location = new System.Drawing.Point(109, 236);
            this.teAddress.Name = "teAddress";
            this.teAddress.Size = new System.Drawing.Size(715, 20);
            this.teAddress.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 239);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "通信地址：";
            // 
            // teContactPhone
            // 
            this.teContactPhone.Location = new System.Drawing.Point(296, 202);
            this.teContactPhone.Name = "teContactPhone";
            this.teContactPhone.Size = new System.Drawing.Size(217, 20);
            this.teContactPhone.TabIndex = 23;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(230, 205);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "联系电话：";
            // 
            // teZipCode
            // 
            this.teZipCode.Location = new System.Drawing.Point(86, 202);
            this.teZipCode.Name = "teZipCode";
            this.teZipCode.Size = new System.Drawing.Size(127, 20);
            this.teZipCode.TabIndex = 21;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(19, 205);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 20;
            this.labelControl12.Text = "邮政编码：";
            // 
            // teContactMan
            // 
            this.teContactMan.Location = new System.Drawing.Point(697, 168);
            this.teContactMan.Name = "teContactMan";
            this.teContactMan.Size = new System.Drawing.Size(132, 20);
            this.teContactMan.TabIndex = 19;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(549, 171);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "科研管理部门联系人：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(18, 449);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "关键词：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(230, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "单位性质：";
            // 
            // teEmail
            // 
            this.teEmail.Location = new System.Drawing.Point(86, 168);
            this.teEmail.Name = "teEmail";
            this.teEmail.Size = new System.Drawing.Size(127, 20);
            this.teEmail.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 171);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "电子邮件：";
            // 
            // teShiye
            // 
            this.teShiye.Location = new System.Drawing.Point(296, 126);
            this.teShiye.Name = "teShiye";
            this.teShiye.Size = new System.Drawing.Size(127, 20);
            this.teShiye.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(230, 129);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "从事事业：";
            // 
            // tePartment
            // 
            this.tePartment.Location = new System.Drawing.Point(86, 126);
            this.tePartment.Name = "tePartment";
            this.tePartment.Size = new System.Drawing.Size(127, 20);
            this.tePartment.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 129);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "部门：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(636, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "出生年月：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "工作单位：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(631, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "职务：";
            // 
            // teUserName
            // 
            this.teUserName.Location = new System.Drawing.Point(86, 20);
            this.teUserName.Name = "teUserName";
            this.teUserName.Size = new System.Drawing.Size(127, 20);
            this.teUserName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "姓名：";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.teDate1);
            this.xtraTabPage5.Controls.Add(this.teHeDW);
            this.xtraTabPage5.Controls.Add(this.labelControl43);
            this.xtraTabPage5.Controls.Add(this.labelControl42);
            this.xtraTabPage5.Controls.Add(this.meHeZuoDanWei);
            this.xtraTabPage5.Controls.Add(this.labelControl41);
            this.xtraTabPage5.Controls.Add(this.meHeZuoXingShi);
            this.xtraTabPage5.Controls.Add(this.labelControl40);
            this.xtraTabPage5.Controls.Add(this.meXianYouTiaoJ);
            this.xtraTabPage5.Controls.Add(this.labelControl39);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage5.Text = "研究经历";
            // 
            // teDate1
            // 
            this.teDate1.Location = new System.Drawing.Point(539, 447);
            this.teDate1.MenuManager = this.barManager;
            this.teDate1.Name = "teDate1";
            this.teDate1.Size = new System.Drawing.Size(149, 20);
            this.teDate1.TabIndex = 12;
            // 
            // teHeDW
            // 
            this.teHeDW.Location = new System.Drawing.Point(318, 447);
            this.teHeDW.MenuManager = this.barManager;
            this.teHeDW.Name = "teHeDW";
            this.teHeDW.Size = new System.Drawing.Size(143, 20);
            this.teHeDW.TabIndex = 11;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(497, 450);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(36, 14);
            this.labelControl43.TabIndex = 10;
            this.labelControl43.Text = "日期：";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(211, 450);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(84, 14);
            this.labelControl42.TabIndex = 9;
            this.labelControl42.Text = "合作单位签章：";
            // 
            // meHeZuoDanWei
            // 
            this.meHeZuoDanWei.Location = new System.Drawing.Point(95, 304);
            this.meHeZuoDanWei.Name = "meHeZuoDanWei";
            this.meHeZuoDanWei.Size = new System.Drawing.Size(641, 131);
            this.meHeZuoDanWei.TabIndex = 8;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(15, 284);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(432, 14);
            this.labelControl41.TabIndex = 7;
            this.labelControl41.Text = "合作单位意见（对合作内容、形式、参加人员及保证工作条件等）签署具体意见：";
            // 
            // meHeZuoXingShi
            // 
            this.meHeZuoXingShi.Location = new System.Drawing.Point(95, 140);
            this.meHeZuoXingShi.Name = "meHeZuoXingShi";
            this.meHeZuoXingShi.Size = new System.Drawing.Size(641, 131);
            this.meHeZuoXingShi.TabIndex = 6;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(15, 143);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(60, 28);
            this.labelControl40.TabIndex = 5;
            this.labelControl40.Text = "合作形式和\r\n内容：";
            // 
            // meXianYouTiaoJ
            // 
            this.meXianYouTiaoJ.Location = new System.Drawing.Point(95, 3);
            this.meXianYouTiaoJ.Name = "meXianYouTiaoJ";
            this.meXianYouTiaoJ.Size = new System.Drawing.Size(641, 131);
            this.meXianYouTiaoJ.TabIndex = 4;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(15, 6);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(72, 28);
            this.labelControl39.TabIndex = 3;
            this.labelControl39.Text = "现有条件\r\n和研究经历：";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.groupControl2);
            this.xtraTabPage6.Controls.Add(this.groupControl1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage6.Text = "课题经费";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.TitleGrid);
            this.groupControl2.Controls.Add(this.standaloneBarDockControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 138);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(836, 340);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "课题支出预算";
            // 
            // TitleGrid
            // 
            this.TitleGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleGrid.GridConfig = null;
            this.TitleGrid.Location = new System.Drawing.Point(2, 54);
            this.TitleGrid.MainView = this.gridView2;
            this.TitleGrid.Name = "TitleGrid";
            this.TitleGrid.ReadOnly = false;
            this.TitleGrid.Size = new System.Drawing.Size(831, 283);
            this.TitleGrid.TabIndex = 1;
            this.TitleGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.TitleGrid;
            this.gridView2.Name = "gridView2";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.teKeTiFuZ);
            this.groupControl1.Controls.Add(this.labelControl55);
            this.groupControl1.Controls.Add(this.teYuSuan);
            this.groupControl1.Controls.Add(this.labelControl54);
            this.groupControl1.Controls.Add(this.labelControl52);
            this.groupControl1.Controls.Add(this.teQita);
            this.groupControl1.Controls.Add(this.labelControl53);
            this.groupControl1.Controls.Add(this.labelControl50);
            this.groupControl1.Controls.Add(this.teYiTuoDanW);
            this.groupControl1.Controls.Add(this.labelControl51);
            this.groupControl1.Controls.Add(this.labelControl48);
            this.groupControl1.Controls.Add(this.teShangji);
            this.groupControl1.Controls.Add(this.labelControl49);
            this.groupControl1.Controls.Add(this.labelControl46);
            this.groupControl1.Controls.Add(this.teWeiShengJu);
            this.groupControl1.Controls.Add(this.labelControl47);
            this.groupControl1.Controls.Add(this.labelControl44);
            this.groupControl1.Controls.Add(this.teSourceSum);
            this.groupControl1.Controls.Add(this.labelControl45);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(836, 138);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "课题经费预算表";
            // 
            // teKeTiFuZ
            // 
            this.teKeTiFuZ.Location = new System.Drawing.Point(614, 103);
            this.teKeTiFuZ.Name = "teKeTiFuZ";
            this.teKeTiFuZ.Size = new System.Drawing.Size(127, 20);
            this.teKeTiFuZ.TabIndex = 82;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(445, 106);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(120, 14);
            this.labelControl55.TabIndex = 81;
            this.labelControl55.Text = "课题负责人（签名）：";
            // 
            // teYuSuan
            // 
            this.teYuSuan.Location = new System.Drawing.Point(209, 103);
            this.teYuSuan.Name = "teYuSuan";
            this.teYuSuan.Size = new System.Drawing.Size(127, 20);
            this.teYuSuan.TabIndex = 80;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(25, 103);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(120, 14);
            this.labelControl54.TabIndex = 79;
            this.labelControl54.Text = "预算编制人（签名）：";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(748, 80);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(24, 14);
            this.labelControl52.TabIndex = 78;
            this.labelControl52.Text = "万元";
            // 
            // teQita
            // 
            this.teQita.Location = new System.Drawing.Point(614, 77);
            this.teQita.Name = "teQita";
            this.teQita.Size = new System.Drawing.Size(128, 20);
            this.teQita.TabIndex = 77;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(481, 80);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(84, 14);
            this.labelControl53.TabIndex = 76;
            this.labelControl53.Text = "其它渠道资助：";
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(342, 80);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(24, 14);
            this.labelControl50.TabIndex = 75;
            this.labelControl50.Text = "万元";
            // 
            // teYiTuoDanW
            // 
            this.teYiTuoDanW.Location = new System.Drawing.Point(208, 77);
            this.teYiTuoDanW.Name = "teYiTuoDanW";
            this.teYiTuoDanW.Size = new System.Drawing.Size(128, 20);
            this.teYiTuoDanW.TabIndex = 74;
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(61, 83);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(84, 14);
            this.labelControl51.TabIndex = 73;
            this.labelControl51.Text = "依托单位资助：";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(748, 54);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(24, 14);
            this.labelControl48.TabIndex = 72;
            this.labelControl48.Text = "万元";
            // 
            // teShangji
            // 
            this.teShangji.Location = new System.Drawing.Point(614, 51);
            this.teShangji.Name = "teShangji";
            this.teShangji.Size = new System.Drawing.Size(128, 20);
            this.teShangji.TabIndex = 71;
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(457, 54);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(108, 14);
            this.labelControl49.TabIndex = 70;
            this.labelControl49.Text = "上级主管部门资助：";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(342, 54);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(24, 14);
            this.labelControl46.TabIndex = 69;
            this.labelControl46.Text = "万元";
            // 
            // teWeiShengJu
            // 
            this.teWeiShengJu.Location = new System.Drawing.Point(208, 51);
            this.teWeiShengJu.Name = "teWeiShengJu";
            this.teWeiShengJu.Size = new System.Drawing.Size(128, 20);
            this.teWeiShengJu.TabIndex = 68;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(15, 54);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(132, 14);
            this.labelControl47.TabIndex = 67;
            this.labelControl47.Text = (System.Configuration.ConfigurationManager.AppSettings["OrgName"] != null ? System.Configuration.ConfigurationManager.AppSettings["OrgName"] : "示例主管机构") + "资助：";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(342, 28);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(24, 14);
            this.labelControl44.TabIndex = 66;
            this.labelControl44.Text = "万元";
            // 
            // teSourceSum
            // 
            this.teSourceSum.Location = new System.Drawing.Point(208, 25);
            this.teSourceSum.Name = "teSourceSum";
            this.teSourceSum.Size = new System.Drawing.Size(128, 20);
            this.teSourceSum.TabIndex = 65;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(63, 31);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(84, 14);
            this.labelControl45.TabIndex = 64;
            this.labelControl45.Text = "经费来源合计：";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.standaloneBarDockControl3);
            this.xtraTabPage7.Controls.Add(this.YearGrid);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(836, 478);
            this.xtraTabPage7.Text = "课题进度安排及阶段目标";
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
            this.YearGrid.TabIndex = 2;
            this.YearGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.YearGrid;
            this.gridView3.Name = "gridView3";
            // 
            // PolicyDetailForm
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
            this.Name = "PolicyDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "政策研究";
            this.Shown += new System.EventHandler(this.PolicyDetailForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meShangJi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate3.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meWeiSheng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate4.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meKeTiYiTuo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate2.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lueProjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrgProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueXueLi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResultTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFax1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDegree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZhiWu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContactMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUserName.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHeDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHeZuoDanWei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meHeZuoXingShi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meXianYouTiaoJ.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TitleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teKeTiFuZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teYuSuan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teYiTuoDanW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShangji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeiShengJu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSourceSum.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.YearGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit teAddress;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit teContactPhone;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit teZipCode;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit teContactMan;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.LabelControl labelControl8;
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
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraEditors.TextEdit teDate2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.MemoEdit meKeTiYiTuo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.MemoEdit meShangJi;
        private DevExpress.XtraEditors.TextEdit teDate3;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.MemoEdit meWeiSheng;
        private DevExpress.XtraEditors.TextEdit teDate4;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit teUnit;
        private DevExpress.XtraEditors.TextEdit teZhiWu;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit teFax;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit tePhone;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit teFax1;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit teStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit teResultTitle;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit teEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit teMoney;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit teKeyword;
        private DevExpress.XtraEditors.MemoEdit teResultContent;
        private DevExpress.XtraEditors.MemoEdit meKeTiWc;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.MemoEdit meXianYouTiaoJ;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.MemoEdit meHeZuoXingShi;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.MemoEdit meHeZuoDanWei;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit teDate1;
        private DevExpress.XtraEditors.TextEdit teHeDW;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit teQita;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.TextEdit teYiTuoDanW;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit teShangji;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit teWeiShengJu;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit teSourceSum;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit teKeTiFuZ;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit teYuSuan;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbiAddKt;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteKt;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private TallaTor.Controls.Grid.ExtendGridControl TitleGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LookUpEdit lueDuration;
        private DevExpress.XtraEditors.LookUpEdit lueSex;
        private DevExpress.XtraEditors.LookUpEdit lueXueLi;
        private DevExpress.XtraEditors.TextEdit teDegree;
        private DevExpress.XtraEditors.DateEdit deBirthDate;
        private DevExpress.XtraEditors.LookUpEdit lueNation;
        private DevExpress.XtraEditors.LookUpEdit lueOrgProperty;
        private DevExpress.XtraEditors.LookUpEdit lueProjectType;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private TallaTor.Controls.Grid.ExtendGridControl YearGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl3;
    }
}
