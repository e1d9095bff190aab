/*
 * Builds a read-only DevExpress grid view from a list of column configurations and installs it as
 * the main view of a given grid control. The constructor does all the building: it creates one
 * column per config, in list order, and takes each column's alignment, editor, summary and merge
 * settings from that config. Columns flagged for merging are gathered into a list that the view's
 * CellMerge handler reads, so a column merges only where every merge column to its left also
 * matches. After construction, Refresh can be called repeatedly to bind new data. Dispose disposes
 * the grid control itself and clears the config list it was given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TallaTor.Config;
using TallaTor.Enum;

namespace TallaTor.Controls.Grid
{
    public class NormalGridColumnConverter : IDisposable
    {
        /// <summary>
        /// Receives the new view as its MainView. Dispose disposes this control, so the caller
        /// should not keep using it after disposing the converter.
        /// </summary>
        private ExtendGridControl _gridControl;
        /// <summary>
        /// The same list instance the caller passed in, not a copy; Dispose clears it, which
        /// empties the caller's list as well.
        /// </summary>
        private IList<GridColumnConfig> _columnConfigs;
        /// <summary>
        /// Filled by CreateGridColumn during construction, in config order, and read by TestMerge
        /// on every CellMerge event. It must exist before BuildNormalGrid runs.
        /// </summary>
        private List<GridColumn> _allowMergeColumns;

        private bool disposed = false;

        public NormalGridColumnConverter(ExtendGridControl gridControl, IList<GridColumnConfig> columnConfigs)
        {
            _gridControl = gridControl;
            _columnConfigs = columnConfigs;
            _allowMergeColumns = new List<GridColumn>();

            // Builds everything inside the constructor, so the grid control already shows the
            // configured columns when the constructor returns.
            BuildNormalGrid();
        }

        /// <summary>
        /// Creates the view, adds the columns, swaps the view in as the control's main view, then
        /// wires the editor and merge handlers.
        /// </summary>
        private void BuildNormalGrid()
        {
            ExtendGridView gridView = new ExtendGridView();

            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView.ActiveFilterEnabled = true;
            // Editing is off for the whole view; ShowingEditor below also cancels the editor for
            // any column whose config is ReadOnly.
            gridView.OptionsBehavior.Editable = false;

            CreateGridView(gridView);
            // Must follow CreateGridView, because _allowMergeColumns is only filled while the
            // columns are created. With no merge column, the view turns cell merging off entirely.
            gridView.OptionsView.AllowCellMerge = _allowMergeColumns.Count > 0;

            gridView.GridControl = _gridControl;
            // Any earlier main view is disposed before it is replaced, so building on a control
            // that already had a view frees the old one.
            if (_gridControl.MainView != null)
            {
                _gridControl.MainView.Dispose();
                GC.Collect();
            }

            _gridControl.MainView = gridView;
            _gridControl.ViewCollection.AddRange(new BaseView[] { gridView });

            gridView.ShowingEditor += delegate(object sender, System.ComponentModel.CancelEventArgs e)
            {
                // Relies on CreateGridColumn storing the config in each column's Tag. If the Tag
                // is not a GridColumnConfig, e.Cancel is left as it was.
                GridColumnConfig column = gridView.FocusedColumn.Tag as GridColumnConfig;
                if (column != null)
                {
                    e.Cancel = column.ReadOnly;
                }
            };

            gridView.CellMerge += delegate(object sender, CellMergeEventArgs e)
            {
                // This handler only vetoes merges. When TestMerge passes, the event stays
                // unhandled and the grid applies its own equal-value check to the tested column.
                if (!TestMerge(e.RowHandle1, e.RowHandle2, e.Column, gridView))
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            };
        }

        private void CreateGridView(GridView gridView)
        {
            foreach (GridColumnConfig config in _columnConfigs)
            {
                CreateGridColumn(gridView, config);
            }
        }

        private void CreateGridColumn(GridView gridView, GridColumnConfig config)
        {
            // The config is stored in Tag so that later handlers can read per-column settings such
            // as ReadOnly.
            GridColumn column = new GridColumn();
            column.Tag = config;
            column.Name = config.FieldName;
            column.FieldName = config.FieldName;
            column.Caption = config.Caption;
            // A visible column gets the count of columns already added, hidden ones included. For
            // example, configs A (visible), B (hidden) and C (visible) get indexes 0, -1 and 2.
            column.VisibleIndex = config.Visible ? gridView.Columns.Count : -1;
            column.OptionsColumn.ReadOnly = config.ReadOnly;
            
            if (config.AllowCellMerge)
            {
                column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                _allowMergeColumns.Add(column);
            }
            else
            {
                column.OptionsColumn.AllowMerge = DefaultBoolean.False;
            }

            column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            column.DisplayFormat.FormatString = config.Format;

            // A width of zero or less keeps the grid's default column width.
            if (config.Width > 0)
            {
                column.Width = config.Width;
            }

            // Any alignment value other than these three leaves the default appearance unchanged.
            switch (config.Alignment)
            {
                case ColumnAlignment.Left:
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                    column.AppearanceCell.Options.UseTextOptions = true; 
                    break;
                case ColumnAlignment.Center:
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    column.AppearanceCell.Options.UseTextOptions = true; 
                    break;
                case ColumnAlignment.Right:
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                    column.AppearanceCell.Options.UseTextOptions = true; 
                    break;
            }

            // Control types not listed here leave ColumnEdit unset, so the grid picks its default
            // editor for the column's data type.
            switch (config.ControlType)
            {
                case ColumnControlType.Text:
                    RepositoryItemTextEdit textEdit = new RepositoryItemTextEdit();
                    textEdit.DisplayFormat.FormatString = config.Format;
                    column.ColumnEdit = textEdit;
                    break;
                case ColumnControlType.Spin:
                    RepositoryItemSpinEdit spinEdit = new RepositoryItemSpinEdit();
                    // The up/down buttons are removed, so the field accepts typed whole numbers
                    // only, rejects null, and allows the full int range.
                    spinEdit.Buttons.Clear();
                    spinEdit.IsFloatValue = false;
                    spinEdit.AllowNullInput = DefaultBoolean.False;
                    spinEdit.DisplayFormat.FormatString = config.Format;
                    spinEdit.MinValue = int.MinValue;
                    spinEdit.MaxValue = int.MaxValue;
                    column.ColumnEdit = spinEdit;
                    break;
                case ColumnControlType.Date:
                    RepositoryItemDateEdit dateEdit = new RepositoryItemDateEdit();

                    if (!string.IsNullOrEmpty(config.Format))
                    {
                        dateEdit.Mask.EditMask = config.Format;
                    }

                    if (config.ReadOnly)
                    {
                        // Read-only date columns lose their drop-down button, so no calendar can
                        // be opened.
                        dateEdit.Buttons.Clear();
                    }

                    column.ColumnEdit = dateEdit;
                    break;
                case ColumnControlType.Check:
                    RepositoryItemCheckEdit checkEdit = new RepositoryItemCheckEdit();
                    // The checked and unchecked values must have the same type as the data in the
                    // column. Numeric XML types get 1/0 of that type (int or decimal), and
                    // everything else gets the strings "1"/"0".
                    if (config.XmlDataType == "int" || config.XmlDataType == "decimal")
                    {
                        checkEdit.ValueChecked = Convert.ChangeType(1, config.DataType);
                        checkEdit.ValueUnchecked = Convert.ChangeType(0, config.DataType);
                    }
                    else
                    {
                        checkEdit.ValueChecked = "1";
                        checkEdit.ValueUnchecked = "0";
                    }

                    column.ColumnEdit = checkEdit;
                    break;
                case ColumnControlType.Combobox:
                    RepositoryItemComboBox comboboxEdit = new RepositoryItemComboBox();
                    column.ColumnEdit = comboboxEdit;
                    break;
                case ColumnControlType.Lookup:
                    RepositoryItemLookUpEdit lookupEdit = new RepositoryItemLookUpEdit();
                    lookupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    lookupEdit.NullText = string.Empty;
                    // Only a NAME column is shown, with no header or footer. The bound list must
                    // provide NAME for display and VALUE as the value stored in the cell.
                    lookupEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]{new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME")});
                    lookupEdit.ShowFooter = false;
                    lookupEdit.ShowHeader = false;
                    lookupEdit.DisplayMember = "NAME";
                    lookupEdit.ValueMember = "VALUE";
                    column.ColumnEdit = lookupEdit;
                    break;
                case ColumnControlType.ImageCombobox:
                    RepositoryItemImageComboBox imagecomboboxEdit = new RepositoryItemImageComboBox();
                    if (config.ReadOnly)
                    {
                        // Read-only image combo columns show the image and text without a
                        // drop-down button.
                        imagecomboboxEdit.Buttons.Clear();
                    }
                    column.ColumnEdit = imagecomboboxEdit;
                    break;
                case ColumnControlType.Hyperlink:
                    RepositoryItemHyperLinkEdit hyperlinkEdit = new RepositoryItemHyperLinkEdit();
                    if (config.NullText != null)
                    {
                        hyperlinkEdit.NullText = config.NullText;
                    }
                    column.ColumnEdit = hyperlinkEdit;
                    break;
                case ColumnControlType.ButtonEdit:
                    RepositoryItemButtonEdit buttonEdit = new RepositoryItemButtonEdit();
                    if (config.NullText != null)
                    {
                        buttonEdit.NullText = config.NullText;
                    }
                    column.ColumnEdit = buttonEdit;
                    break;

            }

            // An aggregate type outside these cases leaves the summary type at its default.
            switch (config.AggregateType)
            {
                case ColumnAggregateType.AVG:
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

            // Wraps the column format into a composite format string; Format "N2" gives "{0:N2}",
            // so a Sum of 1234.5 shows as 1,234.50 under the current culture.
            column.SummaryItem.DisplayFormat = "{0:" + config.Format + "}";
            gridView.Columns.Add(column);


        }

        /// <summary>
        /// Cells merge only when every visible merge column to the left of the tested column holds
        /// equal values in both rows, so a right-hand column never merges across a boundary of a
        /// column before it. Values are compared by value, whatever their type.
        /// </summary>
        private bool TestMerge(int row1, int row2, GridColumn testColumn, GridView gridView)
        {
            // Hidden merge columns are skipped, and the check uses visible positions, so moving
            // columns at runtime changes which columns constrain each other. For example, with
            // merge columns Region at index 0 and City at index 1, two City cells merge only if
            // both rows share a Region; Region has no merge column to its left, so it returns
            // true.
            foreach (GridColumn column in _allowMergeColumns)
            {
                if (column.Visible)
                {
                    if (column.VisibleIndex < testColumn.VisibleIndex)
                    {
                        object value1 = gridView.GetRowCellValue(row1, column);
                        object value2 = gridView.GetRowCellValue(row2, column);

                        if (!object.Equals(value1, value2))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        public void Refresh(DataTable table)
        {
            // Binds the table's DefaultView rather than the table itself, so any Sort or RowFilter
            // set on that view carries over. A null table throws here before the grid is touched.
            _gridControl.DataSource = table.DefaultView;
            _gridControl.RefreshDataSource();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// With disposing false (from the finalizer) no managed objects are touched, because they
        /// may already have been finalized.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (_gridControl != null)
                    {
                        // Disposes the control the caller supplied, including the view that
                        // BuildNormalGrid installed in it.
                        _gridControl.Dispose();
                        this._gridControl = null;
                    }


                    if (_columnConfigs != null)
                    {
                        // Clears the list object the caller passed in, not a private copy.
                        _columnConfigs.Clear();
                        _columnConfigs = null;
                    }

                    if (_allowMergeColumns != null)
                    {
                        // Releases the references to the merge columns, which belong to the view
                        // that was just disposed with the grid control.
                        _allowMergeColumns.Clear();
                        _allowMergeColumns = null;
                    }
                }
            }
        }

        ~NormalGridColumnConverter()
        {
            // Only runs if Dispose was never called, since Dispose suppresses finalization.
            Dispose(false);
        }
    }
}
