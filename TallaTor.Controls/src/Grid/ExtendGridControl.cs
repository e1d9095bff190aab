using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Enum;

namespace TallaTor.Controls.Grid
{
    /// <summary>
    /// 扩展表格：按 GridConfig 生成列，本身就是自己的 IUIControl 宿主。
    /// </summary>
    public class ExtendGridControl : GridControl, IUIControl
    {
        /// <summary>
        /// The Refresh of the converter that InitGridColumns chose; the converters share no base
        /// type, so the grid keeps only the call it forwards to.
        /// </summary>
        private Action<DataTable> _refresh;

        /// <summary>
        /// 表格配置。
        /// </summary>
        public GridConfig GridConfig { get; set; }

        /// <summary>
        /// 主视图（普通、主从和行转列表格的视图都是 GridView）。
        /// </summary>
        public GridView MainGridView
        {
            get { return MainView as GridView; }
        }

        /// <summary>
        /// 按表格类型选择转换器生成列。转换器不在此释放：它们的 Dispose 会释放本表格。
        /// </summary>
        public void InitGridColumns()
        {
            switch (GridConfig.GridType)
            {
                case GridType.MasterDetailGrid:
                    _refresh = new MasterDetailConverter(this, GridConfig.Columns, GridConfig.DetailColumns).Refresh;
                    break;
                case GridType.RowToColGrid:
                    _refresh = new GridRowToColConverter(this, GridConfig.Columns).Refresh;
                    break;
                case GridType.MultiRowToColGrid:
                    _refresh = new MultiGridRowToColConverter(this, GridConfig.Columns).Refresh;
                    break;
                default:
                    _refresh = new NormalGridColumnConverter(this, GridConfig.Columns).Refresh;
                    break;
            }
        }

        /// <summary>
        /// 以指定的数据表刷新表格，InitGridColumns 之后调用。
        /// </summary>
        public void Refresh(DataTable table)
        {
            _refresh(table);
        }

        #region IUIControl 成员

        public Control Owner
        {
            get { return this; }
        }

        /// <summary>
        /// ReadOnly is the inverse of the main view's Editable.
        /// </summary>
        public bool ReadOnly
        {
            get { return MainGridView != null && !MainGridView.OptionsBehavior.Editable; }
            set
            {
                if (MainGridView != null) MainGridView.OptionsBehavior.Editable = !value;
            }
        }

        public void AddBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
        {
            DataBindings.Add(propertyName, dataSource, dataMember, formattingEnabled, updateMode);
        }

        #endregion
    }
}
