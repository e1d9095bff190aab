/*
 * A dialog for picking one organization from the Organization table. The constructor sets up three
 * grid columns. The Shown handler loads every row once into OrgTable. The query button filters
 * that cached table in memory and never queries the database again. OK stores the focused grid row
 * in SelectRow and closes the form, and Cancel clears it; double-clicking a row goes through the
 * same OK path, so the caller checks SelectRow for null after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TallaTor.Config;
using TallaTor.Controls;
using TallaTor.Controls.Grid;
using TORTANIX.Access;

namespace TORTANIX.Model.Unit
{
    /// <summary>
    /// 选择本单位：从单位表（Organization）中查找并选定一个单位。
    /// </summary>
    public class UnitChooseForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 选定的单位；取消时为 null。
        /// </summary>
        public DataRow SelectRow { get; private set; }

        /// <summary>
        /// Full organization list, loaded once in the Shown handler; it is null until then, and
        /// every query filters this copy.
        /// </summary>
        private DataTable OrgTable { get; set; }

        public UnitChooseForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the designer code sets GridConfig to
            // null before the columns are built from it.
            OrgGrid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "CName", Caption = "单位名称", Width = 250 },
                    new GridColumnConfig { FieldName = "CAddress", Caption = "地址", Width = 250 },
                    new GridColumnConfig { FieldName = "LinkMan", Caption = "联系人", Width = 100 }
                }
            };
            OrgGrid.InitGridColumns();
        }

        private void UnitChooseForm_Shown(object sender, EventArgs e)
        {
            // Processes pending messages so the form has a chance to paint before the blocking
            // database read.
            Application.DoEvents();
            OrgTable = BusinessDbUtil.GetDataTable("SELECT * FROM Organization ORDER BY Id");
            OrgGrid.Refresh(OrgTable);
        }

        /// <summary>
        /// 按单位名称查找。
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A click before the table has loaded does nothing.
            if (OrgTable == null) return;
            string name = teName.Text.Trim();
            // Clone copies only the schema, so OrgTable stays intact. An empty name matches every
            // row, because Contains("") is true, and the match is case-sensitive.
            DataTable result = OrgTable.Clone();
            foreach (DataRow row in OrgTable.AsEnumerable().Where(row => row["CName"].ToString().Contains(name)))
            {
                result.ImportRow(row);
            }
            OrgGrid.Refresh(result);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example after a query that
            // matched nothing.
            if (OrgGrid.MainGridView.FocusedRowHandle < 0)
            {
                MsgBox.Show("请选择单位！", "提示");
                return;
            }
            // After a query, this row belongs to the filtered copy rather than to OrgTable.
            SelectRow = OrgGrid.MainGridView.GetDataRow(OrgGrid.MainGridView.FocusedRowHandle);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SelectRow = null;
            Close();
        }

        private void OrgGrid_DoubleClick(object sender, EventArgs e)
        {
            // The guard stops an empty-area double-click from raising the "select a unit" prompt.
            if (OrgGrid.MainGridView.FocusedRowHandle >= 0) btnOk.PerformClick();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.OrgGrid = new TallaTor.Controls.Grid.ExtendGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrgGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.teName);
            this.panelControl1.Controls.Add(this.btnQuery);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(620, 42);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "单位名称：";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(80, 11);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(300, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(390, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(620, 42);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(452, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(533, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OrgGrid
            // 
            this.OrgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrgGrid.GridConfig = null;
            this.OrgGrid.MainView = this.gridView1;
            this.OrgGrid.Name = "OrgGrid";
            this.OrgGrid.ReadOnly = true;
            this.OrgGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.OrgGrid.DoubleClick += new System.EventHandler(this.OrgGrid_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.OrgGrid;
            this.gridView1.Name = "gridView1";
            // 
            // UnitChooseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.OrgGrid);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnitChooseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查找单位";
            this.Shown += new System.EventHandler(this.UnitChooseForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrgGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private TallaTor.Controls.Grid.ExtendGridControl OrgGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
