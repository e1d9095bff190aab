namespace TORTANIX.Model.Unit
{
    partial class PolicyPlanDetailForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string OrgDisplayName
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["OrgName"] != null
                    ? System.Configuration.ConfigurationManager.AppSettings["OrgName"]
                    : "示例主管部门";
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            groupBox2 = new System.Windows.Forms.GroupBox();
            meShangJi = new DevExpress.XtraEditors.MemoEdit();
            teDate3 = new DevExpress.XtraEditors.TextEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            groupBox4 = new System.Windows.Forms.GroupBox();
            meWeiSheng = new DevExpress.XtraEditors.MemoEdit();
            teDate4 = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            groupBox1 = new System.Windows.Forms.GroupBox();
            meKeTiYiTuo = new DevExpress.XtraEditors.MemoEdit();
            teDate2 = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            TableGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            meKeTiWc = new DevExpress.XtraEditors.MemoEdit();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            meKeTiSheJi = new DevExpress.XtraEditors.MemoEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            meLiTiYiJu = new DevExpress.XtraEditors.MemoEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            lueProjectType = new DevExpress.XtraEditors.LookUpEdit();
            barManager = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            bar1 = new DevExpress.XtraBars.Bar();
            bbiAddKt = new DevExpress.XtraBars.BarButtonItem();
            bbiDeleteKt = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            bar3 = new DevExpress.XtraBars.Bar();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            lueOrgProperty = new DevExpress.XtraEditors.LookUpEdit();
            lueNation = new DevExpress.XtraEditors.LookUpEdit();
            deBirthDate = new DevExpress.XtraEditors.DateEdit();
            lueDuration = new DevExpress.XtraEditors.LookUpEdit();
            teResultContent = new DevExpress.XtraEditors.MemoEdit();
            lueSex = new DevExpress.XtraEditors.LookUpEdit();
            lueXueLi = new DevExpress.XtraEditors.LookUpEdit();
            teKeyword = new DevExpress.XtraEditors.TextEdit();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            teMoney = new DevExpress.XtraEditors.TextEdit();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            teEndTime = new DevExpress.XtraEditors.TextEdit();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            teStartTime = new DevExpress.XtraEditors.TextEdit();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            teResultTitle = new DevExpress.XtraEditors.TextEdit();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            teFax1 = new DevExpress.XtraEditors.TextEdit();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            teFax = new DevExpress.XtraEditors.TextEdit();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            tePhone = new DevExpress.XtraEditors.TextEdit();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            teDegree = new DevExpress.XtraEditors.TextEdit();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            teUnit = new DevExpress.XtraEditors.TextEdit();
            teZhiWu = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            teAddress = new DevExpress.XtraEditors.TextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            teContactPhone = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            teZipCode = new DevExpress.XtraEditors.TextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            teContactMan = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            teEmail = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            teShiye = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            tePartment = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            teUserName = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            teDate1 = new DevExpress.XtraEditors.TextEdit();
            teHeDW = new DevExpress.XtraEditors.TextEdit();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            meHeZuoDanWei = new DevExpress.XtraEditors.MemoEdit();
            labelControl41 = new DevExpress.XtraEditors.LabelControl();
            meHeZuoXingShi = new DevExpress.XtraEditors.MemoEdit();
            labelControl40 = new DevExpress.XtraEditors.LabelControl();
            meXianYouTiaoJ = new DevExpress.XtraEditors.MemoEdit();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            TitleGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            teKeTiFuZ = new DevExpress.XtraEditors.TextEdit();
            labelControl55 = new DevExpress.XtraEditors.LabelControl();
            teYuSuan = new DevExpress.XtraEditors.TextEdit();
            labelControl54 = new DevExpress.XtraEditors.LabelControl();
            labelControl52 = new DevExpress.XtraEditors.LabelControl();
            teQita = new DevExpress.XtraEditors.TextEdit();
            labelControl53 = new DevExpress.XtraEditors.LabelControl();
            labelControl50 = new DevExpress.XtraEditors.LabelControl();
            teYiTuoDanW = new DevExpress.XtraEditors.TextEdit();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            labelControl48 = new DevExpress.XtraEditors.LabelControl();
            teShangji = new DevExpress.XtraEditors.TextEdit();
            labelControl49 = new DevExpress.XtraEditors.LabelControl();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            teWeiShengJu = new DevExpress.XtraEditors.TextEdit();
            labelControl47 = new DevExpress.XtraEditors.LabelControl();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            teSourceSum = new DevExpress.XtraEditors.TextEdit();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            YearGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            xtraTabPage4.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(meShangJi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teDate3.Properties)).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(meWeiSheng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teDate4.Properties)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(meKeTiYiTuo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teDate2.Properties)).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TableGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(meKeTiWc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meKeTiSheJi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meLiTiYiJu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lueProjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueOrgProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teResultContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueXueLi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teResultTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teFax1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teZhiWu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teContactMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teShiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tePartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teUserName.Properties)).BeginInit();
            xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(teDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teHeDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meHeZuoDanWei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meHeZuoXingShi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meXianYouTiaoJ.Properties)).BeginInit();
            xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TitleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(teKeTiFuZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teYuSuan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teQita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teYiTuoDanW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teShangji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teWeiShengJu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teSourceSum.Properties)).BeginInit();
            xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(YearGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnClose);
            panelControl1.Controls.Add(btnSave);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 507);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(842, 45);
            panelControl1.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnClose.Location = new System.Drawing.Point(750, 10);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 1;
            btnClose.Text = "取消";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(653, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "保存";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(groupBox2);
            xtraTabPage4.Controls.Add(groupBox4);
            xtraTabPage4.Controls.Add(groupBox1);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new System.Drawing.Size(836, 478);
            xtraTabPage4.Text = "申请单位";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(meShangJi);
            groupBox2.Controls.Add(teDate3);
            groupBox2.Controls.Add(labelControl18);
            groupBox2.Location = new System.Drawing.Point(6, 156);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(821, 142);
            groupBox2.TabIndex = 25;
            groupBox2.TabStop = false;
            groupBox2.Text = "上级主管部门意见";
            // 
            // meShangJi
            // 
            meShangJi.Location = new System.Drawing.Point(8, 14);
            meShangJi.Name = "meShangJi";
            meShangJi.Size = new System.Drawing.Size(807, 96);
            meShangJi.TabIndex = 4;
            // 
            // teDate3
            // 
            teDate3.Location = new System.Drawing.Point(692, 116);
            teDate3.Name = "teDate3";
            teDate3.Size = new System.Drawing.Size(123, 20);
            teDate3.TabIndex = 23;
            // 
            // labelControl18
            // 
            labelControl18.Location = new System.Drawing.Point(641, 119);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(36, 14);
            labelControl18.TabIndex = 22;
            labelControl18.Text = "日期：";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(meWeiSheng);
            groupBox4.Controls.Add(teDate4);
            groupBox4.Controls.Add(labelControl21);
            groupBox4.Location = new System.Drawing.Point(6, 304);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(821, 171);
            groupBox4.TabIndex = 26;
            groupBox4.TabStop = false;
            groupBox4.Text = OrgDisplayName + "意见";
            // 
            // meWeiSheng
            // 
            meWeiSheng.Location = new System.Drawing.Point(8, 14);
            meWeiSheng.Name = "meWeiSheng";
            meWeiSheng.Size = new System.Drawing.Size(807, 125);
            meWeiSheng.TabIndex = 4;
            // 
            // teDate4
            // 
            teDate4.Location = new System.Drawing.Point(692, 145);
            teDate4.Name = "teDate4";
            teDate4.Size = new System.Drawing.Size(123, 20);
            teDate4.TabIndex = 23;
            // 
            // labelControl21
            // 
            labelControl21.Location = new System.Drawing.Point(650, 148);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(36, 14);
            labelControl21.TabIndex = 22;
            labelControl21.Text = "日期：";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(meKeTiYiTuo);
            groupBox1.Controls.Add(teDate2);
            groupBox1.Controls.Add(labelControl19);
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(821, 147);
            groupBox1.TabIndex = 24;
            groupBox1.TabStop = false;
            groupBox1.Text = "课题依托单位意见";
            // 
            // meKeTiYiTuo
            // 
            meKeTiYiTuo.Location = new System.Drawing.Point(8, 14);
            meKeTiYiTuo.Name = "meKeTiYiTuo";
            meKeTiYiTuo.Size = new System.Drawing.Size(807, 101);
            meKeTiYiTuo.TabIndex = 4;
            // 
            // teDate2
            // 
            teDate2.Location = new System.Drawing.Point(697, 121);
            teDate2.Name = "teDate2";
            teDate2.Size = new System.Drawing.Size(123, 20);
            teDate2.TabIndex = 23;
            // 
            // labelControl19
            // 
            labelControl19.Location = new System.Drawing.Point(646, 124);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(36, 14);
            labelControl19.TabIndex = 22;
            labelControl19.Text = "日期：";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(standaloneBarDockControl1);
            xtraTabPage3.Controls.Add(TableGrid);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(836, 478);
            xtraTabPage3.Text = "项目组成员";
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new System.Drawing.Size(836, 23);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // TableGrid
            // 
            TableGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TableGrid.GridConfig = null;
            TableGrid.Location = new System.Drawing.Point(0, 26);
            TableGrid.MainView = gridView1;
            TableGrid.Name = "TableGrid";
            TableGrid.ReadOnly = false;
            TableGrid.Size = new System.Drawing.Size(833, 446);
            TableGrid.TabIndex = 0;
            TableGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = TableGrid;
            gridView1.Name = "gridView1";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(meKeTiWc);
            xtraTabPage2.Controls.Add(labelControl38);
            xtraTabPage2.Controls.Add(meKeTiSheJi);
            xtraTabPage2.Controls.Add(labelControl17);
            xtraTabPage2.Controls.Add(meLiTiYiJu);
            xtraTabPage2.Controls.Add(labelControl16);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(836, 478);
            xtraTabPage2.Text = "研究项目";
            // 
            // meKeTiWc
            // 
            meKeTiWc.Location = new System.Drawing.Point(91, 296);
            meKeTiWc.Name = "meKeTiWc";
            meKeTiWc.Size = new System.Drawing.Size(641, 134);
            meKeTiWc.TabIndex = 6;
            // 
            // labelControl38
            // 
            labelControl38.Location = new System.Drawing.Point(11, 299);
            labelControl38.Name = "labelControl38";
            labelControl38.Size = new System.Drawing.Size(72, 28);
            labelControl38.TabIndex = 5;
            labelControl38.Text = "课题完成形式\r\n和考核指标：";
            // 
            // meKeTiSheJi
            // 
            meKeTiSheJi.Location = new System.Drawing.Point(91, 156);
            meKeTiSheJi.Name = "meKeTiSheJi";
            meKeTiSheJi.Size = new System.Drawing.Size(641, 134);
            meKeTiSheJi.TabIndex = 4;
            // 
            // labelControl17
            // 
            labelControl17.Location = new System.Drawing.Point(11, 159);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(60, 14);
            labelControl17.TabIndex = 3;
            labelControl17.Text = "课题设计：";
            // 
            // meLiTiYiJu
            // 
            meLiTiYiJu.Location = new System.Drawing.Point(91, 19);
            meLiTiYiJu.Name = "meLiTiYiJu";
            meLiTiYiJu.Size = new System.Drawing.Size(641, 131);
            meLiTiYiJu.TabIndex = 2;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(11, 22);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(60, 14);
            labelControl16.TabIndex = 1;
            labelControl16.Text = "立题依据：";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(842, 507);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                xtraTabPage1,
                xtraTabPage2,
                xtraTabPage5,
                xtraTabPage3,
                xtraTabPage6,
                xtraTabPage4,
                xtraTabPage7});
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(lueProjectType);
            xtraTabPage1.Controls.Add(lueOrgProperty);
            xtraTabPage1.Controls.Add(lueNation);
            xtraTabPage1.Controls.Add(deBirthDate);
            xtraTabPage1.Controls.Add(lueDuration);
            xtraTabPage1.Controls.Add(teResultContent);
            xtraTabPage1.Controls.Add(lueSex);
            xtraTabPage1.Controls.Add(lueXueLi);
            xtraTabPage1.Controls.Add(teKeyword);
            xtraTabPage1.Controls.Add(labelControl37);
            xtraTabPage1.Controls.Add(teMoney);
            xtraTabPage1.Controls.Add(labelControl36);
            xtraTabPage1.Controls.Add(teEndTime);
            xtraTabPage1.Controls.Add(labelControl35);
            xtraTabPage1.Controls.Add(teStartTime);
            xtraTabPage1.Controls.Add(labelControl33);
            xtraTabPage1.Controls.Add(teResultTitle);
            xtraTabPage1.Controls.Add(labelControl34);
            xtraTabPage1.Controls.Add(teFax1);
            xtraTabPage1.Controls.Add(labelControl32);
            xtraTabPage1.Controls.Add(teFax);
            xtraTabPage1.Controls.Add(labelControl30);
            xtraTabPage1.Controls.Add(tePhone);
            xtraTabPage1.Controls.Add(labelControl31);
            xtraTabPage1.Controls.Add(labelControl29);
            xtraTabPage1.Controls.Add(teDegree);
            xtraTabPage1.Controls.Add(labelControl28);
            xtraTabPage1.Controls.Add(labelControl27);
            xtraTabPage1.Controls.Add(labelControl25);
            xtraTabPage1.Controls.Add(labelControl24);
            xtraTabPage1.Controls.Add(teUnit);
            xtraTabPage1.Controls.Add(teZhiWu);
            xtraTabPage1.Controls.Add(labelControl15);
            xtraTabPage1.Controls.Add(labelControl14);
            xtraTabPage1.Controls.Add(teAddress);
            xtraTabPage1.Controls.Add(labelControl13);
            xtraTabPage1.Controls.Add(teContactPhone);
            xtraTabPage1.Controls.Add(labelControl11);
            xtraTabPage1.Controls.Add(teZipCode);
            xtraTabPage1.Controls.Add(labelControl12);
            xtraTabPage1.Controls.Add(teContactMan);
            xtraTabPage1.Controls.Add(labelControl10);
            xtraTabPage1.Controls.Add(labelControl9);
            xtraTabPage1.Controls.Add(labelControl7);
            xtraTabPage1.Controls.Add(teEmail);
            xtraTabPage1.Controls.Add(labelControl8);
            xtraTabPage1.Controls.Add(teShiye);
            xtraTabPage1.Controls.Add(labelControl6);
            xtraTabPage1.Controls.Add(tePartment);
            xtraTabPage1.Controls.Add(labelControl5);
            xtraTabPage1.Controls.Add(labelControl4);
            xtraTabPage1.Controls.Add(labelControl3);
            xtraTabPage1.Controls.Add(labelControl2);
            xtraTabPage1.Controls.Add(teUserName);
            xtraTabPage1.Controls.Add(labelControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(836, 478);
            xtraTabPage1.Text = "申请人";
            // 
            // lueProjectType
            // 
            lueProjectType.Location = new System.Drawing.Point(86, 298);
            lueProjectType.MenuManager = barManager;
            lueProjectType.Name = "lueProjectType";
            lueProjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueProjectType.Size = new System.Drawing.Size(217, 20);
            lueProjectType.TabIndex = 88;
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2, bar1, bar3 });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.DockControls.Add(standaloneBarDockControl1);
            barManager.DockControls.Add(standaloneBarDockControl2);
            barManager.DockControls.Add(standaloneBarDockControl3);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                bbiAdd,
                bbiDelete,
                bbiAddKt,
                bbiDeleteKt,
                barButtonItem1,
                barButtonItem2});
            barManager.MaxItemId = 6;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.FloatLocation = new System.Drawing.Point(353, 247);
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(bbiAdd),
                new DevExpress.XtraBars.LinkPersistInfo(bbiDelete)});
            bar2.OptionsBar.AllowCollapse = true;
            bar2.OptionsBar.AllowDelete = true;
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            bar2.Text = "Main menu";
            // 
            // bbiAdd
            // 
            bbiAdd.Caption = "新增";
            bbiAdd.Id = 0;
            bbiAdd.Name = "bbiAdd";
            bbiAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiAdd_ItemClick);
            // 
            // bbiDelete
            // 
            bbiDelete.Caption = "删除";
            bbiDelete.Id = 1;
            bbiDelete.Name = "bbiDelete";
            bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiDelete_ItemClick);
            // 
            // bar1
            // 
            bar1.BarName = "Custom 3";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(327, 369);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(bbiAddKt),
                new DevExpress.XtraBars.LinkPersistInfo(bbiDeleteKt)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl2;
            bar1.Text = "Custom 3";
            // 
            // bbiAddKt
            // 
            bbiAddKt.Caption = "新增";
            bbiAddKt.Id = 2;
            bbiAddKt.Name = "bbiAddKt";
            bbiAddKt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiAddKt_ItemClick);
            // 
            // bbiDeleteKt
            // 
            bbiDeleteKt.Caption = "删除";
            bbiDeleteKt.Id = 3;
            bbiDeleteKt.Name = "bbiDeleteKt";
            bbiDeleteKt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiDeleteKt_ItemClick);
            // 
            // standaloneBarDockControl2
            // 
            standaloneBarDockControl2.CausesValidation = false;
            standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            standaloneBarDockControl2.Location = new System.Drawing.Point(2, 22);
            standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            standaloneBarDockControl2.Size = new System.Drawing.Size(832, 28);
            standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // bar3
            // 
            bar3.BarName = "Custom 4";
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar3.FloatLocation = new System.Drawing.Point(65, 212);
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem2)});
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.StandaloneBarDockControl = standaloneBarDockControl3;
            bar3.Text = "Custom 4";
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "新增";
            barButtonItem1.Id = 4;
            barButtonItem1.Name = "barButtonItem1";
            barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "删除";
            barButtonItem2.Id = 5;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem2_ItemClick);
            // 
            // standaloneBarDockControl3
            // 
            standaloneBarDockControl3.CausesValidation = false;
            standaloneBarDockControl3.Dock = System.Windows.Forms.DockStyle.Top;
            standaloneBarDockControl3.Location = new System.Drawing.Point(0, 0);
            standaloneBarDockControl3.Name = "standaloneBarDockControl3";
            standaloneBarDockControl3.Size = new System.Drawing.Size(836, 31);
            standaloneBarDockControl3.Text = "standaloneBarDockControl3";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(842, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 552);
            barDockControlBottom.Size = new System.Drawing.Size(842, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 552);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(842, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 552);
            // 
            // lueOrgProperty
            // 
            lueOrgProperty.Location = new System.Drawing.Point(296, 168);
            lueOrgProperty.MenuManager = barManager;
            lueOrgProperty.Name = "lueOrgProperty";
            lueOrgProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueOrgProperty.Size = new System.Drawing.Size(217, 20);
            lueOrgProperty.TabIndex = 87;
            // 
            // lueNation
            // 
            lueNation.Location = new System.Drawing.Point(482, 20);
            lueNation.MenuManager = barManager;
            lueNation.Name = "lueNation";
            lueNation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueNation.Size = new System.Drawing.Size(132, 20);
            lueNation.TabIndex = 86;
            // 
            // deBirthDate
            // 
            deBirthDate.EditValue = null;
            deBirthDate.Location = new System.Drawing.Point(697, 20);
            deBirthDate.MenuManager = barManager;
            deBirthDate.Name = "deBirthDate";
            deBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            deBirthDate.Size = new System.Drawing.Size(126, 20);
            deBirthDate.TabIndex = 84;
            // 
            // lueDuration
            // 
            lueDuration.Location = new System.Drawing.Point(482, 50);
            lueDuration.MenuManager = barManager;
            lueDuration.Name = "lueDuration";
            lueDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueDuration.Size = new System.Drawing.Size(132, 20);
            lueDuration.TabIndex = 83;
            // 
            // teResultContent
            // 
            teResultContent.Location = new System.Drawing.Point(31, 357);
            teResultContent.MenuManager = barManager;
            teResultContent.Name = "teResultContent";
            teResultContent.Size = new System.Drawing.Size(793, 83);
            teResultContent.TabIndex = 65;
            // 
            // lueSex
            // 
            lueSex.Location = new System.Drawing.Point(296, 20);
            lueSex.MenuManager = barManager;
            lueSex.Name = "lueSex";
            lueSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueSex.Size = new System.Drawing.Size(132, 20);
            lueSex.TabIndex = 82;
            // 
            // lueXueLi
            // 
            lueXueLi.Location = new System.Drawing.Point(81, 50);
            lueXueLi.MenuManager = barManager;
            lueXueLi.Name = "lueXueLi";
            lueXueLi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueXueLi.Size = new System.Drawing.Size(127, 20);
            lueXueLi.TabIndex = 81;
            // 
            // teKeyword
            // 
            teKeyword.Location = new System.Drawing.Point(86, 446);
            teKeyword.Name = "teKeyword";
            teKeyword.Size = new System.Drawing.Size(738, 20);
            teKeyword.TabIndex = 64;
            // 
            // labelControl37
            // 
            labelControl37.Location = new System.Drawing.Point(519, 301);
            labelControl37.Name = "labelControl37";
            labelControl37.Size = new System.Drawing.Size(24, 14);
            labelControl37.TabIndex = 63;
            labelControl37.Text = "万元";
            // 
            // teMoney
            // 
            teMoney.Location = new System.Drawing.Point(385, 298);
            teMoney.Name = "teMoney";
            teMoney.Size = new System.Drawing.Size(128, 20);
            teMoney.TabIndex = 62;
            // 
            // labelControl36
            // 
            labelControl36.Location = new System.Drawing.Point(319, 301);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new System.Drawing.Size(60, 14);
            labelControl36.TabIndex = 61;
            labelControl36.Text = "申请金额：";
            // 
            // teEndTime
            // 
            teEndTime.Location = new System.Drawing.Point(655, 265);
            teEndTime.Name = "teEndTime";
            teEndTime.Size = new System.Drawing.Size(169, 20);
            teEndTime.TabIndex = 59;
            // 
            // labelControl35
            // 
            labelControl35.Location = new System.Drawing.Point(589, 268);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new System.Drawing.Size(60, 14);
            labelControl35.TabIndex = 58;
            labelControl35.Text = "终止时间：";
            // 
            // teStartTime
            // 
            teStartTime.Location = new System.Drawing.Point(406, 265);
            teStartTime.Name = "teStartTime";
            teStartTime.Size = new System.Drawing.Size(177, 20);
            teStartTime.TabIndex = 57;
            // 
            // labelControl33
            // 
            labelControl33.Location = new System.Drawing.Point(340, 268);
            labelControl33.Name = "labelControl33";
            labelControl33.Size = new System.Drawing.Size(60, 14);
            labelControl33.TabIndex = 56;
            labelControl33.Text = "起始时间：";
            // 
            // teResultTitle
            // 
            teResultTitle.Location = new System.Drawing.Point(109, 265);
            teResultTitle.Name = "teResultTitle";
            teResultTitle.Size = new System.Drawing.Size(225, 20);
            teResultTitle.TabIndex = 55;
            // 
            // labelControl34
            // 
            labelControl34.Location = new System.Drawing.Point(19, 268);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new System.Drawing.Size(84, 14);
            labelControl34.TabIndex = 54;
            labelControl34.Text = "研究课题名称：";
            // 
            // teFax1
            // 
            teFax1.Location = new System.Drawing.Point(658, 202);
            teFax1.Name = "teFax1";
            teFax1.Size = new System.Drawing.Size(171, 20);
            teFax1.TabIndex = 53;
            // 
            // labelControl32
            // 
            labelControl32.Location = new System.Drawing.Point(616, 205);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new System.Drawing.Size(36, 14);
            labelControl32.TabIndex = 52;
            labelControl32.Text = "传真：";
            // 
            // teFax
            // 
            teFax.Location = new System.Drawing.Point(697, 126);
            teFax.Name = "teFax";
            teFax.Size = new System.Drawing.Size(127, 20);
            teFax.TabIndex = 50;
            // 
            // labelControl30
            // 
            labelControl30.Location = new System.Drawing.Point(655, 129);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(36, 14);
            labelControl30.TabIndex = 49;
            labelControl30.Text = "传真：";
            // 
            // tePhone
            // 
            tePhone.Location = new System.Drawing.Point(505, 126);
            tePhone.Name = "tePhone";
            tePhone.Size = new System.Drawing.Size(127, 20);
            tePhone.TabIndex = 48;
            // 
            // labelControl31
            // 
            labelControl31.Location = new System.Drawing.Point(463, 129);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(36, 14);
            labelControl31.TabIndex = 47;
            labelControl31.Text = "电话：";
            // 
            // labelControl29
            // 
            labelControl29.Location = new System.Drawing.Point(453, 53);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(36, 14);
            labelControl29.TabIndex = 45;
            labelControl29.Text = "职称：";
            // 
            // teDegree
            // 
            teDegree.Location = new System.Drawing.Point(296, 50);
            teDegree.Name = "teDegree";
            teDegree.Size = new System.Drawing.Size(132, 20);
            teDegree.TabIndex = 44;
            // 
            // labelControl28
            // 
            labelControl28.Location = new System.Drawing.Point(254, 53);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(36, 14);
            labelControl28.TabIndex = 43;
            labelControl28.Text = "学位：";
            // 
            // labelControl27
            // 
            labelControl27.Location = new System.Drawing.Point(20, 53);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(36, 14);
            labelControl27.TabIndex = 41;
            labelControl27.Text = "学历：";
            // 
            // labelControl25
            // 
            labelControl25.Location = new System.Drawing.Point(453, 23);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(36, 14);
            labelControl25.TabIndex = 37;
            labelControl25.Text = "年龄：";
            // 
            // labelControl24
            // 
            labelControl24.Location = new System.Drawing.Point(254, 23);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new System.Drawing.Size(36, 14);
            labelControl24.TabIndex = 35;
            labelControl24.Text = "性别：";
            // 
            // teUnit
            // 
            teUnit.Location = new System.Drawing.Point(86, 88);
            teUnit.Name = "teUnit";
            teUnit.Size = new System.Drawing.Size(738, 20);
            teUnit.TabIndex = 33;
            // 
            // teZhiWu
            // 
            teZhiWu.Location = new System.Drawing.Point(697, 50);
            teZhiWu.Name = "teZhiWu";
            teZhiWu.Size = new System.Drawing.Size(127, 20);
            teZhiWu.TabIndex = 32;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(20, 336);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(213, 14);
            labelControl15.TabIndex = 29;
            labelControl15.Text = "研究内容和预期成果摘要（限400字）：";
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(20, 301);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(60, 14);
            labelControl14.TabIndex = 26;
            labelControl14.Text = "项目类别：";
            // 
            // teAddress
            // 
            teAddress.Location = new System.Drawing.Point(86, 236);
            teAddress.Name = "teAddress";
            teAddress.Size = new System.Drawing.Size(738, 20);
            teAddress.TabIndex = 25;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(19, 239);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(60, 14);
            labelControl13.TabIndex = 24;
            labelControl13.Text = "通信地址：";
            // 
            // teContactPhone
            // 
            teContactPhone.Location = new System.Drawing.Point(296, 202);
            teContactPhone.Name = "teContactPhone";
            teContactPhone.Size = new System.Drawing.Size(217, 20);
            teContactPhone.TabIndex = 23;
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(230, 205);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(60, 14);
            labelControl11.TabIndex = 22;
            labelControl11.Text = "联系电话：";
            // 
            // teZipCode
            // 
            teZipCode.Location = new System.Drawing.Point(86, 202);
            teZipCode.Name = "teZipCode";
            teZipCode.Size = new System.Drawing.Size(127, 20);
            teZipCode.TabIndex = 21;
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(19, 205);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(60, 14);
            labelControl12.TabIndex = 20;
            labelControl12.Text = "邮政编码：";
            // 
            // teContactMan
            // 
            teContactMan.Location = new System.Drawing.Point(658, 168);
            teContactMan.Name = "teContactMan";
            teContactMan.Size = new System.Drawing.Size(171, 20);
            teContactMan.TabIndex = 19;
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(532, 171);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(120, 14);
            labelControl10.TabIndex = 18;
            labelControl10.Text = "科研管理部门联系人：";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(31, 449);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(48, 14);
            labelControl9.TabIndex = 16;
            labelControl9.Text = "关键词：";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(230, 171);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(60, 14);
            labelControl7.TabIndex = 14;
            labelControl7.Text = "单位性质：";
            // 
            // teEmail
            // 
            teEmail.Location = new System.Drawing.Point(86, 168);
            teEmail.Name = "teEmail";
            teEmail.Size = new System.Drawing.Size(127, 20);
            teEmail.TabIndex = 13;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(20, 171);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(60, 14);
            labelControl8.TabIndex = 12;
            labelControl8.Text = "电子邮件：";
            // 
            // teShiye
            // 
            teShiye.Location = new System.Drawing.Point(296, 126);
            teShiye.Name = "teShiye";
            teShiye.Size = new System.Drawing.Size(127, 20);
            teShiye.TabIndex = 11;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(230, 129);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(60, 14);
            labelControl6.TabIndex = 10;
            labelControl6.Text = "从事事业：";
            // 
            // tePartment
            // 
            tePartment.Location = new System.Drawing.Point(86, 126);
            tePartment.Name = "tePartment";
            tePartment.Size = new System.Drawing.Size(127, 20);
            tePartment.TabIndex = 9;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(20, 129);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(36, 14);
            labelControl5.TabIndex = 8;
            labelControl5.Text = "部门：";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(636, 23);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(60, 14);
            labelControl4.TabIndex = 6;
            labelControl4.Text = "出生年月：";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(19, 91);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(60, 14);
            labelControl3.TabIndex = 5;
            labelControl3.Text = "工作单位：";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(631, 53);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(36, 14);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "职务：";
            // 
            // teUserName
            // 
            teUserName.Location = new System.Drawing.Point(86, 20);
            teUserName.Name = "teUserName";
            teUserName.Size = new System.Drawing.Size(127, 20);
            teUserName.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(20, 23);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(36, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "姓名：";
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(teDate1);
            xtraTabPage5.Controls.Add(teHeDW);
            xtraTabPage5.Controls.Add(labelControl43);
            xtraTabPage5.Controls.Add(labelControl42);
            xtraTabPage5.Controls.Add(meHeZuoDanWei);
            xtraTabPage5.Controls.Add(labelControl41);
            xtraTabPage5.Controls.Add(meHeZuoXingShi);
            xtraTabPage5.Controls.Add(labelControl40);
            xtraTabPage5.Controls.Add(meXianYouTiaoJ);
            xtraTabPage5.Controls.Add(labelControl39);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new System.Drawing.Size(836, 478);
            xtraTabPage5.Text = "研究经历";
            // 
            // teDate1
            // 
            teDate1.Location = new System.Drawing.Point(539, 447);
            teDate1.MenuManager = barManager;
            teDate1.Name = "teDate1";
            teDate1.Size = new System.Drawing.Size(149, 20);
            teDate1.TabIndex = 12;
            // 
            // teHeDW
            // 
            teHeDW.Location = new System.Drawing.Point(318, 447);
            teHeDW.MenuManager = barManager;
            teHeDW.Name = "teHeDW";
            teHeDW.Size = new System.Drawing.Size(143, 20);
            teHeDW.TabIndex = 11;
            // 
            // labelControl43
            // 
            labelControl43.Location = new System.Drawing.Point(497, 450);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new System.Drawing.Size(36, 14);
            labelControl43.TabIndex = 10;
            labelControl43.Text = "日期：";
            // 
            // labelControl42
            // 
            labelControl42.Location = new System.Drawing.Point(211, 450);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new System.Drawing.Size(84, 14);
            labelControl42.TabIndex = 9;
            labelControl42.Text = "合作单位签章：";
            // 
            // meHeZuoDanWei
            // 
            meHeZuoDanWei.Location = new System.Drawing.Point(95, 304);
            meHeZuoDanWei.Name = "meHeZuoDanWei";
            meHeZuoDanWei.Size = new System.Drawing.Size(641, 131);
            meHeZuoDanWei.TabIndex = 8;
            // 
            // labelControl41
            // 
            labelControl41.Location = new System.Drawing.Point(15, 284);
            labelControl41.Name = "labelControl41";
            labelControl41.Size = new System.Drawing.Size(432, 14);
            labelControl41.TabIndex = 7;
            labelControl41.Text = "合作单位意见（对合作内容、形式、参加人员及保证工作条件等）签署具体意见：";
            // 
            // meHeZuoXingShi
            // 
            meHeZuoXingShi.Location = new System.Drawing.Point(95, 140);
            meHeZuoXingShi.Name = "meHeZuoXingShi";
            meHeZuoXingShi.Size = new System.Drawing.Size(641, 131);
            meHeZuoXingShi.TabIndex = 6;
            // 
            // labelControl40
            // 
            labelControl40.Location = new System.Drawing.Point(15, 143);
            labelControl40.Name = "labelControl40";
            labelControl40.Size = new System.Drawing.Size(60, 28);
            labelControl40.TabIndex = 5;
            labelControl40.Text = "合作形式和\r\n内容：";
            // 
            // meXianYouTiaoJ
            // 
            meXianYouTiaoJ.Location = new System.Drawing.Point(95, 3);
            meXianYouTiaoJ.Name = "meXianYouTiaoJ";
            meXianYouTiaoJ.Size = new System.Drawing.Size(641, 131);
            meXianYouTiaoJ.TabIndex = 4;
            // 
            // labelControl39
            // 
            labelControl39.Location = new System.Drawing.Point(15, 6);
            labelControl39.Name = "labelControl39";
            labelControl39.Size = new System.Drawing.Size(72, 28);
            labelControl39.TabIndex = 3;
            labelControl39.Text = "现有条件\r\n和研究经历：";
            // 
            // xtraTabPage6
            // 
            xtraTabPage6.Controls.Add(groupControl2);
            xtraTabPage6.Controls.Add(groupControl1);
            xtraTabPage6.Name = "xtraTabPage6";
            xtraTabPage6.Size = new System.Drawing.Size(836, 478);
            xtraTabPage6.Text = "课题经费";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(TitleGrid);
            groupControl2.Controls.Add(standaloneBarDockControl2);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 138);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(836, 340);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "课题支出预算";
            // 
            // TitleGrid
            // 
            TitleGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TitleGrid.GridConfig = null;
            TitleGrid.Location = new System.Drawing.Point(2, 54);
            TitleGrid.MainView = gridView2;
            TitleGrid.Name = "TitleGrid";
            TitleGrid.ReadOnly = false;
            TitleGrid.Size = new System.Drawing.Size(831, 283);
            TitleGrid.TabIndex = 1;
            TitleGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.GridControl = TitleGrid;
            gridView2.Name = "gridView2";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(teKeTiFuZ);
            groupControl1.Controls.Add(labelControl55);
            groupControl1.Controls.Add(teYuSuan);
            groupControl1.Controls.Add(labelControl54);
            groupControl1.Controls.Add(labelControl52);
            groupControl1.Controls.Add(teQita);
            groupControl1.Controls.Add(labelControl53);
            groupControl1.Controls.Add(labelControl50);
            groupControl1.Controls.Add(teYiTuoDanW);
            groupControl1.Controls.Add(labelControl51);
            groupControl1.Controls.Add(labelControl48);
            groupControl1.Controls.Add(teShangji);
            groupControl1.Controls.Add(labelControl49);
            groupControl1.Controls.Add(labelControl46);
            groupControl1.Controls.Add(teWeiShengJu);
            groupControl1.Controls.Add(labelControl47);
            groupControl1.Controls.Add(labelControl44);
            groupControl1.Controls.Add(teSourceSum);
            groupControl1.Controls.Add(labelControl45);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(836, 138);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "课题经费预算表";
            // 
            // teKeTiFuZ
            // 
            teKeTiFuZ.Location = new System.Drawing.Point(566, 103);
            teKeTiFuZ.Name = "teKeTiFuZ";
            teKeTiFuZ.Size = new System.Drawing.Size(127, 20);
            teKeTiFuZ.TabIndex = 82;
            // 
            // labelControl55
            // 
            labelControl55.Location = new System.Drawing.Point(440, 106);
            labelControl55.Name = "labelControl55";
            labelControl55.Size = new System.Drawing.Size(120, 14);
            labelControl55.TabIndex = 81;
            labelControl55.Text = "课题负责人（签名）：";
            // 
            // teYuSuan
            // 
            teYuSuan.Location = new System.Drawing.Point(206, 103);
            teYuSuan.Name = "teYuSuan";
            teYuSuan.Size = new System.Drawing.Size(127, 20);
            teYuSuan.TabIndex = 80;
            // 
            // labelControl54
            // 
            labelControl54.Location = new System.Drawing.Point(27, 103);
            labelControl54.Name = "labelControl54";
            labelControl54.Size = new System.Drawing.Size(120, 14);
            labelControl54.TabIndex = 79;
            labelControl54.Text = "预算编制人（签名）：";
            // 
            // labelControl52
            // 
            labelControl52.Location = new System.Drawing.Point(700, 80);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(24, 14);
            labelControl52.TabIndex = 78;
            labelControl52.Text = "万元";
            // 
            // teQita
            // 
            teQita.Location = new System.Drawing.Point(566, 77);
            teQita.Name = "teQita";
            teQita.Size = new System.Drawing.Size(128, 20);
            teQita.TabIndex = 77;
            // 
            // labelControl53
            // 
            labelControl53.Location = new System.Drawing.Point(476, 80);
            labelControl53.Name = "labelControl53";
            labelControl53.Size = new System.Drawing.Size(84, 14);
            labelControl53.TabIndex = 76;
            labelControl53.Text = "其它渠道资助：";
            // 
            // labelControl50
            // 
            labelControl50.Location = new System.Drawing.Point(339, 80);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new System.Drawing.Size(24, 14);
            labelControl50.TabIndex = 75;
            labelControl50.Text = "万元";
            // 
            // teYiTuoDanW
            // 
            teYiTuoDanW.Location = new System.Drawing.Point(205, 77);
            teYiTuoDanW.Name = "teYiTuoDanW";
            teYiTuoDanW.Size = new System.Drawing.Size(128, 20);
            teYiTuoDanW.TabIndex = 74;
            // 
            // labelControl51
            // 
            labelControl51.Location = new System.Drawing.Point(63, 83);
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new System.Drawing.Size(84, 14);
            labelControl51.TabIndex = 73;
            labelControl51.Text = "依托单位资助：";
            // 
            // labelControl48
            // 
            labelControl48.Location = new System.Drawing.Point(700, 54);
            labelControl48.Name = "labelControl48";
            labelControl48.Size = new System.Drawing.Size(24, 14);
            labelControl48.TabIndex = 72;
            labelControl48.Text = "万元";
            // 
            // teShangji
            // 
            teShangji.Location = new System.Drawing.Point(566, 51);
            teShangji.Name = "teShangji";
            teShangji.Size = new System.Drawing.Size(128, 20);
            teShangji.TabIndex = 71;
            // 
            // labelControl49
            // 
            labelControl49.Location = new System.Drawing.Point(452, 54);
            labelControl49.Name = "labelControl49";
            labelControl49.Size = new System.Drawing.Size(108, 14);
            labelControl49.TabIndex = 70;
            labelControl49.Text = "上级主管部门资助：";
            // 
            // labelControl46
            // 
            labelControl46.Location = new System.Drawing.Point(339, 54);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new System.Drawing.Size(24, 14);
            labelControl46.TabIndex = 69;
            labelControl46.Text = "万元";
            // 
            // teWeiShengJu
            // 
            teWeiShengJu.Location = new System.Drawing.Point(205, 51);
            teWeiShengJu.Name = "teWeiShengJu";
            teWeiShengJu.Size = new System.Drawing.Size(128, 20);
            teWeiShengJu.TabIndex = 68;
            // 
            // labelControl47
            // 
            labelControl47.Location = new System.Drawing.Point(15, 54);
            labelControl47.Name = "labelControl47";
            labelControl47.Size = new System.Drawing.Size(132, 14);
            labelControl47.TabIndex = 67;
            labelControl47.Text = OrgDisplayName + "资助：";
            // 
            // labelControl44
            // 
            labelControl44.Location = new System.Drawing.Point(339, 28);
            labelControl44.Name = "labelControl44";
            labelControl44.Size = new System.Drawing.Size(24, 14);
            labelControl44.TabIndex = 66;
            labelControl44.Text = "万元";
            // 
            // teSourceSum
            // 
            teSourceSum.Location = new System.Drawing.Point(205, 25);
            teSourceSum.Name = "teSourceSum";
            teSourceSum.Size = new System.Drawing.Size(128, 20);
            teSourceSum.TabIndex = 65;
            // 
            // labelControl45
            // 
            labelControl45.Location = new System.Drawing.Point(62, 31);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(84, 14);
            labelControl45.TabIndex = 64;
            labelControl45.Text = "经费来源合计：";
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Controls.Add(YearGrid);
            xtraTabPage7.Controls.Add(standaloneBarDockControl3);
            xtraTabPage7.Name = "xtraTabPage7";
            xtraTabPage7.Size = new System.Drawing.Size(836, 478);
            xtraTabPage7.Text = "课题进度安排及阶段目标";
            // 
            // YearGrid
            // 
            YearGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            YearGrid.GridConfig = null;
            YearGrid.Location = new System.Drawing.Point(2, 27);
            YearGrid.MainView = gridView3;
            YearGrid.Name = "YearGrid";
            YearGrid.ReadOnly = false;
            YearGrid.Size = new System.Drawing.Size(833, 450);
            YearGrid.TabIndex = 3;
            YearGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // 
            // gridView3
            // 
            gridView3.GridControl = YearGrid;
            gridView3.Name = "gridView3";
            // 
            // PolicyPlanDetailForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(842, 552);
            Controls.Add(xtraTabControl1);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PolicyPlanDetailForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "政策研究计划书";
            Shown += new System.EventHandler(PolicyPlanDetailForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            xtraTabPage4.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(meShangJi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teDate3.Properties)).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(meWeiSheng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teDate4.Properties)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(meKeTiYiTuo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teDate2.Properties)).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TableGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            xtraTabPage2.ResumeLayout(false);
            xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(meKeTiWc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meKeTiSheJi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meLiTiYiJu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lueProjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueOrgProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teResultContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueXueLi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teResultTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teFax1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teDegree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teZhiWu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teContactMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teShiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tePartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teUserName.Properties)).EndInit();
            xtraTabPage5.ResumeLayout(false);
            xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(teDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teHeDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meHeZuoDanWei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meHeZuoXingShi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meXianYouTiaoJ.Properties)).EndInit();
            xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TitleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(teKeTiFuZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teYuSuan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teQita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teYiTuoDanW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teShangji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teWeiShengJu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teSourceSum.Properties)).EndInit();
            xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(YearGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ResumeLayout(false);
        }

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
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl3;
        private TallaTor.Controls.Grid.ExtendGridControl YearGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    }
}
