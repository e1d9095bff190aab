namespace TORTANIX.Client
{
    partial class MenuSelector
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlMenu = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
            this.popupContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.popupContainerEdit.Location = new System.Drawing.Point(0, 0);
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControl;
            this.popupContainerEdit.Size = new System.Drawing.Size(344, 21);
            this.popupContainerEdit.TabIndex = 0;
            this.popupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.popupContainerEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PopupContainerEditButtonClick);
            // 
            // popupContainerControl
            // 
            this.popupContainerControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.popupContainerControl.Controls.Add(this.tlMenu);
            this.popupContainerControl.Location = new System.Drawing.Point(0, 25);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new System.Drawing.Size(344, 201);
            this.popupContainerControl.TabIndex = 1;
            // 
            // tlMenu
            // 
            this.tlMenu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenu.Location = new System.Drawing.Point(0, 0);
            this.tlMenu.Name = "tlMenu";
            this.tlMenu.OptionsBehavior.Editable = false;
            this.tlMenu.OptionsView.ShowColumns = false;
            this.tlMenu.OptionsView.ShowIndicator = false;
            this.tlMenu.Size = new System.Drawing.Size(344, 201);
            this.tlMenu.TabIndex = 0;
            this.tlMenu.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.TlMenuBeforeExpand);
            this.tlMenu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TlMenuMouseDoubleClick);
            this.tlMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TlMenuMouseDown);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // MenuSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl);
            this.Controls.Add(this.popupContainerEdit);
            this.Name = "MenuSelector";
            this.Size = new System.Drawing.Size(344, 22);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
            this.popupContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// 按钮编辑框
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
        /// <summary>
        /// 面板容器
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl;
        /// <summary>
        /// 菜单树
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlMenu;
        /// <summary>
        /// 树列
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    }
}
