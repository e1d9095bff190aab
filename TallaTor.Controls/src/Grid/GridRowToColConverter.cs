/*
 * Turns a flat DataTable into a cross-tab shown in a DevExpress banded grid. Fixed columns stay as
 * they are, while the values of each Cross or CrossTotal config are spread over numbered size
 * columns. The constructor sorts the column configs into fixed, shown-cross and cross-total lists,
 * then builds a BandedGridView with nested size bands and installs it as the control's main view.
 * Refresh rebuilds a cached transposed table, folding source rows with equal fixed values and
 * caption into one display row, and binds it. The header builder and the table structure both read
 * the number of size columns from the RowToColConverter's Size array, which keeps the bound field
 * names in step.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;

using TallaTor.Config;
using TallaTor.Uitity;

using DevExpress.Utils;
using TallaTor.Localization;
using DevExpress.XtraGrid;
using TallaTor.Enum;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace TallaTor.Controls.Grid
{
    /// <summary>
    /// Owns the grid control it is given: Dispose disposes that control and also empties the config
    /// list the caller passed in.
    /// </summary>
    public class GridRowToColConverter : IDisposable
    {

        /// <summary>
        /// Columns created with AllowCellMerge, in creation order; TestMerge walks them when
        /// deciding whether two cells may join.
        /// </summary>
        private List<GridColumn> _allowMergeColumns;
        private IList<GridColumnConfig> _columnConfigs;
        /// <summary>
        /// Visible Cross configs; rows are produced from these only when there are no CrossTotal
        /// configs.
        /// </summary>
        private IList<GridColumnConfig> _crossInputColumns;
        /// <summary>
        /// CrossTotal configs; when any exist, each source row is written once per entry and the
        /// table gets a _CrossTotal column.
        /// </summary>
        private IList<GridColumnConfig> _crossTotalColumns;
        private ExtendGridControl _gridControl;
        /// <summary>
        /// Its Size array is read as [row, column]: the first dimension gives the number of header
        /// levels and the second the number of size columns.
        /// </summary>
        private RowToColConverter _rowToColConverter;
        /// <summary>
        /// Fixed configs, whose values are copied straight from each source row and joined into the
        /// key that groups rows.
        /// </summary>
        private List<GridColumnConfig> _fixedColumns;

        /// <summary>
        /// Transposed table kept between Refresh calls. Its columns are built once and afterwards
        /// only its rows are cleared, so later changes to configs or Size are not picked up.
        /// </summary>
        protected DataTable TransTable { get; set; }
        protected List<GridColumn> AllowMergeColumns { get { return _allowMergeColumns; } set { _allowMergeColumns = value; } }
        protected IList<GridColumnConfig> ColumnConfigs { get { return _columnConfigs; } set { _columnConfigs = value; } }
        protected List<GridColumnConfig> FixedColumns { get { return _fixedColumns; } set { _fixedColumns = value; } }
        protected IList<GridColumnConfig> CrossInputColumns { get { return _crossInputColumns; } set { _crossInputColumns = value; } }
        protected RowToColConverter RowToColConverter { get { return _rowToColConverter; } set { _rowToColConverter = value; } }
        protected ExtendGridControl GridControl { get { return _gridControl; } set { _gridControl = value; } }

        /// <summary>
        /// Builds nothing and leaves every field null; the protected setters are then the way to
        /// supply state, and _crossTotalColumns has no setter.
        /// </summary>
        public GridRowToColConverter()
        { }

        public GridRowToColConverter(ExtendGridControl gridControl, IList<GridColumnConfig> columnConfigs)
        {
            _gridControl = gridControl;
            _columnConfigs = columnConfigs;
            _allowMergeColumns = new List<GridColumn>();
            _crossInputColumns = new List<GridColumnConfig>();
            // Created with a null argument; this class only reads its Size array.
            _rowToColConverter = new RowToColConverter(null);

            // Each config lands in at most one list by its ViewType. Hidden Cross configs stay out
            // of the input list but still get header bands, because CreateBandGridView walks the
            // full config list.
            _fixedColumns = columnConfigs.Where(config => config.ViewType == ColumnViewType.Fixed).ToList();
            _crossInputColumns = columnConfigs.Where(config => config.ViewType == ColumnViewType.Cross && config.Visible).ToList();
            _crossTotalColumns = columnConfigs.Where(config => config.ViewType == ColumnViewType.CrossTotal).ToList();

            // Runs last because the header builder reads the lists and the converter assigned
            // above.
            BuildTransGrid();
        }

        /// <summary>
        /// 构建转换后的视图
        /// </summary>
        protected virtual void BuildTransGrid()
        {
            // The view is read-only, with sorting, filtering and the column menu turned off and
            // column headers hidden, so only band captions form the header.
            BandedGridView gridView = new BandedGridView();
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.AllowCellMerge = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowAutoFilterRow = false;
            gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView.ActiveFilterEnabled = false;

            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsMenu.EnableColumnMenu = false;

            gridView.OptionsBehavior.Editable = false;

            gridView.OptionsView.ShowColumnHeaders = false;

            //动态合并单元格
            gridView.CellMerge += delegate(object sender, CellMergeEventArgs e)
            {
                // The handler only vetoes merges; when TestMerge agrees it returns without setting
                // Handled, leaving the grid to compare the column's own values.
                if (!TestMerge(e.RowHandle1, e.RowHandle2, e.Column, gridView))
                {
                    e.Merge = false;
                    e.Handled = true;
                }
                else return;
            };

            //创建表头
            CreateBandGridView(gridView);
            
            //创建gridcontrol
            if (_gridControl.MainView != null)
            {
                _gridControl.MainView.Dispose();
                GC.Collect();
            }
            _gridControl.MainView = gridView;
        }

        protected virtual void CreateBandGridView(BandedGridView gridView)
        {
            GridBand band;
            BandedGridColumn column;

            // Configs are handled in list order, so bands appear left to right as configured; a
            // CrossTotal config does nothing in its own turn and is only emitted after a Cross
            // config.
            foreach (GridColumnConfig config in _columnConfigs)
            {
                if (config.ViewType == ColumnViewType.Fixed)
                {
                    band = CreateGridBand(gridView, config);
                    column = CreateBandedGridColumn(gridView, config);

                    // Cells merge only across adjacent rows, so the ascending sort on
                    // merge-enabled fixed columns brings equal values together; sort priority
                    // follows config order.
                    if (config.AllowCellMerge)
                        gridView.SortInfo.Add(new GridColumnSortInfo(column, DevExpress.Data.ColumnSortOrder.Ascending));

                    band.Columns.Add(column);

                    switch (config.FixedType)
                    {
                        case FixedType.Left: band.Fixed = FixedStyle.Left; break;
                        case FixedType.Right: band.Fixed = FixedStyle.Right; break;
                    }
                }
                else if (config.ViewType == ColumnViewType.Cross)
                {
                    //创建多行表头
                    config.Alignment = ColumnAlignment.Right;
                    // The config was just set to right alignment, which the size columns created
                    // inside pick up; the change remains on the shared config object.
                    CreateMultiRowHeader(gridView, config);

                    //汇总列
                    if (_crossTotalColumns.Count > 0)
                    {
                        // These bands are added after every Cross config, so two Cross configs
                        // produce two sets of total bands, all bound to the same _CrossTotal
                        // field.
                        foreach (GridColumnConfig crossTotalColumn in _crossTotalColumns)
                        {
                            band = CreateGridBand(gridView, crossTotalColumn);
                            band.Caption = crossTotalColumn.Caption;
                            column = CreateBandedGridColumn(gridView, crossTotalColumn);
                            column.FieldName = "_CrossTotal";
                            // The footer summary reads the same field, so every total band
                            // aggregates _CrossTotal.
                            column.SummaryItem.FieldName = column.FieldName;
                            band.Columns.Add(column);

                            switch (crossTotalColumn.FixedType)
                            {
                                case FixedType.Left: band.Fixed = FixedStyle.Left; break;
                                case FixedType.Right: band.Fixed = FixedStyle.Right; break;
                            }
                        }
                    }
                }
            }
        }

        protected virtual void CreateMultiRowHeader(BandedGridView gridView, GridColumnConfig config)
        {
            // The root band carries the config's caption, and each size column below it gets its
            // own chain of nested bands, all taking this config's Visible flag.
            GridBand rootBand = CreateGridBand(gridView, config);

            int sizeColumnCount = _rowToColConverter.Size.GetLength(1);
            int sizeRowCount = _rowToColConverter.Size.GetLength(0);

            //色码、长短袖相当于以下两列（重要：根据结构表里面的序号升序排列，譬如结构图表里序号2是颜色，序号3是袖长型，那么这两个的树结构一定是颜色->袖长）  
            for (int sizeColumn = 0; sizeColumn < sizeColumnCount; sizeColumn++)
            {
                // Example: with a Size of 2 rows by 3 columns, three chains two bands deep are
                // built, captioned from Size[0,i] then Size[1,i], and their leaves hold size_0,
                // size_1 and size_2; a null cell gives an empty caption.
                GridBand parentBand = rootBand;

                for (int sizeRow = 0; sizeRow < sizeRowCount; sizeRow++)
                {
                    GridBand childband = CreateGridBand(gridView, config);
                    RowToColConverter.InnerData size = _rowToColConverter.Size[sizeRow, sizeColumn];
                    childband.Caption = size != null ? size.Description : string.Empty;
                    parentBand.Children.Add(childband);
                    parentBand = childband;
                }

                if (parentBand != null)
                {
                    BandedGridColumn column = CreateBandedGridColumn(gridView, config);
                    // Field names depend only on the column index, so every Cross config binds the
                    // same size_N fields, and rows are told apart by _SLDisplayName.
                    column.FieldName = string.Format("size_{0}", sizeColumn);
                    column.Name = string.Format("size_{0}", sizeColumn);
                    column.SummaryItem.FieldName = column.FieldName;
                    parentBand.OptionsBand.AllowMove = false;
                    parentBand.Columns.Add(column);
                }
            }
        }

        protected BandedGridColumn CreateBandedGridColumn(BandedGridView gridView, GridColumnConfig config)
        {
            #region 创建表头

            BandedGridColumn column = gridView.Columns.Add();
            column.Tag = config;
            column.Name = config.FieldName;
            column.FieldName = config.FieldName;
            column.Caption = config.Caption;
            // Set after Add, so Count already includes this column and the index puts it after
            // every column created so far.
            column.VisibleIndex = gridView.Columns.Count;

            if (config.AllowCellMerge)
            {
                column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                // This list keeps creation order, which is the order TestMerge checks.
                _allowMergeColumns.Add(column);
            }
            else
                column.OptionsColumn.AllowMerge = DefaultBoolean.False;

            column.OptionsColumn.ReadOnly = config.ReadOnly;

            //格式化
            column.DisplayFormat.FormatType = FormatType.Custom;
            column.DisplayFormat.FormatString = config.Format;

            // Alignments other than these three leave the grid's default text options.
            switch (config.Alignment)
            {
                case ColumnAlignment.Left:
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Default;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Default;
                    column.AppearanceCell.Options.UseTextOptions = true;
                    break;
                case ColumnAlignment.Center:
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    column.AppearanceCell.Options.UseTextOptions = true;
                    break;
                case ColumnAlignment.Right:
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Default;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Default;
                    column.AppearanceCell.Options.UseTextOptions = true;
                    break;
            }

            // Control types not listed leave ColumnEdit unset.
            switch (config.ControlType)
            {
                case ColumnControlType.Text:
                    column.ColumnEdit = new RepositoryItemTextEdit();
                    break;
                case ColumnControlType.Numeric:
                    // Numeric cells get a spin editor with no buttons, whole numbers only and no
                    // null input.
                    RepositoryItemSpinEdit spinEdit = new RepositoryItemSpinEdit();
                    spinEdit.Buttons.Clear();
                    spinEdit.IsFloatValue = false;
                    spinEdit.AllowNullInput = DefaultBoolean.False;
                    column.ColumnEdit = spinEdit;
                    break;
                case ColumnControlType.Date:
                    column.ColumnEdit = new RepositoryItemDateEdit();
                    break;
                case ColumnControlType.Check:
                    column.ColumnEdit = new RepositoryItemCheckEdit();
                    break;
                case ColumnControlType.Combo:
                    column.ColumnEdit = new RepositoryItemComboBox();
                    break;
                case ColumnControlType.Buffer:
                    RepositoryItemLookUpEdit lookUpEdit = new RepositoryItemLookUpEdit();
                    lookUpEdit.NullText = string.Empty;
                    // The lookup displays CNAME and stores MID, so its data source needs both
                    // fields.
                    lookUpEdit.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("CNAME") });
                    lookUpEdit.ShowFooter = false;
                    lookUpEdit.ShowHeader = false;
                    lookUpEdit.DisplayMember = "CNAME";
                    lookUpEdit.ValueMember = "MID";
                    column.ColumnEdit = lookUpEdit;
                    break;
                case ColumnControlType.Enum:
                    column.ColumnEdit = new RepositoryItemImageComboBox();
                    break;
                case ColumnControlType.Link:
                    column.ColumnEdit = new RepositoryItemHyperLinkEdit();
                    break;
            }

            // Aggregate types not listed leave the summary type unchanged.
            switch (config.AggregateType)
            {
                case ColumnAggregateType.Avg:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
                    break;
                case ColumnAggregateType.Count:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    break;
                case ColumnAggregateType.Max:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Max;
                    break;
                case ColumnAggregateType.Min:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Min;
                    break;
                case ColumnAggregateType.Sum:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    break;
            }

            // Wraps the format in a composite placeholder: a Format of "N2" gives "{0:N2}".
            column.SummaryItem.DisplayFormat = "{0:" + config.Format + "}";

            #endregion

            return column;
        }

        protected GridBand CreateGridBand(BandedGridView gridView, GridColumnConfig config)
        {
            #region 创建表头组

            // Band visibility follows the config, so every band made for a hidden config is hidden
            // too.
            GridBand band = gridView.Bands.Add();
            band.AppearanceHeader.Options.UseTextOptions = true;
            band.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band.Caption = config.Caption;
            band.Visible = config.Visible;

            #endregion

            return band;
        }

        /// <summary>
        /// 判断该行是否允许合并单元格
        /// </summary>
        /// <param name="row1">上一条记录的RowHandle</param>
        /// <param name="row2">下一条记录的RowHandle</param>
        /// <param name="testColumn">待处理的合并单元格列</param>
        /// <returns>true 允许合并 false 禁止合并</returns>
        private bool TestMerge(int row1, int row2, GridColumn testColumn, GridView gridView)
        {
            // Only merge columns that are shown to the left of the tested column count; the tested
            // column and those to its right are not checked here. Example: with merge columns
            // Style at index 0 and Color at index 1, testing Color between two rows whose Style
            // differs returns false, so Color cells never span two styles.
            foreach (GridColumn allowMergeColumn in this._allowMergeColumns)
            {
                if (allowMergeColumn.Visible && allowMergeColumn.VisibleIndex < testColumn.VisibleIndex)
                {
                    object value1 = gridView.GetRowCellValue(row1, allowMergeColumn);
                    object value2 = gridView.GetRowCellValue(row2, allowMergeColumn);

                    // Values are compared by value, so numbers and dates that differ stop the merge.
                    if (!object.Equals(value1, value2))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #region 数据

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="table"></param>
        public void Refresh(DataTable table)
        {
            // The same TransTable object comes back each time with its rows rebuilt in place, so
            // the grid is rebound and refreshed to show them.
            _gridControl.DataSource = BuildTransDataSource(table);
            _gridControl.RefreshDataSource();
        }

        /// <summary>
        /// 生成数据源
        /// </summary>
        /// <param name="originalData">原始数据</param>
        /// <returns>t_fl_trans_data的结构的表 有t_col和原始数据的列汇总组成</returns>
        private DataTable BuildTransDataSource(DataTable originalData)
        {
            //构建临时表结构
            if (TransTable == null || TransTable.Columns.Count < 1)
                TransTable = BuildTransDataTableStructure();
            else
                TransTable.Rows.Clear();

            // A null source leaves the table with no rows, which empties the grid.
            if (originalData != null)
            {
                foreach (DataRow originalRow in originalData.Rows)
                {
                    //构造行
                    BuildTransDataRow(originalRow);
                }
            }

            //返回gridcontrol的数据源
            return TransTable;
        }

        /// <summary>
        /// Each source row is written once per CrossTotal config, or once per shown Cross config
        /// when there is no CrossTotal config. Rows sharing the same fixed-column values and caption
        /// collect into one display row, and the source value lands in the size column picked by
        /// its Arrange value.
        /// </summary>
        protected virtual void BuildTransDataRow(DataRow originalRow)
        {
            //判断是否需要合并两行
            DataRow row = null;
            // The key joins the fixed values and the caption, but only its hash code is stored and
            // matched.
            StrJoin strHashKey = null;

            //色组的行
            foreach (GridColumnConfig config in _crossTotalColumns.Count > 0 ? _crossTotalColumns : _crossInputColumns)
            {
                // A fresh row is made for each config. It is added only when no row has the same
                // hash; otherwise the existing row is reused and this one is dropped.
                row = TransTable.NewRow();
                strHashKey = new StrJoin();
                
                //复制原始字段
                foreach (GridColumnConfig fixedColumn in _fixedColumns)
                {
                    row[fixedColumn.FieldName] = originalRow[fixedColumn.FieldName];
                    strHashKey += row[fixedColumn.FieldName].ToString();
                }

                //复制字段名
                row["_SLDisplayName"] = config.Caption;
                strHashKey += row["_SLDisplayName"].ToString();

                int hashKey = strHashKey.ToString().GetHashCode();
                row["_HashCode"] = hashKey;

                // Select runs before the new row is added, so it finds only rows from earlier
                // source rows or configs.
                DataRow[] rows = TransTable.Select(string.Format("_HashCode={0}", hashKey));
                if (rows.Length > 0) row = rows.FirstOrDefault();
                else TransTable.Rows.Add(row);

                //匹配正确的列
                int arrange = originalRow["SpecDataModel.Arrange"].Equals(DBNull.Value) || string.IsNullOrEmpty(originalRow["SpecDataModel.Arrange"].ToString().Trim()) ?
                    0 : Convert.ToInt32(originalRow["SpecDataModel.Arrange"]);

                // Arrange is 1-based: Arrange 3 writes to size_2. A null, blank, zero or negative
                // Arrange fails this check, so the row still exists but no size value is written.
                if (arrange - 1 >= 0)
                {
                    string fieldName = string.Format("size_{0}", arrange - 1);

                    decimal result = row[fieldName].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(row[fieldName]);
                    
                    // An empty or zero cell is overwritten with the source value, which may be
                    // DBNull; otherwise a non-blank source value is added. Example: size_2 holds 5
                    // and the source has 3, giving 8; a blank source keeps 5.
                    if (result == 0)
                        row[fieldName] = originalRow[config.FieldName];
                    else
                        row[fieldName] = originalRow[config.FieldName].Equals(DBNull.Value) || string.IsNullOrEmpty(originalRow[config.FieldName].ToString().Trim()) ? result : Convert.ToDecimal(originalRow[config.FieldName]) + result;

                    //汇总总量
                    if (_crossTotalColumns.Count == 0) continue;
                    // _CrossTotal receives only the change in this cell, starting from the
                    // column's default of 0. Example: total 10, cell was 5 and is now 8, so 10 + 8
                    // - 5 = 13.
                    decimal crossTotal = Convert.ToDecimal(row["_CrossTotal"]);
                    if (row[fieldName].Equals(DBNull.Value))
                        row["_CrossTotal"] = crossTotal - result;
                    else
                        row["_CrossTotal"] = crossTotal + Convert.ToDecimal(row[fieldName]) - result;
                }
            }
        }

        /// <summary>
        /// 构建结构
        /// </summary>
        /// <returns></returns>
        protected virtual DataTable BuildTransDataTableStructure()
        {
            DataTable dtResult = new DataTable();

            //根据配置的类型生成原始列
            foreach (GridColumnConfig config in _fixedColumns)
            {
                // Fixed configs that repeat a field name share one column.
                if (dtResult.Columns.Contains(config.FieldName)) continue;
                dtResult.Columns.Add(config.FieldName, config.DataType);
            }

            //添加横向固定名称（用于合并的）
            // Every row writes it: one per total config, whether or not a Cross config is shown, or
            // one per shown Cross config when there is no total config.
            if (_crossTotalColumns.Count > 0 || _crossInputColumns.Count > 0)
            {
                dtResult.Columns.Add("_SLDisplayName", typeof(string));
            }
            
            //创建横向轴尺码列
            int columnCount = _rowToColConverter.Size.GetLength(1);
            // One Int32 column per Size column, the same count CreateMultiRowHeader used, so the
            // size_N fields match the bound grid columns.
            for (int i = 0; i < columnCount; i++)
            {
                string columnName = string.Format("size_{0}", i);
                if (dtResult.Columns.Contains(columnName)) continue;
                dtResult.Columns.Add(columnName, typeof(Int32));
            }

            //创建横向汇总
            if (_crossTotalColumns.Count > 0)
            {
                // Typed by the first total config. The default of 0 gives each new row a starting
                // value that BuildTransDataRow can convert and add to.
                DataColumn totalColumn = new DataColumn("_CrossTotal", _crossTotalColumns[0].DataType);
                totalColumn.DefaultValue = 0;
                dtResult.Columns.Add(totalColumn);
            }

            //创建供使用时查询用的col
            dtResult.Columns.Add("_HashCode", typeof(int));

            return dtResult;
        }

        #endregion

        #region 资源释放

        bool disposed = false;

        /// <summary>
        /// Disposes the grid control handed to the constructor and clears the config list object
        /// the caller passed in.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called with false from the finalizer, this releases nothing; all the work sits in the
        /// disposing branch.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // 释放托管资源
                    if (this._gridControl != null)
                    {
                        _gridControl.Dispose();
                        _gridControl = null;
                    }

                    if (_allowMergeColumns != null)
                    {
                        _allowMergeColumns.Clear();
                        _allowMergeColumns = null;
                    }

                    if (_fixedColumns != null)
                    {
                        _fixedColumns.Clear();
                        _fixedColumns = null;
                    }

                    if (_crossInputColumns != null)
                    {
                        _crossInputColumns.Clear();
                        _crossInputColumns = null;
                    }

                    if (_crossTotalColumns != null)
                    {
                        _crossTotalColumns.Clear();
                        _crossTotalColumns = null;
                    }

                    if (_columnConfigs != null)
                    {
                        _columnConfigs.Clear();
                        _columnConfigs = null;
                    }

                    if (TransTable != null)
                    {
                        TransTable.Clear();
                        TransTable = null;
                    }

                    // The converter reference is only dropped, not disposed.
                    _rowToColConverter = null;
                }
            }
        }

        ~GridRowToColConverter()
        {
            Dispose(false); //调用Dispose释放资源方法，并且表明此处是垃圾回收器要释放指定类实例，这时托管资源已经无法访问
        }

        #endregion
    }
}
