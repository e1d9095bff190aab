/*
 * Edits one project application: a master record loaded by Guid and bound to editors spread across
 * seven tabs, plus member, yearly plan and budget rows keyed by PID and edited in three grids. The
 * constructor builds the grid layouts and cell-edit handlers through InitData. The Shown event
 * then calls BindData, which runs the queries, hands the child tables to the grids, fills the
 * lookup lists and binds each master editor. The tables and the CurrencyManager stay null until
 * BindData has run, so the toolbar and Save handlers depend on that order. Save commits the
 * pending editor change, writes the master table and then the three child tables, and closes the
 * form only when both writes return.
 */
using DevExpress.XtraBars;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Controls.Grid;
using TallaTor.Enum;
using TallaTor.Uitity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TallaTor.Controls;
using TORTANIX.Access;
using TORTANIX.Common;

namespace TORTANIX.Model.Unit
{
    /// <summary>
    /// The form keeps its data in private properties: four DataTable objects, the ZhiCheng table,
    /// the CurrencyManager and the ProjectId string passed to the constructor. The grids and
    /// editors change these tables in memory only, and nothing reaches the database until the Save
    /// button runs.
    /// </summary>
    public class ProjectDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Disposes the designer-created components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the container passed to the BarManager constructor in
            // InitializeComponent, so disposing it also disposes the bar manager and the bars it
            // holds.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要
        ///  使用代码编辑器修改此方法的内容。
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
            this.lueZhiCheng = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiAddKt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeleteKt = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbiAddYear = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeleteYear = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.deBirthDate = new DevExpress.XtraEditors.DateEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lueZhiCheng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).BeginInit();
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
            this.panelControl1.Location = new System.Drawing.Point(0, 517);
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
            this.xtraTabPage4.Size = new System.Drawing.Size(836, 488);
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
            this.teDate4.Location = new System.Drawing.Point(724, 115);
            this.teDate4.Name = "teDate4";
            this.teDate4.Size = new System.Drawing.Size(90, 20);
            this.teDate4.TabIndex = 23;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(659, 118);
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
            this.groupBox4.Location = new System.Drawing.Point(6, 306);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(821, 171);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = (System.Configuration.ConfigurationManager.AppSettings["OrgName"] != null? System.Configuration.ConfigurationManager.AppSettings["OrgName"]:"示例市卫健委")+"意见";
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
            this.teDate5.Location = new System.Drawing.Point(724, 144);
            this.teDate5.Name = "teDate5";
            this.teDate5.Size = new System.Drawing.Size(90, 20);
            this.teDate5.TabIndex = 23;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(660, 147);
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
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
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
            this.teDate3.Location = new System.Drawing.Point(725, 119);
            this.teDate3.Name = "teDate3";
            this.teDate3.Size = new System.Drawing.Size(90, 20);
            this.teDate3.TabIndex = 23;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(660, 122);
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
            this.xtraTabPage3.Size = new System.Drawing.Size(836, 488);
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
            this.TableGrid.Size = new System.Drawing.Size(833, 456);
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
            this.xtraTabPage2.Size = new System.Drawing.Size(836, 488);
            this.xtraTabPage2.Text = "研究项目";
            // 
            // meKeTiWc
            // 
            this.meKeTiWc.Location = new System.Drawing.Point(91, 331);
            this.meKeTiWc.Name = "meKeTiWc";
            this.meKeTiWc.Size = new System.Drawing.Size(641, 103);
            this.meKeTiWc.TabIndex = 6;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(11, 303);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(144, 14);
            this.labelControl38.TabIndex = 5;
            this.labelControl38.Text = "课题完成形式和考核指标：";
            // 
            // meKeTiSheJi
            // 
            this.meKeTiSheJi.Location = new System.Drawing.Point(91, 183);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(842, 517);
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
            this.xtraTabPage1.Controls.Add(this.lueZhiCheng);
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
            this.xtraTabPage1.Size = new System.Drawing.Size(836, 488);
            this.xtraTabPage1.Text = "申请人";
            // 
            // lueZhiCheng
            // 
            this.lueZhiCheng.Location = new System.Drawing.Point(346, 49);
            this.lueZhiCheng.MenuManager = this.barManager;
            this.lueZhiCheng.Name = "lueZhiCheng";
            this.lueZhiCheng.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueZhiCheng.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZName", "ZName"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueZhiCheng.Properties.NullText = "";
            this.lueZhiCheng.Properties.ShowFooter = false;
            this.lueZhiCheng.Properties.ShowHeader = false;
            this.lueZhiCheng.Size = new System.Drawing.Size(109, 20);
            this.lueZhiCheng.TabIndex = 83;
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
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(832, 23);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 562);
            this.barDockControlBottom.Size = new System.Drawing.Size(842, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 562);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(842, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 562);
            // 
            // deBirthDate
            // 
            this.deBirthDate.EditValue = null;
            this.deBirthDate.Location = new System.Drawing.Point(519, 20);
            this.deBirthDate.MenuManager = this.barManager;
            this.deBirthDate.Name = "deBirthDate";
            this.deBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBirthDate.Size = new System.Drawing.Size(126, 20);
            this.deBirthDate.TabIndex = 82;
            // 
            // lueProjectType
            // 
            this.lueProjectType.Location = new System.Drawing.Point(665, 138);
            this.lueProjectType.MenuManager = this.barManager;
            this.lueProjectType.Name = "lueProjectType";
            this.lueProjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueProjectType.Size = new System.Drawing.Size(161, 20);
            this.lueProjectType.TabIndex = 81;
            // 
            // lueDuration
            // 
            this.lueDuration.Location = new System.Drawing.Point(259, 49);
            this.lueDuration.MenuManager = this.barManager;
            this.lueDuration.Name = "lueDuration";
            this.lueDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDuration.Size = new System.Drawing.Size(83, 20);
            this.lueDuration.TabIndex = 80;
            // 
            // lueSex
            // 
            this.lueSex.Location = new System.Drawing.Point(259, 20);
            this.lueSex.MenuManager = this.barManager;
            this.lueSex.Name = "lueSex";
            this.lueSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSex.Size = new System.Drawing.Size(83, 20);
            this.lueSex.TabIndex = 79;
            // 
            // lueXueLi
            // 
            this.lueXueLi.Location = new System.Drawing.Point(709, 20);
            this.lueXueLi.MenuManager = this.barManager;
            this.lueXueLi.Name = "lueXueLi";
            this.lueXueLi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueXueLi.Size = new System.Drawing.Size(117, 20);
            this.lueXueLi.TabIndex = 78;
            // 
            // teCode3
            // 
            this.teCode3.Location = new System.Drawing.Point(360, 251);
            this.teCode3.Name = "teCode3";
            this.teCode3.Size = new System.Drawing.Size(169, 20);
            this.teCode3.TabIndex = 77;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(294, 254);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 76;
            this.labelControl10.Text = "代码：";
            // 
            // teSxxK3
            // 
            this.teSxxK3.Location = new System.Drawing.Point(110, 251);
            this.teSxxK3.Name = "teSxxK3";
            this.teSxxK3.Size = new System.Drawing.Size(165, 20);
            this.teSxxK3.TabIndex = 75;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(19, 253);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(67, 14);
            this.labelControl11.TabIndex = 74;
            this.labelControl11.Text = "相关学科3：";
            // 
            // teCode2
            // 
            this.teCode2.Location = new System.Drawing.Point(360, 223);
            this.teCode2.Name = "teCode2";
            this.teCode2.Size = new System.Drawing.Size(169, 20);
            this.teCode2.TabIndex = 73;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(294, 226);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 72;
            this.labelControl12.Text = "代码：";
            // 
            // teSxxK2
            // 
            this.teSxxK2.Location = new System.Drawing.Point(110, 223);
            this.teSxxK2.Name = "teSxxK2";
            this.teSxxK2.Size = new System.Drawing.Size(165, 20);
            this.teSxxK2.TabIndex = 71;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 225);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 14);
            this.labelControl13.TabIndex = 70;
            this.labelControl13.Text = "相关学科2：";
            // 
            // teCode1
            // 
            this.teCode1.Location = new System.Drawing.Point(360, 195);
            this.teCode1.Name = "teCode1";
            this.teCode1.Size = new System.Drawing.Size(169, 20);
            this.teCode1.TabIndex = 69;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(294, 198);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 68;
            this.labelControl7.Text = "代码：";
            // 
            // teSxxK1
            // 
            this.teSxxK1.Location = new System.Drawing.Point(110, 195);
            this.teSxxK1.Name = "teSxxK1";
            this.teSxxK1.Size = new System.Drawing.Size(165, 20);
            this.teSxxK1.TabIndex = 67;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(19, 197);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 14);
            this.labelControl8.TabIndex = 66;
            this.labelControl8.Text = "相关学科1：";
            // 
            // teResultContent
            // 
            this.teResultContent.Location = new System.Drawing.Point(20, 337);
            this.teResultContent.MenuManager = this.barManager;
            this.teResultContent.Name = "teResultContent";
            this.teResultContent.Size = new System.Drawing.Size(804, 135);
            this.teResultContent.TabIndex = 65;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(232, 284);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(24, 14);
            this.labelControl37.TabIndex = 63;
            this.labelControl37.Text = "万元";
            // 
            // teMoney
            // 
            this.teMoney.Location = new System.Drawing.Point(110, 281);
            this.teMoney.Name = "teMoney";
            this.teMoney.Size = new System.Drawing.Size(116, 20);
            this.teMoney.TabIndex = 62;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(19, 284);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(60, 14);
            this.labelControl36.TabIndex = 61;
            this.labelControl36.Text = "申请金额：";
            // 
            // teCode0
            // 
            this.teCode0.Location = new System.Drawing.Point(360, 167);
            this.teCode0.Name = "teCode0";
            this.teCode0.Size = new System.Drawing.Size(169, 20);
            this.teCode0.TabIndex = 59;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(294, 170);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(36, 14);
            this.labelControl35.TabIndex = 58;
            this.labelControl35.Text = "代码：";
            // 
            // teSxxK
            // 
            this.teSxxK.Location = new System.Drawing.Point(110, 167);
            this.teSxxK.Name = "teSxxK";
            this.teSxxK.Size = new System.Drawing.Size(165, 20);
            this.teSxxK.TabIndex = 57;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(19, 170);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(60, 14);
            this.labelControl33.TabIndex = 56;
            this.labelControl33.Text = "所属学科：";
            // 
            // teResultTitle
            // 
            this.teResultTitle.Location = new System.Drawing.Point(110, 138);
            this.teResultTitle.Name = "teResultTitle";
            this.teResultTitle.Size = new System.Drawing.Size(473, 20);
            this.teResultTitle.TabIndex = 55;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(3, 141);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(84, 14);
            this.labelControl34.TabIndex = 54;
            this.labelControl34.Text = "研究课题名称：";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(217, 52);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(36, 14);
            this.labelControl29.TabIndex = 45;
            this.labelControl29.Text = "职称：";
            // 
            // teDegree
            // 
            this.teDegree.Location = new System.Drawing.Point(110, 49);
            this.teDegree.Name = "teDegree";
            this.teDegree.Size = new System.Drawing.Size(90, 20);
            this.teDegree.TabIndex = 44;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(31, 52);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 43;
            this.labelControl28.Text = "学位：";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(655, 23);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 41;
            this.labelControl27.Text = "学历：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(218, 23);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 35;
            this.labelControl24.Text = "性别：";
            // 
            // teUnit
            // 
            this.teUnit.Location = new System.Drawing.Point(110, 80);
            this.teUnit.Name = "teUnit";
            this.teUnit.Size = new System.Drawing.Size(716, 20);
            this.teUnit.TabIndex = 33;
            // 
            // teZhiWu
            // 
            this.teZhiWu.Location = new System.Drawing.Point(518, 49);
            this.teZhiWu.Name = "teZhiWu";
            this.teZhiWu.Size = new System.Drawing.Size(127, 20);
            this.teZhiWu.TabIndex = 32;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 317);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(213, 14);
            this.labelControl15.TabIndex = 29;
            this.labelControl15.Text = "研究内容和预期成果摘要（限400字）：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(598, 141);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "项目类别：";
            // 
            // teShiye
            // 
            this.teShiye.Location = new System.Drawing.Point(110, 109);
            this.teShiye.Name = "teShiye";
            this.teShiye.Size = new System.Drawing.Size(716, 20);
            this.teShiye.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 112);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "从事事业：";
            // 
            // tePartment
            // 
            this.tePartment.Location = new System.Drawing.Point(709, 49);
            this.tePartment.Name = "tePartment";
            this.tePartment.Size = new System.Drawing.Size(117, 20);
            this.tePartment.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(655, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "部门：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(452, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "出生年月：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "工作单位：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(473, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "职务：";
            // 
            // teUserName
            // 
            this.teUserName.Location = new System.Drawing.Point(110, 20);
            this.teUserName.Name = "teUserName";
            this.teUserName.Size = new System.Drawing.Size(90, 20);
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
            this.xtraTabPage7.Size = new System.Drawing.Size(836, 488);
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
            this.YearGrid.Size = new System.Drawing.Size(833, 459);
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
            this.xtraTabPage5.Size = new System.Drawing.Size(836, 488);
            this.xtraTabPage5.Text = "研究经历";
            // 
            // teDate2
            // 
            this.teDate2.Location = new System.Drawing.Point(680, 448);
            this.teDate2.MenuManager = this.barManager;
            this.teDate2.Name = "teDate2";
            this.teDate2.Size = new System.Drawing.Size(149, 20);
            this.teDate2.TabIndex = 22;
            // 
            // teFuzeren2
            // 
            this.teFuzeren2.Location = new System.Drawing.Point(459, 448);
            this.teFuzeren2.MenuManager = this.barManager;
            this.teFuzeren2.Name = "teFuzeren2";
            this.teFuzeren2.Size = new System.Drawing.Size(143, 20);
            this.teFuzeren2.TabIndex = 21;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(638, 451);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(36, 14);
            this.labelControl31.TabIndex = 20;
            this.labelControl31.Text = "日期：";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(369, 451);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(72, 14);
            this.labelControl32.TabIndex = 19;
            this.labelControl32.Text = "负责人签章：";
            // 
            // meHezuoYj
            // 
            this.meHezuoYj.Location = new System.Drawing.Point(113, 350);
            this.meHezuoYj.Name = "meHezuoYj";
            this.meHezuoYj.Size = new System.Drawing.Size(716, 92);
            this.meHezuoYj.TabIndex = 18;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(11, 330);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(168, 14);
            this.labelControl30.TabIndex = 17;
            this.labelControl30.Text = "合作形式、内容和合作单位意见";
            // 
            // meHzxs
            // 
            this.meHzxs.Location = new System.Drawing.Point(113, 381);
            this.meHzxs.Name = "meHzxs";
            this.meHzxs.Size = new System.Drawing.Size(716, 17);
            this.meHzxs.TabIndex = 16;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(15, 278);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(0, 14);
            this.labelControl23.TabIndex = 15;
            // 
            // meCgyy
            // 
            this.meCgyy.Location = new System.Drawing.Point(113, 122);
            this.meCgyy.Name = "meCgyy";
            this.meCgyy.Size = new System.Drawing.Size(716, 64);
            this.meCgyy.TabIndex = 14;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 125);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 28);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "成果应用趋向\r\n和应用单位：";
            // 
            // teDate1
            // 
            this.teDate1.Location = new System.Drawing.Point(680, 291);
            this.teDate1.MenuManager = this.barManager;
            this.teDate1.Name = "teDate1";
            this.teDate1.Size = new System.Drawing.Size(149, 20);
            this.teDate1.TabIndex = 12;
            // 
            // teFuzeren1
            // 
            this.teFuzeren1.Location = new System.Drawing.Point(459, 291);
            this.teFuzeren1.MenuManager = this.barManager;
            this.teFuzeren1.Name = "teFuzeren1";
            this.teFuzeren1.Size = new System.Drawing.Size(143, 20);
            this.teFuzeren1.TabIndex = 11;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(638, 294);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(36, 14);
            this.labelControl43.TabIndex = 10;
            this.labelControl43.Text = "日期：";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(369, 294);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(72, 14);
            this.labelControl42.TabIndex = 9;
            this.labelControl42.Text = "负责人签章：";
            // 
            // meHeZuoDanWei
            // 
            this.meHeZuoDanWei.Location = new System.Drawing.Point(113, 192);
            this.meHeZuoDanWei.Name = "meHeZuoDanWei";
            this.meHeZuoDanWei.Size = new System.Drawing.Size(716, 93);
            this.meHeZuoDanWei.TabIndex = 8;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(15, 194);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(60, 28);
            this.labelControl41.TabIndex = 7;
            this.labelControl41.Text = "单位论理委\r\n员会意见：";
            // 
            // meXiaoyiFenXi
            // 
            this.meXiaoyiFenXi.Location = new System.Drawing.Point(113, 70);
            this.meXiaoyiFenXi.Name = "meXiaoyiFenXi";
            this.meXiaoyiFenXi.Size = new System.Drawing.Size(716, 46);
            this.meXiaoyiFenXi.TabIndex = 6;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(15, 73);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(60, 14);
            this.labelControl40.TabIndex = 5;
            this.labelControl40.Text = "效益分析：";
            // 
            // meXianYouTiaoJ
            // 
            this.meXianYouTiaoJ.Location = new System.Drawing.Point(113, 5);
            this.meXianYouTiaoJ.Name = "meXianYouTiaoJ";
            this.meXianYouTiaoJ.Size = new System.Drawing.Size(716, 59);
            this.meXianYouTiaoJ.TabIndex = 4;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(15, 8);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(60, 28);
            this.labelControl39.TabIndex = 3;
            this.labelControl39.Text = "工作条件和\r\n环境保障：";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.groupControl2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(836, 488);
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
            this.groupControl2.Size = new System.Drawing.Size(836, 488);
            this.groupControl2.TabIndex = 1;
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
            this.TitleGrid.Size = new System.Drawing.Size(831, 245);
            this.TitleGrid.TabIndex = 1;
            this.TitleGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.TitleGrid.Click += new System.EventHandler(this.TitleGrid_Click);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.TitleGrid;
            this.gridView2.Name = "gridView2";
            // 
            // ProjectDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 562);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "委级课题申报书";
            this.Shown += new System.EventHandler(this.ProjectDetailForm_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.lueZhiCheng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).EndInit();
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

        /// <summary>
        /// The controls below are created in InitializeComponent. Each te, me, lue or de editor is
        /// bound in BindData to one MasterTable column, and the three ExtendGridControl fields get
        /// their columns and edit handlers in InitData.
        /// </summary>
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
        private DevExpress.XtraEditors.MemoEdit meKeTiWc;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        /// <summary>
        /// Grid on the member tab. It shows MemberTable once BindData has run, and its cell edits
        /// go through the ValidatingEditor handler set up in InitData.
        /// </summary>
        private ExtendGridControl TableGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarManager barManager;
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
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbiAddKt;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteKt;
        private StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Grid on the budget tab, inside groupControl2. It shows TitleTable and recomputes
        /// MoneySum when PerPrice is edited.
        /// </summary>
        private ExtendGridControl TitleGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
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
        private StandaloneBarDockControl standaloneBarDockControl3;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem bbiAddYear;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteYear;
        /// <summary>
        /// Grid on the yearly plan tab. It shows YearTable once BindData has run.
        /// </summary>
        private ExtendGridControl YearGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LookUpEdit lueSex;
        private DevExpress.XtraEditors.LookUpEdit lueXueLi;
        private DevExpress.XtraEditors.LookUpEdit lueDuration;
        private DevExpress.XtraEditors.LookUpEdit lueProjectType;
        private DevExpress.XtraEditors.DateEdit deBirthDate;
        /// <summary>
        /// Its list comes from a ZhiCheng query in BindData and is narrowed by the value chosen in
        /// lueDuration.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueZhiCheng;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.MemoEdit meExplain;

        /// <summary>
        /// MasterTable holds the single project record that the header editors bind to. The other
        /// tables are that project's child rows, keyed by PID.
        /// </summary>
        private DataTable MasterTable { get; set; }
        /// <summary>
        /// ResearchMembers rows whose PID is this project. BindData sets its TableName to
        /// ResearchMembers.
        /// </summary>
        private DataTable MemberTable { get; set; }
        /// <summary>
        /// Budget rows whose PID is this project, shown in TitleGrid.
        /// </summary>
        private DataTable TitleTable { get; set; }
        /// <summary>
        /// YearlyPlan rows whose PID is this project, shown in YearGrid.
        /// </summary>
        private DataTable YearTable { get; set; }
        /// <summary>
        /// BindData fills it with every row of ZhiCheng. The lueZhiCheng list is filled from its
        /// own query, not from this table.
        /// </summary>
        private DataTable ZhiChengTable { get; set; }

        /// <summary>
        /// This is the project's Guid. It is used both to query the records and as PID on new child
        /// rows.
        /// </summary>
        private String ProjectId { get; set; }

        /// <summary>
        /// Assigned at the end of BindData from the BindingContext for MasterTable. It is null
        /// before that, and btnSave_Click calls EndCurrentEdit on it.
        /// </summary>
        private System.Windows.Forms.CurrencyManager CurrencyManager { get; set; }

        /// <summary>
        /// Container that owns the bar manager; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid columns are configured here, before any data exists. The records themselves are
        /// loaded when the form is first shown.
        /// </summary>
        public ProjectDetailForm(String projectId)
        {
            // InitializeComponent must come first, because InitData configures the three grids it
            // creates.
            InitializeComponent();
            // Stored before any query runs. BindData reads it from the Shown handler, and the
            // three add handlers copy it into PID.
            ProjectId = projectId;
            // Only layout and handlers are set up here. The grids have no data source until
            // BindData runs.
            InitData();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien. Null is passed through as null, and String.Format then writes it as an
        /// empty string between the quotes.
        /// </summary>
        private static String EscapeSql(String value)
        {
            // Only single quotes are changed; every other character is returned as it was.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the column layout and edit handlers for the member, yearly plan and budget grids.
        /// It reads no data.
        /// </summary>
        private void InitData()
        {
            // Member grid layout. The ID column is hidden, Researcher and Participant use spin
            // editors with int data type, and Gender uses a combo box whose items are filled
            // below. Every other column is marked editable with the default editor settings.
            TableGrid.GridConfig = new GridConfig()
            {
                Columns = new List<GridColumnConfig>() { 
                            new GridColumnConfig() {
                                FieldName = "ID",
                                Caption="ID",
                                Visible=false
                            },
                            new GridColumnConfig() { 
                                FieldName = "Researcher",
                                Caption="课题主要研究人员",
                                Width=150,
                                ReadOnly=false,
                                ControlType=ColumnControlType.Spin,
                                XmlDataType="int",
                
                            },
                            new GridColumnConfig() { 
                                FieldName = "Participant",
                                Caption="课题参加人员",
                                Width=120,
                                ReadOnly=false,
                                ControlType=ColumnControlType.Spin,
                                XmlDataType="int",
                           
                            },
                            new GridColumnConfig() {
                                FieldName = "Cname",
                                Caption="姓名",
                                ReadOnly=false
                            },
                            new GridColumnConfig() {
                                FieldName = "Gender",
                                Caption="性别",
                                ReadOnly=false,
                                ControlType=ColumnControlType.Combox
                            },
                             new GridColumnConfig() {
                                FieldName = "Field3",
                                Caption="身份证号码",
                                ReadOnly=false
                            },
                             new GridColumnConfig() {
                                FieldName = "Field4",
                                Caption="职称（职务）",
                                ReadOnly=false
                            },
                             new GridColumnConfig() {
                                FieldName = "InCharge",
                                Caption="分工",
                                ReadOnly=false
                            },
                             new GridColumnConfig() {
                                FieldName = "OrgName",
                                Caption="单位（部门）",
                                ReadOnly=false
                            },
                            new GridColumnConfig() {
                                FieldName = "WorkMonth",
                                Caption="每年从事本项目的工作月数",
                                ReadOnly=false
                            },
                            new GridColumnConfig() {
                                FieldName = "CheckName",
                                Caption="本人签名",
                                Width=150,
                                ReadOnly=false
                            }
                        }
            };
            // The column editors exist only after this call, so the Gender combo can be filled
            // only after it.
            TableGrid.InitGridColumns();

            // Cells accept in-place edits only while Editable is on. The ValidatingEditor handler
            // below runs only for such edits.
            TableGrid.MainGridView.OptionsBehavior.Editable = true;
            // Fills the Gender column's combo items from EnumGenderList.
            ComboxUtil.InitializeEnumType(TableGrid.MainGridView.Columns["Gender"].ColumnEdit, typeof(TORTANIX.Common.EnumGenderList));

            // The handler copies each validated cell value into the focused DataRow. The focused
            // column's FieldName chooses which field is written.
            TableGrid.MainGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler((object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) =>
            {
                // The handler returns early when no data row is focused (negative handle) or the
                // value is null or blank. Clearing a cell is therefore not written to the row by
                // this handler.
                if (TableGrid.MainGridView.FocusedRowHandle < 0 || e.Value == null || String.IsNullOrWhiteSpace(e.Value.ToString()))
                    return;

                // GetDataRow maps the grid's row handle to the DataRow in MemberTable, so the
                // value lands in the table that Save writes.
                DataRow dr = TableGrid.MainGridView.GetDataRow(TableGrid.MainGridView.FocusedRowHandle);
                // BeginEdit and EndEdit wrap the assignment, so the row raises a single change for
                // the edit.
                dr.BeginEdit();
                // For example, typing a name in the 姓名 column focuses Cname, so the Cname case
                // stores the text in dr["Cname"]. A focused column with no matching case gets no
                // write from this handler.
                switch (TableGrid.MainGridView.FocusedColumn.FieldName)
                {
                    case "Researcher":
                        {
                            dr["Researcher"] = e.Value;
                        } break;
                    case "Participant":
                        {
                            dr["Participant"] = e.Value;
                        } break;
                    case "Cname":
                        {
                            dr["Cname"] = e.Value;
                        } break;
                    case "Gender":
                        {
                            dr["Gender"] = e.Value;
                        } break;
                    case "Field3":
                        {
                            dr["Field3"] = e.Value;
                        } break;
                    case "Field4":
                        {
                            dr["Field4"] = e.Value;
                        } break;
                    case "Degree":
                        {
                            dr["Degree"] = e.Value;
                        } break;
                    case "OrgName":
                        {
                            dr["OrgName"] = e.Value;
                        } break;
                    case "InCharge":
                        {
                            dr["InCharge"] = e.Value;
                        } break;
                    case "WorkMonth":
                        {
                            dr["WorkMonth"] = e.Value;
                        } break;
                    case "CheckName":
                        {
                            dr["CheckName"] = e.Value;
                        } break;
                }
                // After EndEdit, a row loaded from the database is in the Modified state if a
                // value changed, while a row added in this session stays Added.
                dr.EndEdit();
            });
            // Yearly plan layout: the hidden ID column, then the editable year (KeTiYear) and plan
            // text (YearPlanAndGoal).
            YearGrid.GridConfig = new GridConfig()
            {
                Columns = new List<GridColumnConfig>() { 
                            new GridColumnConfig() {
                                FieldName = "ID",
                                Caption="ID",
                                Visible=false
                            },
                            new GridColumnConfig() { 
                                FieldName = "KeTiYear",
                                Caption="年度",
                                ReadOnly=false
                            },
                            new GridColumnConfig() { 
                                FieldName = "YearPlanAndGoal",
                                Caption="目标",
                                ReadOnly=false
                            }

                        }
            };
            // Builds the grid columns from the config just assigned. The handler below compares
            // FocusedColumn.FieldName against these FieldName values.
            YearGrid.InitGridColumns();

            // As in the member grid, cells open for editing only with Editable on.
            YearGrid.MainGridView.OptionsBehavior.Editable = true;

            // This is the same pattern as the member grid: the validated value is written into the
            // focused YearTable row by field name.
            YearGrid.MainGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler((object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) =>
            {
                // The handler returns early when no data row is focused or the value is null or
                // blank, as in the member grid.
                if (YearGrid.MainGridView.FocusedRowHandle < 0 || e.Value == null || String.IsNullOrWhiteSpace(e.Value.ToString()))
                    return;

                // The DataRow comes from YearTable, the table passed to YearGrid in BindData.
                DataRow dr = YearGrid.MainGridView.GetDataRow(YearGrid.MainGridView.FocusedRowHandle);
                dr.BeginEdit();
                // Only KeTiYear and YearPlanAndGoal have a case, so the hidden ID column never
                // gets a write here.
                switch (YearGrid.MainGridView.FocusedColumn.FieldName)
                {
                    case "KeTiYear":
                        {
                            dr["KeTiYear"] = e.Value;
                        } break;
                    case "YearPlanAndGoal":
                        {
                            dr["YearPlanAndGoal"] = e.Value;
                        } break;
                }
                // Closes the edit opened above, so the row is reported as changed once rather than
                // once per field.
                dr.EndEdit();
            });

            // Budget layout. ExportProject, AssistantMoney and PerPrice are marked editable, and
            // Money sets no ReadOnly flag. Money and MoneySum carry Sum aggregates, which appear
            // in the footer turned on below.
            TitleGrid.GridConfig = new GridConfig()
            {
                Columns = new List<GridColumnConfig>() { 
                    
                            new GridColumnConfig() {
                                FieldName = "ID",
                                Caption="ID",
                                Visible=false
                            },
                            new GridColumnConfig() {
                                FieldName = "ExportProject",
                                Caption="支出科目",
                                ReadOnly=false
                                
                            },
                            new GridColumnConfig() { 
                                FieldName = "AssistantMoney",
                                Caption="示例市卫健委资助",
                                ReadOnly=false
                            },
                            new GridColumnConfig() { 
                                FieldName = "PerPrice",
                                Caption="单位自筹资金",
                                ReadOnly=false
                            },
                            new GridColumnConfig() { 
                                FieldName = "Money",
                                Caption="其他",
                                AggregateType = ColumnAggregateType.Sum
                            },
                            new GridColumnConfig() { 
                                FieldName = "MoneySum",
                                Caption="合计",
                                Width=150,
                                ReadOnly=false,
                                AggregateType = ColumnAggregateType.Sum
                            }
                        }
            };
            // The columns must exist before the view options below are set and before the handler
            // reads FocusedColumn.
            TitleGrid.InitGridColumns();

            // Cells accept in-place edits only with Editable on, as in the other two grids.
            TitleGrid.MainGridView.OptionsBehavior.Editable = true;
            // The footer shows the Sum aggregates configured on the Money and MoneySum columns.
            TitleGrid.MainGridView.OptionsView.ShowFooter = true;

            // Unlike the other two grids, this handler does not skip null or blank values. It acts
            // only on the two field names checked below.
            TitleGrid.MainGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler((object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) =>
            {
                // The handler returns early when no data row is focused.
                if (TitleGrid.MainGridView.FocusedRowHandle < 0)
                    return;
                // Only a Count or PerPrice edit recomputes MoneySum. An edit to AssistantMoney or
                // Money leaves MoneySum as it was until PerPrice is edited again.
                if (TitleGrid.MainGridView.FocusedColumn.FieldName == "Count" || TitleGrid.MainGridView.FocusedColumn.FieldName == "PerPrice")
                {
                    // The row comes from TitleTable, the table bound to TitleGrid in BindData.
                    DataRow dr = TitleGrid.MainGridView.GetDataRow(TitleGrid.MainGridView.FocusedRowHandle);
                    dr.BeginEdit();
                    if (TitleGrid.MainGridView.FocusedColumn.FieldName == "Count")
                    {
                        dr["Count"] = e.Value.ConvertInt32();
                    }
                    else if (TitleGrid.MainGridView.FocusedColumn.FieldName == "PerPrice")
                    {
                        // The new PerPrice is stored before the sum is taken, so the sum uses the
                        // value being entered rather than the old cell value. For example,
                        // AssistantMoney 5, Money 2 and PerPrice typed as 3 give MoneySum 10.
                        dr["PerPrice"] = e.Value.ConvertDecimal();
                    }
                    // 合计 (MoneySum) is the row's subsidy, own funds and other funds together; 其他
                    // (Money) is an amount of its own and is kept.
                    dr["MoneySum"] = dr["AssistantMoney"].ConvertDecimal() + dr["PerPrice"].ConvertDecimal() + dr["Money"].ConvertDecimal();
                    // Ends the edit opened above, so the new PerPrice and the recomputed MoneySum
                    // are committed to the row together.
                    dr.EndEdit();
                }
            });
        }

        /// <summary>
        /// Save handler for the whole form. It relies on BindData having run, because
        /// CurrencyManager and the tables are null before that.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // This pushes an edit still open in a bound editor into the master row. Without
                // it, the last field the user typed into may not be saved.
                CurrencyManager.EndCurrentEdit();
                // The master record is written before the child tables. If a child save throws,
                // the master changes are already stored, and the form stays open showing the
                // error.
                TORTANIX.Access.BusinessDbUtil.Save(MasterTable);
                // The three child tables go to the database in one call, in the order member,
                // yearly plan, budget.
                TORTANIX.Access.BusinessDbUtil.SaveChildTableList(new DataTable[] { MemberTable, YearTable, TitleTable });
                // The form closes only when both saves return without an exception.
                Close();
            }
            catch (Exception ex)
            {
                // Any exception from the save is shown as a message, and the form stays open with
                // the unsaved edits.
                MsgBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes without saving. Edits made since loading exist only in the in-memory tables, so
        /// they are lost.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds a member row to MemberTable. It reaches the database only when Save runs.
        /// </summary>
        private void bbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new member row starts as a main researcher (Researcher "1", Participant "0"). PID
            // ties it to the current project, so it is picked up by the PID query on the next
            // load.
            DataRow dr = MemberTable.NewRow();
            // PApplId stores the application form category as the enum's integer value.
            dr["PApplId"] = (int)EnumApplyFormCatetory.BureauLevelProject;
            dr["Researcher"] = "1";
            dr["Participant"] = "0";
            dr["PID"] = ProjectId;
            // Rows.Add puts the row in the Added state, which the delete handler checks to remove
            // it outright.
            MemberTable.Rows.Add(dr);
            // RefreshDataSource makes the grid show the row just added to its table.
            TableGrid.RefreshDataSource();
        }

        /// <summary>
        /// The delete does nothing when no data row is focused.
        /// </summary>
        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (TableGrid.MainGridView.FocusedRowHandle < 0) return;
            DataRow dr = TableGrid.MainGridView.GetDataRow(TableGrid.MainGridView.FocusedRowHandle);
            // A row added in this session has no database record, so it is dropped from the table
            // outright and no delete is issued for it.
            if (dr.RowState == DataRowState.Added)
            {
                MemberTable.Rows.Remove(dr);
            }
            else if (dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Unchanged)
            {
                // Existing rows are only marked Deleted, so the child-table save can remove the
                // stored record. Rows already Deleted or Detached fall through unchanged.
                dr.Delete();
                dr.EndEdit();
            }
        }

        /// <summary>
        /// Data is bound here so the form is visible before the queries run.
        /// </summary>
        private void ProjectDetailForm_Shown(object sender, EventArgs e)
        {
            // Shown fires once, on the form's first display, so the data is loaded a single time
            // for each form instance.
            BindData();
        }

        /// <summary>
        /// Loads the master record and the three child tables for ProjectId, gives the child tables
        /// to the grids, fills the lookups and binds each master editor. The order of these steps
        /// matters: the lookups are filled before the bindings, and the CurrencyManager is read
        /// after them.
        /// </summary>
        private void BindData()
        {
            // Loading runs from Shown, not the constructor. DoEvents lets the form finish painting
            // before the blocking queries start. Until this method runs, MasterTable and the child
            // tables are null.
            System.Windows.Forms.Application.DoEvents();
            // ProjectId is spliced into the SQL text, so every query that takes it goes through
            // EscapeSql first.
            MasterTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM BureauLevelProject WHERE Guid='{0}'", EscapeSql(ProjectId)));
            // Each loaded table is renamed after the database table it came from. The save calls
            // receive only the DataTable objects, so this name is the only link back to the source
            // table.
            MasterTable.TableName = "BureauLevelProject";
            // Member rows for the same project, matched on PID rather than Guid.
            MemberTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM ResearchMembers WHERE PID='{0}'", EscapeSql(ProjectId)));
            MemberTable.TableName = "ResearchMembers";
            // Refresh hands MemberTable to the grid, and the ValidatingEditor handler from
            // InitData then writes into its rows.
            TableGrid.Refresh(MemberTable);
            // Budget rows for the same PID feed TitleGrid.
            TitleTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM Budget WHERE PID='{0}'", EscapeSql(ProjectId)));
            TitleTable.TableName = "Budget";

            TitleGrid.Refresh(TitleTable);
            // Yearly plan rows for the same PID feed YearGrid.
            YearTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM YearlyPlan WHERE PID='{0}'", EscapeSql(ProjectId)));
            YearTable.TableName = "YearlyPlan";
            YearGrid.Refresh(YearTable);
            // The full ZhiCheng table is loaded and stored in ZhiChengTable.
            ZhiChengTable = BusinessDbUtil.GetDataTable(String.Format("SELECT * FROM ZhiCheng"));

            // These lookups are filled from enum types before their bindings are added below, so
            // each bound value can resolve to an item.
            LookupUtil.Initialize(lueSex, typeof(EnumGenderList));
            LookupUtil.Initialize(lueXueLi, typeof(EnumXueLiList));
            LookupUtil.Initialize(lueDuration, typeof(EnumDurationList));
            LookupUtil.Initialize(lueProjectType, typeof(EnumResearchTypeList));
         
            // Only ZCode and ZName are read. ZCode is used by the lueDuration filter, and ZName is
            // used as both value and display text.
            DataTable dataTable = BusinessDbUtil.GetDataTable(String.Format("SELECT ZCode,ZName FROM ZhiCheng "));
            {
                // This placeholder EditValue is replaced once the ZhiCheng binding is added
                // further down.
                lueZhiCheng.EditValue = "ZName";
                // The value member and the display member are both ZName, so the bound ZhiCheng
                // column stores the title text itself.
                lueZhiCheng.Properties.ValueMember = "ZName";
                lueZhiCheng.Properties.DisplayMember = "ZName";
                lueZhiCheng.Properties.PopulateColumns();
                lueZhiCheng.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZName"));
                // The lookup uses a copy of the query result, so changing its RowFilter does not
                // touch the loaded table.
                lueZhiCheng.Properties.DataSource = dataTable.Copy().DefaultView;
            }
            // For example, if lueDuration's value is 2, the filter becomes ZCode = '2' and the
            // list keeps only the titles with that code.
            lueDuration.EditValueChanged += new EventHandler((object sender, EventArgs e) =>
            {
                // Without a data source or a selected value in lueDuration, the current filter is
                // left as it is.
                if (lueZhiCheng.Properties.DataSource != null && lueDuration.EditValue != null)
                {
                    // The cast yields the DataView assigned above, the copy's DefaultView, so
                    // setting RowFilter changes which rows the lookup shows.
                    DataView dv = lueZhiCheng.Properties.DataSource as DataView;
                    // The filter value is placed inside quotes in a DataView filter expression.
                    dv.RowFilter = String.Format("ZCode = '{0}'",lueDuration.EditValue);
                    // The first item is selected only when the filter leaves at least one row
                    // and the bound title is not among them.
                    if (dv.Count > 0 && lueZhiCheng.ItemIndex < 0)
                    {
                        // Setting ItemIndex selects that row. Through the OnPropertyChanged
                        // binding, the first title name is then written to the ZhiCheng column.
                        lueZhiCheng.ItemIndex = 0;
                    }
                }
            });

            // Each binding uses formatting and OnPropertyChanged, so the master row is updated on
            // every editor change, not only when focus leaves the editor.
            teUserName.DataBindings.Add("EditValue", MasterTable, "Cname",true,DataSourceUpdateMode.OnPropertyChanged);
            lueSex.DataBindings.Add("EditValue", MasterTable, "Gender",true,DataSourceUpdateMode.OnPropertyChanged);
            lueXueLi.DataBindings.Add("EditValue", MasterTable, "XueLi", true, DataSourceUpdateMode.OnPropertyChanged);
            deBirthDate.DataBindings.Add("EditValue", MasterTable, "BirthDate", true, DataSourceUpdateMode.OnPropertyChanged);
            teDegree.DataBindings.Add("EditValue", MasterTable, "Degree", true, DataSourceUpdateMode.OnPropertyChanged);
            lueDuration.DataBindings.Add("EditValue", MasterTable, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // Bound after the list source is set, so the title name stored in the record can match
            // a ZName row in the lookup.
            lueZhiCheng.DataBindings.Add("EditValue", MasterTable, "ZhiCheng", true, DataSourceUpdateMode.OnPropertyChanged);
            teZhiWu.DataBindings.Add("EditValue", MasterTable, "ZhiWu", true, DataSourceUpdateMode.OnPropertyChanged);
            teUnit.DataBindings.Add("EditValue", MasterTable, "OrgName", true, DataSourceUpdateMode.OnPropertyChanged);
            tePartment.DataBindings.Add("EditValue", MasterTable, "Department", true, DataSourceUpdateMode.OnPropertyChanged);
            teShiye.DataBindings.Add("EditValue", MasterTable, "Profassion", true, DataSourceUpdateMode.OnPropertyChanged);
            teResultTitle.DataBindings.Add("EditValue", MasterTable, "ResearchName", true, DataSourceUpdateMode.OnPropertyChanged);
            lueProjectType.DataBindings.Add("EditValue", MasterTable, "ResearchType", true, DataSourceUpdateMode.OnPropertyChanged);
            teSxxK.DataBindings.Add("EditValue", MasterTable, "ResearchXueKe", true, DataSourceUpdateMode.OnPropertyChanged);
            teCode0.DataBindings.Add("EditValue", MasterTable, "ResearchXueKeCode", true, DataSourceUpdateMode.OnPropertyChanged);
            teSxxK1.DataBindings.Add("EditValue", MasterTable, "ResearchRelatedXueKe1", true, DataSourceUpdateMode.OnPropertyChanged);
            teCode1.DataBindings.Add("EditValue", MasterTable, "ResearchRelatedXueKeCode1", true, DataSourceUpdateMode.OnPropertyChanged);
            teSxxK2.DataBindings.Add("EditValue", MasterTable, "ResearchRelatedXueKe2", true, DataSourceUpdateMode.OnPropertyChanged);
            teCode2.DataBindings.Add("EditValue", MasterTable, "ResearchRelatedXueKeCode2", true, DataSourceUpdateMode.OnPropertyChanged);
            teSxxK3.DataBindings.Add("EditValue", MasterTable, "ResearchRelatedXueKe3", true, DataSourceUpdateMode.OnPropertyChanged);
            teCode3.DataBindings.Add("EditValue", MasterTable, "ResearchRelatedXueKeCode3", true, DataSourceUpdateMode.OnPropertyChanged);
            teMoney.DataBindings.Add("EditValue", MasterTable, "ResearchMoney", true, DataSourceUpdateMode.OnPropertyChanged);
            teResultContent.DataBindings.Add("EditValue", MasterTable, "ResearchContentAndResult", true, DataSourceUpdateMode.OnPropertyChanged);
            meLiTiYiJu.DataBindings.Add("EditValue", MasterTable, "Basis", true, DataSourceUpdateMode.OnPropertyChanged);
            meKeTiSheJi.DataBindings.Add("EditValue", MasterTable, "TechDifficulty", true, DataSourceUpdateMode.OnPropertyChanged);
            meKeTiWc.DataBindings.Add("EditValue", MasterTable, "FinishTypeAndCheckZB", true, DataSourceUpdateMode.OnPropertyChanged);
            meXianYouTiaoJ.DataBindings.Add("EditValue", MasterTable, "GZTJAndHJBH", true, DataSourceUpdateMode.OnPropertyChanged);
            meXiaoyiFenXi.DataBindings.Add("EditValue", MasterTable, "XiaoYiFenXi", true, DataSourceUpdateMode.OnPropertyChanged);
            meCgyy.DataBindings.Add("EditValue", MasterTable, "ResultAndAppOrg", true, DataSourceUpdateMode.OnPropertyChanged);
            meHeZuoDanWei.DataBindings.Add("EditValue", MasterTable, "Suggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            // The two signature and date pairs on the research tab bind InChargePersion with
            // SuggestionDate, and InChargePersion1 with CheckDate.
            teFuzeren1.DataBindings.Add("EditValue", MasterTable, "InChargePersion", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate1.DataBindings.Add("EditValue", MasterTable, "SuggestionDate", true, DataSourceUpdateMode.OnPropertyChanged);
            meHzxs.DataBindings.Add("EditValue", MasterTable, "CoprateTypeAndContent", true, DataSourceUpdateMode.OnPropertyChanged);
            meHezuoYj.DataBindings.Add("EditValue", MasterTable, "CoprateOrgSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            teFuzeren2.DataBindings.Add("EditValue", MasterTable, "InChargePersion1", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate2.DataBindings.Add("EditValue", MasterTable, "CheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            // meExplain sits on the budget tab but is bound to the master record, so its text is
            // saved with MasterTable, not with TitleTable.
            meExplain.DataBindings.Add("EditValue", MasterTable, "RemarksOrBasis", true, DataSourceUpdateMode.OnPropertyChanged);

            // The three memo and date pairs on the opinion tab are also master columns, each
            // opinion with its own check date.
            meKeTiYiTuo.DataBindings.Add("EditValue", MasterTable, "KeTiYiTuoDanWeiSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate3.DataBindings.Add("EditValue", MasterTable, "KeTiYiTuoDanWeiCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            meShangJi.DataBindings.Add("EditValue", MasterTable, "UpGradeSuggeston", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate4.DataBindings.Add("EditValue", MasterTable, "UpGradeCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);
            meWeiSheng.DataBindings.Add("EditValue", MasterTable, "WeiShengJuSuggestion", true, DataSourceUpdateMode.OnPropertyChanged);
            teDate5.DataBindings.Add("EditValue", MasterTable, "WeiShengJuCheckDate", true, DataSourceUpdateMode.OnPropertyChanged);

            {
                // The same filter is applied once, after the bindings have set lueDuration from
                // the loaded record, because the change handler above was attached before the
                // binding.
                if (lueZhiCheng.Properties.DataSource != null && lueDuration.EditValue != null)
                {
                    // The cast yields the copied DefaultView set as the lookup's data source.
                    DataView dv = lueZhiCheng.Properties.DataSource as DataView;
                    // This uses the same expression as the handler, but no ItemIndex is set here,
                    // so the title loaded from the record stays selected when it is in the
                    // filtered rows.
                    dv.RowFilter = String.Format("ZCode = '{0}'", lueDuration.EditValue);
                }
            }
            // The manager comes from the form's BindingContext for MasterTable. Every editor bound
            // to MasterTable in this form shares it, so one EndCurrentEdit commits all pending
            // field edits.
            CurrencyManager = teUserName.BindingContext[MasterTable] as System.Windows.Forms.CurrencyManager;
        }

        /// <summary>
        /// Adds an empty budget line. Its MoneySum stays empty until PerPrice is edited in the
        /// grid.
        /// </summary>
        private void bbiAddKt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PID links the budget line to this project. The remaining columns start empty until
            // edited in the grid.
            DataRow dr = TitleTable.NewRow();
            // The same category value as on member rows.
            dr["PApplId"] = (int)EnumApplyFormCatetory.BureauLevelProject;
            dr["PID"] = ProjectId;
            // The row enters the Added state, so deleting it before a save removes it from
            // TitleTable outright.
            TitleTable.Rows.Add(dr);
            // The grid shows the new row only after this refresh.
            TitleGrid.RefreshDataSource();
        }

        private void bbiDeleteKt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The delete does nothing when no data row is focused.
            if (TitleGrid.MainGridView.FocusedRowHandle < 0) return;
            // GetDataRow maps the focused handle to the TitleTable row to remove or mark.
            DataRow dr = TitleGrid.MainGridView.GetDataRow(TitleGrid.MainGridView.FocusedRowHandle);
            // Same rule as the member grid: new rows are removed, stored rows are marked for
            // deletion on save.
            if (dr.RowState == DataRowState.Added)
            {
                // Removing an Added row drops it from TitleTable entirely.
                TitleTable.Rows.Remove(dr);
            }
            else if (dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Unchanged)
            {
                dr.Delete();
                dr.EndEdit();
            }
        }

        /// <summary>
        /// Adds a yearly plan row. Its year and plan text are filled in through the grid.
        /// </summary>
        private void bbiAddYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PID links the yearly plan row to this project.
            DataRow dr = YearTable.NewRow();
            // The same category value as on member and budget rows.
            dr["PApplId"] = (int)EnumApplyFormCatetory.BureauLevelProject;
            dr["PID"] = ProjectId;
            YearTable.Rows.Add(dr);
            // The grid shows the new row only after this refresh.
            YearGrid.RefreshDataSource();
        }

        private void bbiDeleteYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The delete does nothing when no data row is focused.
            if (YearGrid.MainGridView.FocusedRowHandle < 0) return;
            // GetDataRow maps the focused handle to the YearTable row to remove or mark.
            DataRow dr = YearGrid.MainGridView.GetDataRow(YearGrid.MainGridView.FocusedRowHandle);
            // Same rule as the member grid: new rows are removed, stored rows are marked for
            // deletion on save.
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

        private void TitleGrid_Click(object sender, EventArgs e)
        {

        }
    }
}
