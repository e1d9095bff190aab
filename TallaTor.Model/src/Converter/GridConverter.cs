/*
 * Builds a grid control that fills its parent from a grid config and has it create its columns. It
 * stores the control in the view model's control collection under the config's Tag, then records
 * the config's table name and column field names. Callers read these afterwards through TableName
 * and Fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Controls.Grid;

namespace TallaTor.Model.Converter
{
    /// <summary>
    /// 按表格配置生成表格，以配置的 Tag 注册到视图模型的控件集合；TableName 和 Fields 为最后生成的表格的表名和字段。
    /// </summary>
    public class GridConverter : ITableField
    {
        private ViewModel _viewModel = null;
        public GridConverter(ViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 字段列表
        /// </summary>
        public IList<string> Fields { get; set; }

        public ExtendGridControl Initialize(GridConfig gridConfig)
        {
            ExtendGridControl gridControl = new ExtendGridControl() { Dock = DockStyle.Fill };
            gridControl.GridConfig = gridConfig;
            gridControl.InitGridColumns();
            _viewModel.Controls[gridConfig.Tag] = gridControl;
            TableName = gridConfig.TableName;
            // Every Initialize call overwrites TableName and Fields, so they describe only the
            // most recently built grid.
            Fields = gridConfig.Columns.Select(column => column.FieldName).ToList();
            return gridControl;
        }
    }
}
