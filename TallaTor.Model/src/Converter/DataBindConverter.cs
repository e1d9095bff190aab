/*
 * Connects a view model's data to controls already built for it, which it finds by Tag or field
 * name in the view model's control map. BindBrowserArea fills the browse grid with the master
 * table and captures its CurrencyManager. BindDetailPage then binds the master forms to that same
 * list, fetches the detail rows for the current master row, and loads them into the detail grids
 * and their forms. BindBrowserArea must run first, because BindDetailPage moves BindContext and
 * reads the browse grid's DataSource.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Controls.Grid;
using TallaTor.Enum;

namespace TallaTor.Model.Converter
{
    /// <summary>
    /// 把视图模型的数据绑定到浏览区表格、明细页的表单和明细表格。
    /// </summary>
    public class DataBindConverter
    {
        private ViewModel _viewModel = null;
        public DataBindConverter(ViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        /// <summary>
        /// 浏览区表格显示主表；BindContext 为表格所显示的同一列表的 CurrencyManager，主表单的编辑控件绑定到同一列表，随它的位置显示当前行。
        /// </summary>
        public void BindBrowserArea()
        {
            GridConfig browseArea = _viewModel.ViewConfig.BrowseArea;
            ExtendGridControl gridControl = _viewModel.Controls[browseArea.Tag] as ExtendGridControl;
            gridControl.Refresh(_viewModel.MasterSet.Tables[browseArea.TableName]);
            _viewModel.BindContext = gridControl.BindingContext[gridControl.DataSource] as CurrencyManager;
        }

        /// <summary>
        /// 主表单（及 "Other" 页的表单）绑定到主表，帮助和表单中的表格绑定到 Load 时取得的数据；
        /// 按 DataRelation 取当前行的明细表到 DetailSet，明细页的表格和表单绑定到明细表。新增时当前行为新增的行（末行）。
        /// </summary>
        public void BindDetailPage(string command)
        {
            ViewConfig viewConfig = _viewModel.ViewConfig;
            if (_viewModel.Status == FormStatus.Adding)
            {
                // With Count 5 the position becomes 4; an empty list gives -1.
                _viewModel.BindContext.Position = _viewModel.BindContext.Count - 1;
            }
            object masterList = (_viewModel.Controls[viewConfig.BrowseArea.Tag] as ExtendGridControl).DataSource;
            BindForm(viewConfig.PrimaryForm, masterList);
            foreach (DetailPageConfig page in viewConfig.DetailAreas.Where(page => page.Tag == "Other" && page.Form != null))
            {
                BindForm(page.Form, masterList);
            }

            // Detail data is fetched only when the DetailTableField parameter is set and a
            // relation is configured; otherwise the detail grids are left as they were.
            if (!string.IsNullOrEmpty(_viewModel.Parameter["DetailTableField"]) && viewConfig.DataRelation != null)
            {
                DataRow curRow = _viewModel.CurRow;
                // The first foreign table's field is filtered by the current row's primary field
                // value, or by an empty string when there is no current row. Example: a primary
                // value of 7 gives a condition on the foreign field with "7".
                _viewModel.Parameter.AddDetailCondition(viewConfig.DataRelation.ForeignTables[0].FieldName,
                    curRow == null ? string.Empty : curRow[viewConfig.DataRelation.PrimaryTable.FieldName].ToString());
                _viewModel.DetailSet = DataModel.FetchDetailData(_viewModel);
                // Detail grids are editable only while adding or modifying, the same rule
                // FormConverter applies to editors.
                bool readOnly = _viewModel.Status != FormStatus.Adding && _viewModel.Status != FormStatus.Modifying;
                foreach (DetailPageConfig page in viewConfig.DetailAreas.Where(page => page.Grid != null))
                {
                    ExtendGridControl gridControl = _viewModel.Controls[page.Grid.Tag] as ExtendGridControl;
                    gridControl.Refresh(_viewModel.DetailSet.Tables[page.Grid.TableName]);
                    // The read-only state is set only on the first bind; later binds, such as when
                    // the current row moves, leave it as it is.
                    if (!_viewModel.BindCompleted)
                    {
                        gridControl.ReadOnly = readOnly;
                    }
                    if (page.Form != null)
                    {
                        // Detail forms bind to the grid's own DataSource, so they follow that
                        // grid's current row.
                        BindForm(page.Form, gridControl.DataSource);
                    }
                }
            }
            _viewModel.BindCompleted = true;
        }

        /// <summary>
        /// 表单的编辑控件绑定到列表（表格所显示的）的字段，帮助的下拉数据和表单中的表格绑定到同名的数据表
        /// </summary>
        private void BindForm(TableConfig tableConfig, object list)
        {
            foreach (FieldConfig field in tableConfig.Rows.SelectMany(row => row.Cells).Select(cell => cell.FieldConfig))
            {
                if (field.Grid != null)
                {
                    (_viewModel.Controls[field.Grid.Tag] as ExtendGridControl).Refresh(_viewModel.MasterSet.Tables[field.Grid.TableName]);
                }
                // Hidden fields and fields with no registered editor are skipped; FormConverter
                // registers no editor for hidden fields or grid fields.
                if (field.IsHidden || !_viewModel.Controls.ContainsKey(field.FileName)) continue;
                IUIControl control = _viewModel.Controls[field.FileName];
                if (field.LookUp != null)
                {
                    (control.Owner as LookUpEdit).Properties.DataSource = _viewModel.MasterSet.Tables[field.LookUp.TableName];
                }
                // Clearing first keeps repeated calls from adding a second EditValue binding,
                // which WinForms rejects as a duplicate.
                control.Owner.DataBindings.Clear();
                // OnPropertyChanged writes each edit back to the row as the value changes, with
                // formatting enabled for conversion between the editor and field types.
                control.AddBinding("EditValue", list, field.FileName, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
    }
}
