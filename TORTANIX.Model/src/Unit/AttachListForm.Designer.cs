using TallaTor.Controls.Grid;
namespace TORTANIX.Model.Unit
{
    partial class AttachListForm : DevExpress.XtraEditors.XtraForm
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
            this.AttachGrid = new ExtendGridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.AttachGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // AttachGrid
            // 
            this.AttachGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttachGrid.GridConfig = null;
            this.AttachGrid.Location = new System.Drawing.Point(0, 0);
            this.AttachGrid.MainView = this.gridView4;
            this.AttachGrid.Name = "AttachGrid";
            this.AttachGrid.ReadOnly = false;
            this.AttachGrid.Size = new System.Drawing.Size(766, 452);
            this.AttachGrid.TabIndex = 1;
            this.AttachGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.AttachGrid;
            this.gridView4.Name = "gridView4";
            // 
            // AttachListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 452);
            this.Controls.Add(this.AttachGrid);
            this.Name = "AttachListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "附件列表";
            this.Shown += new System.EventHandler(this.AttachListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.AttachGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private ExtendGridControl AttachGrid;



    }
}
