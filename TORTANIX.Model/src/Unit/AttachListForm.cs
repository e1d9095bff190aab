/*
 * Lists the attachment files of one project and opens them on click. Rows load only once the form
 * is shown, through a query on AttachFile filtered by DataId. Clicking the Open cell resolves the
 * stored path under the application base directory and hands the file to PdfUtil, converting it
 * first when the row is marked main. Main rows are drawn in blue.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TallaTor.Controls;
using TallaTor.Enum;
using TORTANIX.Util;
using System.Data;
using TORTANIX.Access;
using System.IO;
using TallaTor.Config;

namespace TORTANIX.Model.Unit
{
    /// <summary>
    /// 附件列表窗体
    /// </summary>
    public partial class AttachListForm : DevExpress.XtraEditors.XtraForm
    {
        private string ProjectId { get; set; }
        /// <summary>
        /// 构造器
        /// </summary>
        public AttachListForm(string projectId)
        {
            InitializeComponent();
            ProjectId = projectId;
            // Must run after InitializeComponent, which creates AttachGrid.
            CreateGridControl();
        }
        /// <summary>
        /// 初始化控件表格
        /// </summary>
        private void CreateGridControl()
        {
            AttachGrid.GridConfig = new GridConfig()
            {
                Columns = new List<GridColumnConfig>()
                {
                    new GridColumnConfig{ FieldName="OrgFileName", Caption="文件名称", Width=150 },
                    new GridColumnConfig{ FieldName="Path", Caption="路径", Width=200 },
                    new GridColumnConfig{ FieldName="Open", Caption="打开", NullText="打开", 
                        ControlType=ColumnControlType.ButtonEdit  }
                }
            };
            AttachGrid.InitGridColumns();

            AttachGrid.MouseClick += (sender, e) =>
            {
                if (AttachGrid.MainGridView.FocusedRowHandle < 0) return;
                // MouseClick fires for any click in the grid, so the handler works from the
                // focused cell, and only the Open column opens a file.
                if (AttachGrid.MainGridView.FocusedColumn.FieldName == "Open")
                {
                    DataRow row = AttachGrid.MainGridView.GetDataRow(AttachGrid.MainGridView.FocusedRowHandle);
                    if (row != null)
                    {
                        // The file on disk is named by the FileName column, not the displayed
                        // OrgFileName. For example, Path Attach\7 and FileName a.doc give
                        // Attach\7\a.doc.
                        string sourcePath = Path.Combine(row["Path"].ToString(), row["FileName"].ToString());

                        // A relative stored path is resolved against the application folder. If
                        // the file is absent, the click does nothing and shows no message.
                        string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sourcePath);
                        if (File.Exists(fullPath))
                        {
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // IsMain is compared as text, so both a numeric 1 and the string
                                // "1" count. DBNull gives an empty string and is treated as not
                                // main.
                                if (row["IsMain"].ToString() == "1")
                                {
                                    // 转换成PDF阅读
                                    TORTANIX.Model.PDF.PdfUtil.Convert(fullPath, true);
                                }
                                else
                                {
                                    TORTANIX.Model.PDF.PdfUtil.Open(fullPath);
                                }                                
                                this.Cursor = Cursors.Default;
                            }
                            catch (Exception ex)
                            {
                                // The cursor is restored here as well, since an exception skips
                                // the reset in the try block.
                                this.Cursor = Cursors.Default;
                                MsgBox.Show(ex.Message);
                            }
                        }
                    }
                }                
            };

            AttachGrid.MainGridView.RowStyle += (sender, e) =>
            {
                if (e.RowHandle < 0) return;
                DataRow row = AttachGrid.MainGridView.GetDataRow(e.RowHandle);
                if (row["IsMain"].ToString() == "1")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
            };
        }

        private void AttachListForm_Shown(object sender, EventArgs e)
        {
            BindData();
        }
        private void BindData()
        {
            // Lets pending window messages, such as painting the newly shown form, run before the
            // query blocks the UI thread.
            Application.DoEvents();
            // A null id becomes empty and quotes are doubled, so an id of a'b is sent as 'a''b'.
            DataTable dt = BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM AttachFile WHERE DataId='{0}'", (ProjectId ?? string.Empty).Replace("'", "''")));
            this.AttachGrid.Refresh(dt);
        }
    }
}
