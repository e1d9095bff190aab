/*
 * Builds a DevExpress banded grid from column configurations and fills it by pivoting flat source
 * rows into one row for each distinct set of fixed-column values. The constructor splits the
 * configs into fixed, cross-input and cross-total lists. BuildTransGrid then creates the bands and
 * columns and installs the new view as the control's main view. Each Refresh rebuilds TransTable:
 * every source row is placed into a size_N cell chosen by its "SpecDataModel.Arrange" value and
 * its cross field, and running totals are kept in the _CrossTotal columns. Cell merging in the
 * view is limited by TestMerge, which reads the merge-enabled columns collected while the columns
 * are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data;
using TallaTor.Config;
using DevExpress.Utils;
using TallaTor.Enum;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using TallaTor.Uitity;
using System.Windows.Forms;

namespace TallaTor.Controls.Grid
{
    public class MultiGridRowToColConverter:IDisposable
    {
        ////////////////////////////////////////////////////////////////////////////////
        /// Private variables
        /// 
        List<GridColumn> _allowMergeColumns;
        /// <summary>
        /// The caller's list, kept by reference, so Dispose empties the same list object the caller
        /// passed in.
        /// </summary>
        IList<GridColumnConfig> _columnConfigs;
        /// <summary>
        /// Only CrossInput configs that are also Visible; BuildTransDataRow and
        /// BuildTransDataTableStructure read this list.
        /// </summary>
        List<GridColumnConfig> _crossInputColumns;
        /// <summary>
        /// Position i in this list pairs with the "_CrossTotal" + i column in both the view and
        /// TransTable.
        /// </summary>
        List<GridColumnConfig> _crossTotalColumns;
        ExtendGridControl _gridControl;
        RowToColConverter _rowToColConverter;
        /// <summary>
        /// The values of these columns define row identity; source rows that agree on all of them
        /// fold into one pivoted row.
        /// </summary>
        List<GridColumnConfig> _fixedColumns;
        #region Implement of IDisposable
        /// <summary>
        /// Guards Dispose(bool) so a second call does nothing.
        /// </summary>
        bool disposed = false;
         public void Dispose()
        {
            // The finalizer is suppressed because managed cleanup has already run here.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Managed members are released only when called from Dispose(); the finalizer path passes
        /// false and touches nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Dispose managed resources.
                    if (_gridControl != null)
                    {
                        // The grid control handed to the constructor is disposed here as well, so
                        // the caller must not use it after this object is disposed.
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
                    _rowToColConverter = null;
                }
            }
        }
        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method 
        // does not get called.
        ~MultiGridRowToColConverter()      
        {
            // Do not re-create Dispose clean-up code here.
            Dispose(false);
        }
        #endregion
        /// <summary>
        /// Pivoted table reused across Refresh calls: its columns are created once and only its
        /// rows are cleared afterwards.
        /// </summary>
        DataTable TransTable { get; set; }

        /// <summary>
        /// The lists must be filled before BuildTransGrid, because building columns adds to
        /// _allowMergeColumns and reads _crossTotalColumns.
        /// </summary>
        public MultiGridRowToColConverter(ExtendGridControl gridControl, IList<GridColumnConfig> columnConfigs)
        {
            _gridControl = gridControl;
            _columnConfigs = columnConfigs;
            _allowMergeColumns = new List<GridColumn>();
            _crossInputColumns = new List<GridColumnConfig>();
            _rowToColConverter = new RowToColConverter(null);
            _fixedColumns = _columnConfigs.Where(config => config.ViewType == ColumnViewType.Fixed).ToList();
            _crossInputColumns = _columnConfigs.Where(config => config.ViewType == ColumnViewType.CrossInput && config.Visible).ToList();
            _crossTotalColumns = _columnConfigs.Where(config => config.ViewType == ColumnViewType.CrossTotal).ToList();
            BuildTransGrid();
        }
        ////////////////////////////////////////////////////////////////////////////////
        /// Private methods
        /// 

        ////////////////////////////////////////////////////////////////////////////////
        /// Init grid
        /// 
        private void BuildTransGrid()
        {
            // Filtering, sorting by the user, column menus and editing are all turned off, so the
            // only sort is the one CreateBandGridView adds for merge columns.
            BandedGridView gridView = new BandedGridView();
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.AllowCellMerge = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowAutoFilterRow = false;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.ActiveFilterEnabled = false;
            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsBehavior.Editable = false;
            // Column headers are hidden; only band captions are shown, which is why each column
            // gets its own band.
            gridView.OptionsView.ShowColumnHeaders = false;
            gridView.ScrollStyle = ScrollStyleFlags.LiveHorzScroll;
            // When TestMerge rejects a pair, the handler forces no merge; otherwise it leaves the
            // event unhandled so the grid's own value comparison decides.
            gridView.CellMerge += (sender, e) =>{
                if (!TestMerge(e.RowHandle1, e.RowHandle2, e.Column, gridView))
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            };
            
            
            CreateBandGridView(gridView);
            
            // Any previous main view is disposed before the new one replaces it.
            if (_gridControl.MainView != null)
            {
                _gridControl.MainView.Dispose();
                GC.Collect();
            }
            _gridControl.MainView = gridView;
        }
        /// <summary>
        /// Walks the configs in order, so band order follows config order; fixed configs add one
        /// band each, and each CrossInput config adds its size header followed by one band for
        /// every cross-total config.
        /// </summary>
        private void CreateBandGridView(BandedGridView gridView)
        {
            foreach (GridColumnConfig config in _columnConfigs)
            {
                if (config.ViewType == ColumnViewType.Fixed)
                {
                    // Fixed columns that carry an aggregate are right-aligned so that numbers and
                    // their footer summaries line up.
                    if (config.AggregateType != ColumnAggregateType.None)
                    {
                        config.Alignment = ColumnAlignment.RIGHT;
                    }
                    GridBand band = CreateGridBand(gridView, config);
                    BandedGridColumn gridColumn = CreateBandedGridColumn(gridView, config);
                    // Merged cells only join neighbouring rows, so sorting ascending on merge
                    // columns groups equal values together.
                    if (config.AllowCellMerge)
                    {
                        gridView.SortInfo.Add(new GridColumnSortInfo(gridColumn, ColumnSortOrder.Ascending));
                    }
                    band.Columns.Add(gridColumn);
                    // FixedType maps onto the band's pinning; any other value leaves the band
                    // scrolling.
                    switch (config.FixedType)
                    {
                        case FixedType.Left:
                            band.Fixed = FixedStyle.Left;
                            break;
                        case FixedType.Right:
                            band.Fixed = FixedStyle.Right;
                            break;
                        default:
                            break;
                    }
                }
                else if (config.ViewType == ColumnViewType.CrossInput)
                {
                    // The config's alignment is overwritten so every size column is right-aligned.
                    config.Alignment = ColumnAlignment.RIGHT;
                    CreateMultiRowHeader(gridView, config);
                    // These total bands are added after every CrossInput config, so the totals
                    // appear once for each cross-input config in the list.
                    if (_crossTotalColumns.Count > 0)
                    {
                        for (int i = 0; i < _crossTotalColumns.Count; i++)
                        {
                            _crossTotalColumns[i].Alignment = ColumnAlignment.RIGHT;
                            GridBand band = CreateGridBand(gridView, _crossTotalColumns[i]);
                            band.Caption = _crossTotalColumns[i].Caption;
                            BandedGridColumn innerBandedGridColumn = CreateBandedGridColumn(gridView, _crossTotalColumns[i]);

                            // The field name is replaced by "_CrossTotal" + i so it binds to the
                            // total column BuildTransDataTableStructure creates, and the footer
                            // summary follows the new name.
                            innerBandedGridColumn.FieldName = "_CrossTotal" + i;
                            innerBandedGridColumn.SummaryItem.FieldName = innerBandedGridColumn.FieldName;

                            band.Columns.Add(innerBandedGridColumn);

                            switch (_crossTotalColumns[i].FixedType)
                            {
                                case FixedType.Left:
                                    band.Fixed = FixedStyle.Left;
                                    break;
                                case FixedType.Right:
                                    band.Fixed = FixedStyle.Right;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds one header band and, under it, one column group for each entry along the second
        /// dimension of the converter's Size array.
        /// </summary>
        private void CreateMultiRowHeader(BandedGridView gridView, GridColumnConfig config)
        {
            GridBand band = CreateGridBand(gridView, config);
            int colIndex = 0;
            // For each entry i, a chain of nested bands GetLength(0) deep is stacked, each taking
            // its caption from Size[j, i] or an empty caption when that slot is null.
            for (int i = 0; i < _rowToColConverter.Size.GetLength(1); i++)
            {
                GridBand parentBand = band;
                for (int j = 0; j < _rowToColConverter.Size.GetLength(0); j++)
                {
                    GridBand innerBand = CreateGridBand(gridView, config);
                    RowToColConverter.InnerData innerData = _rowToColConverter.Size[j, i];
                    innerBand.Caption = innerData != null ? innerData.Description : string.Empty;
                    parentBand.Children.Add(innerBand);
                    parentBand = innerBand;
                }
                if (parentBand != null)
                {
                    // With cross fields, one band and one column are added for each field under
                    // the deepest band; without them, a single column goes straight into that
                    // band.
                    if (config.CrossFields.Count > 0)
                    {
                        for (int k = 0; k < config.CrossFields.Count; k++)
                        {
                            CrossFieldConfig crossField = config.CrossFields[k];
                            crossField.Alignment = ColumnAlignment.RIGHT;
                            GridBand innerMostBand = CreateGridBand(gridView, crossField.Caption);

                            parentBand.Children.Add(innerMostBand);

                            BandedGridColumn innerMostGridColumn = CreateBandedGridColumn(gridView, crossField);
                            // colIndex runs across all entries, so the name is entry *
                            // CrossFields.Count + field; for example, with 2 cross fields, entry 1
                            // and field 1 give size_3, the same name BuildTransDataRow computes.
                            innerMostGridColumn.FieldName = string.Format("size_{0}", colIndex);
                            innerMostGridColumn.Name = string.Format("size_{0}", colIndex);
                            innerMostGridColumn.SummaryItem.FieldName = innerMostGridColumn.FieldName;

                            innerMostBand.OptionsBand.AllowMove = false;
                            innerMostBand.Columns.Add(innerMostGridColumn);
                            colIndex++;
                        }
                    }
                    else
                    {
                        // The column is built from the CrossInput config itself, but it is renamed
                        // to size_N so that it binds to the pivoted table.
                        BandedGridColumn innerMostGridColumn = CreateBandedGridColumn(gridView, config);
                        innerMostGridColumn.FieldName = string.Format("size_{0}", colIndex);
                        innerMostGridColumn.Name = string.Format("size_{0}", colIndex);
                        innerMostGridColumn.SummaryItem.FieldName = innerMostGridColumn.FieldName;

                        parentBand.OptionsBand.AllowMove = false;

                        parentBand.Columns.Add(innerMostGridColumn);
                        colIndex++;
                    }
                }
            }
        }
        /// <summary>
        /// Creates a view column from a config: Tag keeps the config, and merge, format, width,
        /// alignment, editor and footer summary are set from it.
        /// </summary>
        private BandedGridColumn CreateBandedGridColumn(BandedGridView gridView, GridColumnConfig config)
        {
            BandedGridColumn gridColumn = gridView.Columns.Add();

            gridColumn.Tag = config;

            gridColumn.Name = config.FieldName;
            gridColumn.FieldName = config.FieldName;
            gridColumn.Caption = config.Caption;
            // Columns.Add has already counted the new column, so this places it after every
            // earlier column.
            gridColumn.VisibleIndex = gridView.Columns.Count;
            
            // Merge-enabled columns are also recorded for TestMerge.
            if (config.AllowCellMerge)
            {
                gridColumn.OptionsColumn.AllowMerge = DefaultBoolean.True;
                _allowMergeColumns.Add(gridColumn);
            }
            else
            {
                gridColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            }
            gridColumn.OptionsColumn.ReadOnly = config.ReadOnly;
            // A custom format type makes the grid apply config.Format as a format string.
            gridColumn.DisplayFormat.FormatType = FormatType.Custom;
            gridColumn.DisplayFormat.FormatString = config.Format;
            // A width of zero or less leaves the grid's default width.
            if (config.Width > 0)
            {
                gridColumn.Width = config.Width;
            }

            // An alignment outside the three handled values leaves the grid's default appearance.
            switch (config.Alignment)
            {
                case ColumnAlignment.LEFT:
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    gridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Default;
                    gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    gridColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Default;
                    gridColumn.AppearanceCell.Options.UseTextOptions = true;
                    break;
                case ColumnAlignment.CENTER:
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    gridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                    gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gridColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    gridColumn.AppearanceCell.Options.UseTextOptions = true;
                    break;
                case ColumnAlignment.RIGHT:
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    gridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Default;
                    gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    gridColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Default;
                    gridColumn.AppearanceCell.Options.UseTextOptions = true;
                    break;
            }
            switch (config.ControlType)
            {
                case ColumnControlType.TextBox:
                    gridColumn.ColumnEdit = new RepositoryItemTextEdit();
                    break;
                case ColumnControlType.Numeric:
                    // The numeric editor has its buttons removed, accepts whole numbers only, and
                    // rejects null input.
                    RepositoryItemSpinEdit numeric = new RepositoryItemSpinEdit();
                    numeric.Buttons.Clear();
                    numeric.IsFloatValue = false;
                    numeric.AllowNullInput = DefaultBoolean.False;
                    gridColumn.ColumnEdit = numeric;
                    break;
                case ColumnControlType.Date:
                    gridColumn.ColumnEdit = new RepositoryItemDateEdit();
                    break;
                case ColumnControlType.Checkbox:
                    gridColumn.ColumnEdit = new RepositoryItemCheckEdit();
                    break;
                case ColumnControlType.ComboboxList:
                    gridColumn.ColumnEdit = new RepositoryItemComboBox();
                    break;
                case ColumnControlType.LookUp:
                    // The lookup shows one column, CNAME, as display text and stores MID as the
                    // value; its data source is not set here.
                    RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                    repositoryItemLookUpEdit.NullText = string.Empty;
                    repositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CNAME")});
                    repositoryItemLookUpEdit.ShowFooter = false;
                    repositoryItemLookUpEdit.ShowHeader = false;
                    repositoryItemLookUpEdit.DisplayMember = "CNAME";
                    repositoryItemLookUpEdit.ValueMember = "MID";

                    gridColumn.ColumnEdit = repositoryItemLookUpEdit;
                    break;
                case ColumnControlType.PictureList:
                    gridColumn.ColumnEdit = new RepositoryItemImageComboBox();
                    break;
                case ColumnControlType.HyperLink:
                    gridColumn.ColumnEdit = new RepositoryItemHyperLinkEdit();
                    break;
            }


            // ColumnAggregateType.None and any other unhandled value leave the summary type
            // unchanged.
            switch (config.AggregateType)
            {
                case ColumnAggregateType.Average:
                    gridColumn.SummaryItem.SummaryType = SummaryItemType.Average;
                    break;
                case ColumnAggregateType.Count:
                    gridColumn.SummaryItem.SummaryType = SummaryItemType.Count;
                    break;
                case ColumnAggregateType.Max:
                    gridColumn.SummaryItem.SummaryType = SummaryItemType.Max;
                    break;
                case ColumnAggregateType.Min:
                    gridColumn.SummaryItem.SummaryType = SummaryItemType.Min;
                    break;
                case ColumnAggregateType.Sum:
                    gridColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
                    break;
            }
            // The footer format wraps the cell format; for example, a Format of "N2" gives
            // "{0:N2}".
            gridColumn.SummaryItem.DisplayFormat = "{0:" + config.Format + "}";
            return gridColumn;
        }
        /// <summary>
        /// Cross-field columns are always read-only text cells with a Sum footer, whatever their
        /// config says.
        /// </summary>
        private BandedGridColumn CreateBandedGridColumn(BandedGridView gridView, CrossFieldConfig crossField)
        {
            BandedGridColumn gridColumn = gridView.Columns.Add();

            gridColumn.Tag = crossField;

            gridColumn.Name = crossField.FieldName;
            gridColumn.FieldName = crossField.FieldName;
            gridColumn.Caption = crossField.Caption;
            gridColumn.VisibleIndex = gridView.Columns.Count;
            gridColumn.OptionsColumn.ReadOnly = true;
            gridColumn.DisplayFormat.FormatType = FormatType.Custom;
            gridColumn.DisplayFormat.FormatString = crossField.Format;
            if (crossField.Width > 0)
            {
                gridColumn.Width = crossField.Width;
            }
            switch (crossField.Alignment)
            {
                case ColumnAlignment.LEFT:
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    gridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Default;
                    gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    gridColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Default;
                    gridColumn.AppearanceCell.Options.UseTextOptions = true;
                    break;
                case ColumnAlignment.CENTER:
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    gridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                    gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gridColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    gridColumn.AppearanceCell.Options.UseTextOptions = true;
                    break;
                case ColumnAlignment.RIGHT:
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    gridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Default;
                    gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    gridColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Default;
                    gridColumn.AppearanceCell.Options.UseTextOptions = true;
                    break;
            }
            gridColumn.ColumnEdit = new RepositoryItemTextEdit();
            // Sum is fixed here so each size column footer shows the total down that column.
            gridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum; 
            gridColumn.SummaryItem.DisplayFormat = "{0:" + crossField.Format + "}";
            return gridColumn;
        }
        /// <summary>
        /// The band's visibility follows the config, so a hidden config hides its band and
        /// everything nested in it.
        /// </summary>
        private GridBand CreateGridBand(BandedGridView gridView, GridColumnConfig config)
        {
            GridBand gridBand = gridView.Bands.Add();

            gridBand.AppearanceHeader.Options.UseTextOptions = true;
            gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand.Caption = config.Caption;
            gridBand.Visible = config.Visible;
            return gridBand;
        }
        /// <summary>
        /// Used for the innermost cross-field bands, which are always visible.
        /// </summary>
        private GridBand CreateGridBand(BandedGridView gridView, string caption)
        {
            GridBand gridBand = gridView.Bands.Add();

            gridBand.AppearanceHeader.Options.UseTextOptions = true;
            gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand.Caption = caption;
            gridBand.Visible = true;
            return gridBand;
        }

        
        /// <summary>
        /// Tests whether two rows may be merged in the given column
        /// </summary>
        /// <param name="row1">First row need to include in merge test</param>
        /// <param name="row2">Second row need to include in merge test</param>
        /// <param name="testColumn">Column being merged</param>
        /// <param name="gridView">Grid view holding the rows</param>
        /// <returns>default true, others false</returns>
        private bool TestMerge(int row1, int row2, GridColumn testColumn, GridView gridView)
        {
            // Any visible merge-enabled column to the left of the tested column whose two values
            // differ blocks the merge, so a merge never spans a break in an earlier merge column.
            foreach (GridColumn column in _allowMergeColumns)
            {
                if (column.Visible && column.VisibleIndex < testColumn.VisibleIndex)
                {
                    object cellValue1 = gridView.GetRowCellValue(row1, column);
                    object cellValue2 = gridView.GetRowCellValue(row2, column);

                    // Values are compared by value, so numbers and dates that differ stop the merge.
                    if (!object.Equals(cellValue1, cellValue2))
                    {
                        return false;
                    }
                }
            }
            // No earlier column differed, including when there are none, so the grid's normal
            // merge rule applies.
            return true;
        }
        
        /// <summary>
        /// Rebuilds the pivoted rows from the table and rebinds the grid; a null table shows an
        /// empty grid.
        /// </summary>
        public void Refresh(DataTable table)
        {
            _gridControl.DataSource = BuildTransDataSource(table);
            _gridControl.RefreshDataSource();
        }
        /// <summary>
        /// Build DataTable used to show
        /// </summary>
        /// <param name="originalData">Query result from database</param>
        /// <returns>Table used by grid control</returns>
        private DataTable BuildTransDataSource(DataTable originalData)
        {
            // The structure is built on the first call or when the table has no columns; later
            // calls keep the columns and drop only the rows.
            if (TransTable == null || TransTable.Columns.Count < 1)
            {
                TransTable = BuildTransDataTableStructure();
            }
            else
            {
                TransTable.Rows.Clear();
            }

            if (originalData!=null)
            {
                foreach (DataRow row in originalData.Rows)
                {
                    BuildTransDataRow(row);    
                }
            }
            return TransTable;
        }

        /// <summary>
        /// Adds the original row to the transformed table
        /// </summary>
        /// <param name="originalRow">Original data row with the fixed columns, SpecDataModel.Arrange and the cross field columns</param>
        private void BuildTransDataRow(DataRow originalRow)
        {
            // Each cross-total column makes its own pass over the same source row. The same folded
            // line is found again through its hash, and only size cells whose cross field has the
            // same name as that total are written. Without cross-total columns one pass writes
            // every cross field's size cell.
            for (int totalIndex = 0; totalIndex < Math.Max(_crossTotalColumns.Count, 1); totalIndex++)
            {
                // Null when there are no cross-total columns, which makes this single pass write
                // every cross field.
                GridColumnConfig crossTotalColumn = totalIndex < _crossTotalColumns.Count ? _crossTotalColumns[totalIndex] : null;

                // A fresh row is built first only to hold the fixed values and hash; it is dropped
                // if a matching row already exists.
                DataRow innerRow = TransTable.NewRow();

                // The key is every fixed value's text joined in _fixedColumns order.
                StrJoin hashCodeCreater = new StrJoin();
                foreach (GridColumnConfig config in _fixedColumns)
                {
                    innerRow[config.FieldName] = originalRow[config.FieldName];
                    hashCodeCreater += innerRow[config.FieldName].ToString();
                }
                int hashCode = hashCodeCreater.ToString().GetHashCode();
                innerRow["_HashCode"] = hashCode;
                // The hash is stored in _HashCode so later source rows and later passes can find
                // the same folded row.
                DataRow[] similarRows = TransTable.Select(string.Format("_HashCode={0}", hashCode));

                if (similarRows.Length > 0)
                {
                    // The existing row is reused and all updates below go to it.
                    innerRow = similarRows.FirstOrDefault();
                }
                else
                {
                    // The row is added before its size cells are filled, so rows with no usable
                    // Arrange value still appear with only fixed values.
                    TransTable.Rows.Add(innerRow);
                }
                // Arrange is 1-based; a null or blank Arrange gives 0, so the next check skips
                // every size cell.
                int sizeIndex = originalRow["SpecDataModel.Arrange"].Equals(DBNull.Value)
                                || string.IsNullOrEmpty(originalRow["SpecDataModel.Arrange"].ToString().Trim())
                                ? 0 : Convert.ToInt32(originalRow["SpecDataModel.Arrange"]);
                decimal value = 0;

                if (sizeIndex - 1 >= 0)
                {
                    for (int i = 0; i < _crossInputColumns.Count; i++)
                    {
                        GridColumnConfig config = _crossInputColumns[i];

                        for (int j = 0; j < config.CrossFields.Count; j++)
                        {
                            CrossFieldConfig field = config.CrossFields[j];
                            if (crossTotalColumn == null || field.FieldName.Equals(crossTotalColumn.FieldName, StringComparison.OrdinalIgnoreCase))
                            {
                                // For example, Arrange 3 with 2 cross fields and field j = 1 gives
                                // (3 - 1) * 2 + 1, which is size_5.
                                string sizeFieldName = string.Format("size_{0}", (sizeIndex - 1) * config.CrossFields.Count + j);

                                // value keeps the cell's earlier amount, with null read as 0; the
                                // total update below uses it to add only the change.
                                value = innerRow[sizeFieldName].Equals(DBNull.Value)
                                                ? 0 : Convert.ToDecimal(innerRow[sizeFieldName]);
                                // An empty or zero cell takes the source value as it stands, which
                                // may be null.
                                if (value == 0)
                                {
                                    innerRow[sizeFieldName] = originalRow[field.FieldName];
                                }
                                else
                                {
                                    // Otherwise the source amount is added, and a null or blank
                                    // source leaves the earlier amount.
                                    innerRow[sizeFieldName] = originalRow[field.FieldName].Equals(DBNull.Value) || string.IsNullOrEmpty(originalRow[field.FieldName].ToString().Trim())
                                        ? value : (Convert.ToDecimal(originalRow[field.FieldName]) + value);
                                }
                                // Without a total column there is no total to keep.
                                if (crossTotalColumn == null) continue;
                                // The total column has a default of 0, so a new row starts its
                                // total at zero.
                                decimal crossTotal = Convert.ToDecimal(innerRow["_CrossTotal" + totalIndex]);
                                // A cell left null after the write subtracts the earlier amount;
                                // when that amount was 0 the total stays the same.
                                if (innerRow[sizeFieldName].Equals(DBNull.Value))
                                {
                                    innerRow["_CrossTotal" + totalIndex] = crossTotal - value;
                                }
                                else
                                {
                                    // Adds only the change: an earlier 5 plus a source 3 makes the
                                    // cell 8 and raises the total by 8 - 5 = 3.
                                    innerRow["_CrossTotal" + totalIndex] = crossTotal + Convert.ToDecimal(innerRow[sizeFieldName]) - value;    
                                }
                                
                                
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the structure of the transformed table: fixed columns, size columns, cross total columns and the hash code column
        /// </summary>
        /// <returns></returns>
        private DataTable BuildTransDataTableStructure()
        {
            // The column order is fixed columns, size columns, cross totals, then _HashCode.
            DataTable tempTable = new DataTable();
            //column define
            foreach (GridColumnConfig column in _fixedColumns)
            {
                // A field name that appears twice among the fixed configs gets one column.
                if (tempTable.Columns.Contains(column.FieldName))
                {
                    continue;
                }
                else
                    tempTable.Columns.Add(column.FieldName, column.DataType);
            }
            // Size columns number one per Size entry times the cross fields of the first visible
            // cross-input config, for example 3 entries and 2 fields give size_0 to size_5.
            int crossInputIndex = 0;

            //size1.1,size1.2,size2.1,size2.2
            for (int i = 0; i < _rowToColConverter.Size.GetLength(1); i++)
            {
                if (_crossInputColumns.Count > 0)
                {
                    foreach (CrossFieldConfig item in _crossInputColumns[0].CrossFields)
                    {
                        string colname = string.Format("size_{0}", crossInputIndex);
                        tempTable.Columns.Add(colname, typeof(decimal));
                        crossInputIndex++;
                    }
                }
            }
            if (_crossTotalColumns.Count > 0)
            {
                for (int i = 0; i < _crossTotalColumns.Count; i++)
                {
                    // Every total column takes its type from the first cross-total config; the
                    // default 0 lets BuildTransDataRow convert the total before any amount is
                    // added.
                    DataColumn totalCol = new DataColumn("_CrossTotal"+ i, _crossTotalColumns[0].DataType);
                    totalCol.DefaultValue = 0;
                    tempTable.Columns.Add(totalCol);
                }
            }
            // Holds the fixed-value hash that BuildTransDataRow selects on to find a row again.
            tempTable.Columns.Add("_HashCode",typeof(int));

            return tempTable;
        }
    }
}
