/*
 * Handles commands for the read-only project list. Insert, Modify and Attach open modal dialogs
 * for the current row, and every other command falls through to the base ViewModel. Insert and
 * Modify refresh the list after their dialog closes. Modify picks its edit form from the row's
 * TableName column through CreateDetailForm.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using TallaTor.Controls.Bar;
using TallaTor.Model;
using TORTANIX.Model.Unit;

namespace TORTANIX.Model.Project
{
    /// <summary>
    /// 项目列表（V_Project 的配置化视图，视图文件的 Model 为本类名）的视图模型：新增为导入申请书，
    /// 修改为打开当前项目所属类型的明细编辑窗体，附件为当前项目的附件列表；没有明细编辑窗体的类型只列出。
    /// </summary>
    public class ProjectListViewModel : ViewModel
    {
        /// <summary>
        /// Handled cases return, except Load, which breaks so that the base Load still runs after
        /// the placeholder commands are added.
        /// </summary>
        public override void InvokeCommand(string command)
        {
            switch (command)
            {
                case "Load":
                    // 列表只读：保存、取消、删除不在工具栏上，命令状态的刷新仍需要它们
                    foreach (string name in new[] { "Save", "Cancel", "Delete" })
                    {
                        // Each placeholder is added only when missing, so running Load again does
                        // not add a duplicate key.
                        if (!Commands.ContainsKey(name)) Commands.Add(name, new UICommand(new BarButtonItem()));
                    }
                    break;
                case "Insert":
                    // The edit form receives the DataTable of the browse area, looked up in
                    // MasterSet by its configured table name.
                    using (var form = new ProjectEditForm(MasterSet.Tables[ViewConfig.BrowseArea.TableName]))
                    {
                        form.ShowDialog();
                    }
                    // Refreshes whatever result the dialog returns.
                    base.InvokeCommand("Refresh");
                    return;
                case "Modify":
                    if (CurRow == null) return;
                    // The row's Guid column is passed as the project id to the form chosen for its
                    // TableName.
                    using (Form form = CreateDetailForm(CurRow["TableName"].ToString(), CurRow["Guid"].ToString()))
                    {
                        // An unmapped table gives null; using accepts null, and the method returns
                        // without a refresh.
                        if (form == null) return;
                        form.ShowDialog();
                    }
                    base.InvokeCommand("Refresh");
                    return;
                case "Attach":
                    if (CurRow == null) return;
                    using (var form = new AttachListForm(CurRow["Guid"].ToString()))
                    {
                        form.ShowDialog();
                    }
                    // Attach does not refresh the list afterwards.
                    return;
            }
            base.InvokeCommand(command);
        }

        /// <summary>
        /// 项目所在表对应的明细编辑窗体，没有时为 null。
        /// </summary>
        private static Form CreateDetailForm(string tableName, string projectId)
        {
            // Only these five table names have a form; any other name, including an empty one,
            // gives null.
            switch (tableName)
            {
                case "BureauLevelProject":
                    return new ProjectDetailForm(projectId);
                case "BureauLevelProjectPlan":
                    return new ProjectPlanDetailForm(projectId);
                case "PolicyResearch":
                    return new PolicyDetailForm(projectId);
                case "PolicyResearchPlan":
                    return new PolicyPlanDetailForm(projectId);
                case "ResultRegister":
                    return new ResultDetailForm(projectId);
                default:
                    return null;
            }
        }
    }
}
