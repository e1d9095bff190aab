// Stand-in for the DevExpress WinForms controls: grid views that lay a data grid out from their columns (DevExpress.XtraGrid.Views.Base, .Grid).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates DevExpress grid views on top of a standard WinForms DataGridView held by a
    /// GridHost. When a ColumnView is attached to a host and a data source, it rebuilds the
    /// DataGridView's columns from its own GridColumn list, choosing a check box, combo, link,
    /// button or text column from each column's repository editor. It rebuilds them again whenever
    /// the columns or options change, and GridView's option objects call back into the view from
    /// each setter they track. Row handles are read as positions of the binding context's currency
    /// manager, and cell values are read and written through the property descriptors of the row
    /// objects. A footer grid owned by the host shows the column summaries and follows the main
    /// grid's column widths.
    /// </summary>
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    /// <summary>A view of a grid control.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public GridControl GridControl
        {
            get { return _gridControl; }
            set { SetGridControl(value); }
        }

        public string Name { get; set; }

        internal bool IsDisposed { get; private set; }

        internal virtual void SetGridControl(GridControl gridControl)
        {
            _gridControl = gridControl;
        }

        /// <summary>
        /// An empty body in this stub, so nothing is deferred between BeginInit and EndInit;
        /// DevExpress's view locks its updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            IsDisposed = true;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A check box cell over a field of any type: it shows the column's TrueValue as ticked and
    /// writes TrueValue or FalseValue back (Mono's own cell compares only booleans).
    /// </summary>
    internal sealed class CheckEditCell : DataGridViewCheckBoxCell
    {
        /// <summary>Mono paints the cell from its value: the field's value shows as a boolean.</summary>
        protected override object GetValue(int rowIndex)
        {
            return IsChecked(base.GetValue(rowIndex));
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return IsChecked(value);
        }

        private object IsChecked(object value)
        {
            var column = OwningColumn as DataGridViewCheckBoxColumn;
            if (column == null || column.TrueValue == null || value is bool) return value;
            return Equals(Convert.ToString(value), Convert.ToString(column.TrueValue));
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            var column = OwningColumn as DataGridViewCheckBoxColumn;
            if (column == null || column.TrueValue == null) return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            bool isChecked = formattedValue is bool ? (bool)formattedValue : formattedValue is CheckState && (CheckState)formattedValue == CheckState.Checked;
            return isChecked ? column.TrueValue : column.FalseValue;
        }
    }

    /// <summary>
    /// A view with columns. Bound to a grid host, it makes one data grid column per view column,
    /// and its row handles are the positions of the data source's currency manager.
    /// </summary>
    public class ColumnView : BaseView
    {
        private sealed class ComboEntry
        {
            public object Value { get; set; }
            public string Text { get; set; }
        }

        /// <summary>A combo cell that shows the text of its value's entry and writes the chosen entry's value (Mono's shows and writes the text).</summary>
        private sealed class ComboEditCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                var entry = ((List<ComboEntry>)DataSource).FirstOrDefault(item => Equals(item.Value, value));
                return entry != null ? entry.Text : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var entry = ((List<ComboEntry>)DataSource).FirstOrDefault(item => item.Text == Convert.ToString(formattedValue));
                return entry != null ? entry.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ((ComboBox)DataGridView.EditingControl).SelectedIndex = ((List<ComboEntry>)DataSource).FindIndex(item => item.Text == Convert.ToString(initialFormattedValue));
            }
        }

        private GridColumnCollection _columns;
        private GridHost _host;
        private object _source;
        private bool _building;

        public ColumnView()
        {
            _columns = CreateColumnCollection();
        }

        public GridColumnCollection Columns
        {
            get { return _columns; }
        }

        /// <summary>
        /// Only stored: this stub never filters the rows, unlike DevExpress, where this switches
        /// the view's active filter on and off.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;

        public event CancelEventHandler ShowingEditor;

        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        /// <summary>The focused row: the position of the data source's currency manager, negative without a row.</summary>
        public int FocusedRowHandle
        {
            get
            {
                var manager = Manager;
                if (manager != null) return manager.Count > 0 && manager.Position >= 0 ? manager.Position : GridControl.InvalidRowHandle;
                var cell = _host == null ? null : _host.Grid.CurrentCell;
                return cell == null ? GridControl.InvalidRowHandle : cell.RowIndex;
            }
            set
            {
                var manager = Manager;
                if (manager != null && value >= 0 && value < manager.Count)
                {
                    manager.Position = value;
                }
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                var cell = _host == null ? null : _host.Grid.CurrentCell;
                return cell == null ? null : cell.OwningColumn.Tag as GridColumn;
            }
        }

        /// <summary>The number of data rows.</summary>
        internal int RowCount
        {
            get { return Rows.Count; }
        }

        internal object GetRow(int rowHandle)
        {
            var rows = Rows;
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            var rowView = GetRow(rowHandle) as DataRowView;
            return rowView == null ? null : rowView.Row;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            var property = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return property == null ? null : property.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            var property = TypeDescriptor.GetProperties(row).Find(column.FieldName, true);
            if (property != null) property.SetValue(row, value ?? DBNull.Value);
        }

        /// <summary>Commits the value being edited; false when it does not validate.</summary>
        public bool ValidateEditor()
        {
            if (_host == null || !_host.Grid.IsCurrentCellInEditMode) return true;
            return _host.Grid.EndEdit();
        }

        internal void RefreshData()
        {
            if (_host == null) return;
            _host.Grid.Invalidate();
            UpdateFooter();
        }

        /// <summary>Adds a column for every field of the data source.</summary>
        internal void PopulateColumns()
        {
            var properties = ListBindingHelper.GetListItemProperties(_source);
            _building = true;
            try
            {
                foreach (PropertyDescriptor property in properties)
                {
                    if (typeof(IList).IsAssignableFrom(property.PropertyType)) continue;
                    _columns.Add(new GridColumn { FieldName = property.Name, Caption = property.DisplayName, VisibleIndex = _columns.Count });
                }
            }
            finally
            {
                _building = false;
            }
            OnColumnsChanged();
        }

        internal virtual GridColumnCollection CreateColumnCollection()
        {
            return new GridColumnCollection(this);
        }

        internal int NextVisibleIndex()
        {
            int next = 0;
            foreach (var column in _columns)
            {
                if (column.VisibleIndex >= next) next = column.VisibleIndex + 1;
            }
            return next;
        }

        internal CurrencyManager Manager
        {
            get { return _host == null ? null : GridControl.GetManager(_host.Grid, _source); }
        }

        private IList Rows
        {
            get
            {
                var manager = Manager;
                if (manager != null) return manager.List;
                return _source == null ? new object[0] : (ListBindingHelper.GetList(_source) as IList ?? new object[0]);
            }
        }

        internal DataGridView Grid
        {
            get { return _host == null ? null : _host.Grid; }
        }

        /// <summary>Shows this view's columns and the given rows in the host.</summary>
        internal void Attach(GridHost host, object source)
        {
            if (_host != host)
            {
                Detach();
                _host = host;
                Hook(host.Grid);
            }
            _source = source;
            var grid = host.Grid;
            _building = true;
            try
            {
                if (_columns.Count == 0 && source != null) PopulateColumns();
            }
            finally
            {
                _building = false;
            }
            if (!Equals(grid.DataSource, source))
            {
                grid.DataSource = null;
                BuildColumns();
                ApplySort();
                grid.DataSource = source;
            }
            else
            {
                BuildColumns();
                ApplySort();
            }
            ApplyOptions();
            UpdateFooter();
        }

        internal void Detach()
        {
            if (_host == null) return;
            Unhook(_host.Grid);
            _host = null;
        }

        internal void OnColumnsChanged()
        {
            if (_building || _host == null) return;
            BuildColumns();
            UpdateFooter();
        }

        /// <summary>The options changed: the grid follows.</summary>
        internal void OnOptionsChanged()
        {
            if (_host == null) return;
            ApplyOptions();
            BuildColumns();
            UpdateFooter();
        }

        protected override void Dispose(bool disposing)
        {
            Detach();
            base.Dispose(disposing);
        }

        /// <summary>The columns in the order they show.</summary>
        internal virtual IEnumerable<GridColumn> OrderedColumns()
        {
            return _columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex)
                .Concat(_columns.Where(c => c.VisibleIndex < 0));
        }

        /// <summary>Whether a column shows; a banded view also hides the columns of hidden bands.</summary>
        internal virtual bool IsColumnShown(GridColumn column)
        {
            return column.VisibleIndex >= 0;
        }

        internal virtual string GetHeaderText(GridColumn column)
        {
            return column.Caption;
        }

        internal virtual bool IsColumnFrozen(GridColumn column)
        {
            return false;
        }

        internal virtual bool Editable
        {
            get { return true; }
        }

        internal virtual bool AllowSort
        {
            get { return true; }
        }

        internal virtual bool ShowFooter
        {
            get { return false; }
        }

        internal virtual void ApplyOptions()
        {
            if (_host != null) _host.Grid.ReadOnly = !Editable;
        }

        internal virtual IEnumerable<GridColumnSortInfo> SortColumns()
        {
            return new GridColumnSortInfo[0];
        }

        private void ApplySort()
        {
            var sorts = SortColumns().Where(s => s.Column != null && s.SortOrder != DevExpress.Data.ColumnSortOrder.None).ToList();
            if (sorts.Count == 0) return;
            var list = ListBindingHelper.GetList(_source) as IBindingListView;
            if (list == null) return;
            var properties = ListBindingHelper.GetListItemProperties(_source);
            var parts = sorts.Where(s => properties.Find(s.Column.FieldName, true) != null)
                .Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? " DESC" : " ASC")).ToList();
            var view = list as DataView;
            if (view != null && parts.Count > 0) view.Sort = string.Join(", ", parts);
        }

        private void BuildColumns()
        {
            if (_host == null) return;
            var grid = _host.Grid;
            if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
            var properties = ListBindingHelper.GetListItemProperties(_source);
            // Mono binds the rows again on each added column; an editor opened on enter meanwhile is left
            // over the cell by the next binding, bound to no cell, so what is typed in it reaches no row.
            var editMode = grid.EditMode;
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.Columns.Clear();
            foreach (var column in OrderedColumns())
            {
                var property = properties.Find(column.FieldName, true);
                grid.Columns.Add(CreateGridColumn(column, property == null ? null : property.PropertyType, property != null));
            }
            grid.EditMode = editMode;
            grid.AutoSizeColumnsMode = AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // Mono sizes the headers to one line: headers of several lines (band captions) get their height here.
            var font = grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font;
            var texts = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText ?? string.Empty).Where(t => t.Contains("\n")).ToList();
            if (texts.Count > 0)
            {
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grid.ColumnHeadersHeight = texts.Max(t => TextRenderer.MeasureText(t, font).Height) + 8;
            }
        }

        internal virtual bool AutoWidth
        {
            get { return false; }
        }

        private DataGridViewColumn CreateGridColumn(GridColumn column, Type fieldType, bool bound)
        {
            DataGridViewColumn gridColumn;
            var edit = column.ColumnEdit;
            bool readOnly = column.OptionsColumn.ReadOnly || (edit != null && edit.ReadOnly) || !Editable;
            var check = edit as RepositoryItemCheckEdit;
            var imageCombo = edit as RepositoryItemImageComboBox;
            var lookUp = edit as RepositoryItemLookUpEditBase;
            if (check != null)
            {
                gridColumn = new DataGridViewCheckBoxColumn
                {
                    CellTemplate = new CheckEditCell(),
                    TrueValue = Normalize(check.ValueChecked, fieldType),
                    FalseValue = Normalize(check.ValueUnchecked, fieldType)
                };
            }
            // An image combo without items shows its values as text, and keeps them.
            else if ((imageCombo != null && imageCombo.Items.Count > 0) || lookUp != null)
            {
                var entries = new List<ComboEntry>();
                if (imageCombo != null)
                {
                    foreach (var item in imageCombo.Items) entries.Add(new ComboEntry { Value = Normalize(item.Value, fieldType), Text = item.ToString() });
                }
                else
                {
                    foreach (var row in lookUp.GetRows())
                    {
                        var display = RepositoryItemLookUpEditBase.GetMemberValue(row, lookUp.ResolvedDisplayMember);
                        entries.Add(new ComboEntry
                        {
                            Value = Normalize(RepositoryItemLookUpEditBase.GetMemberValue(row, lookUp.ValueMember), fieldType),
                            Text = display == null ? string.Empty : display.ToString()
                        });
                    }
                }
                var combo = new DataGridViewComboBoxColumn
                {
                    CellTemplate = new ComboEditCell(),
                    DataSource = entries,
                    ValueMember = "Value",
                    DisplayMember = "Text",
                    DisplayStyle = readOnly ? DataGridViewComboBoxDisplayStyle.Nothing : DataGridViewComboBoxDisplayStyle.DropDownButton,
                    FlatStyle = FlatStyle.Flat
                };
                if (fieldType != null) combo.ValueType = fieldType;
                gridColumn = combo;
            }
            else if (edit is RepositoryItemHyperLinkEdit)
            {
                gridColumn = new DataGridViewLinkColumn();
            }
            else if (edit != null && edit.GetType() == typeof(RepositoryItemButtonEdit))
            {
                // A button column without a field shows its NullText on every button.
                var buttonEdit = (RepositoryItemButtonEdit)edit;
                gridColumn = new DataGridViewButtonColumn { Text = buttonEdit.NullText, UseColumnTextForButtonValue = !bound, FlatStyle = FlatStyle.Flat };
            }
            else
            {
                gridColumn = new DataGridViewTextBoxColumn();
            }
            if (bound) gridColumn.DataPropertyName = column.FieldName;
            gridColumn.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
            gridColumn.HeaderText = GetHeaderText(column);
            gridColumn.Tag = column;
            gridColumn.Visible = IsColumnShown(column);
            gridColumn.ReadOnly = readOnly;
            // Check box columns are never sortable in this stub, while DevExpress sorts boolean
            // columns like any other.
            gridColumn.SortMode = AllowSort && !(gridColumn is DataGridViewCheckBoxColumn) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            if (column.Width > 0) gridColumn.Width = column.Width;
            if (IsColumnFrozen(column)) gridColumn.Frozen = true;
            var format = column.DisplayFormat.CellFormat;
            if (string.IsNullOrEmpty(format) && edit != null) format = edit.DisplayFormat.CellFormat;
            var dateEdit = edit as RepositoryItemDateEdit;
            if (dateEdit != null) format = dateEdit.DatePattern;
            if (!string.IsNullOrEmpty(format)) gridColumn.DefaultCellStyle.Format = format;
            if (column.AppearanceCell.Options.UseTextOptions) gridColumn.DefaultCellStyle.Alignment = column.AppearanceCell.TextOptions.ToCellAlignment();
            else if (edit is RepositoryItemSpinEdit) gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (column.AppearanceHeader.Options.UseTextOptions) gridColumn.HeaderCell.Style.Alignment = column.AppearanceHeader.TextOptions.ToCellAlignment();
            if (!column.AppearanceCell.ForeColor.IsEmpty) gridColumn.DefaultCellStyle.ForeColor = column.AppearanceCell.ForeColor;
            if (column.AppearanceCell.Font != null) gridColumn.DefaultCellStyle.Font = column.AppearanceCell.Font;
            gridColumn.DefaultCellStyle.NullValue = edit is RepositoryItemTextEdit ? ((RepositoryItemTextEdit)edit).NullText : string.Empty;
            if (gridColumn is DataGridViewCheckBoxColumn) gridColumn.DefaultCellStyle.NullValue = false;
            return gridColumn;
        }

        /// <summary>A value in the type of the field it is compared with (enum values as numbers).</summary>
        private static object Normalize(object value, Type type)
        {
            if (value == null || type == null) return value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value)) return value;
            try
            {
                if (value is Enum) value = Convert.ToInt64(value);
                if (type == typeof(string)) return Convert.ToString(value);
                return Convert.ChangeType(value, type);
            }
            catch (Exception)
            {
                return value;
            }
        }

        private void Hook(DataGridView grid)
        {
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CellValidating += OnCellValidating;
            grid.CellEndEdit += OnCellEndEdit;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.DataError += OnDataError;
            grid.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
            grid.CellValueChanged += OnCellValueChanged;
            grid.DataBindingComplete += OnDataBindingComplete;
            grid.ColumnWidthChanged += OnColumnWidthChanged;
        }

        private void Unhook(DataGridView grid)
        {
            grid.CellBeginEdit -= OnCellBeginEdit;
            grid.CellValidating -= OnCellValidating;
            grid.CellEndEdit -= OnCellEndEdit;
            grid.CellFormatting -= OnCellFormatting;
            grid.CellPainting -= OnCellPainting;
            grid.DataError -= OnDataError;
            grid.CurrentCellDirtyStateChanged -= OnCurrentCellDirtyStateChanged;
            grid.CellValueChanged -= OnCellValueChanged;
            grid.DataBindingComplete -= OnDataBindingComplete;
            grid.ColumnWidthChanged -= OnColumnWidthChanged;
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (!grid.IsCurrentCellInEditMode || ValidatingEditor == null) return;
            var cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            var args = new BaseContainerValidateEditorEventArgs(ToEditorValue(cell, e.FormattedValue));
            // The handlers' answers are never read back, so setting Valid to false, an ErrorText
            // or a new Value changes nothing here; DevExpress rejects the value and keeps the
            // editor open when Valid is false.
            ValidatingEditor(this, args);
        }

        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.RowIndex < grid.Rows.Count) grid.Rows[e.RowIndex].ErrorText = string.Empty;
        }

        /// <summary>The value an editor holds: the check box's or combo entry's value, else the typed text.</summary>
        private static object ToEditorValue(DataGridViewCell cell, object formattedValue)
        {
            var check = cell as DataGridViewCheckBoxCell;
            if (check != null)
            {
                bool isChecked = formattedValue is bool ? (bool)formattedValue : formattedValue is CheckState && (CheckState)formattedValue == CheckState.Checked;
                var column = (DataGridViewCheckBoxColumn)cell.OwningColumn;
                return isChecked ? column.TrueValue ?? true : column.FalseValue ?? false;
            }
            var combo = cell as DataGridViewComboBoxCell;
            if (combo != null)
            {
                var entries = ((DataGridViewComboBoxColumn)cell.OwningColumn).DataSource as List<ComboEntry>;
                var entry = entries == null ? null : entries.FirstOrDefault(item => item.Text == Convert.ToString(formattedValue));
                return entry == null ? formattedValue : entry.Value;
            }
            // Typed text becomes a value of the column's type where it parses.
            try
            {
                return cell.ParseFormattedValue(formattedValue, cell.InheritedStyle, null, null);
            }
            catch (Exception)
            {
                return formattedValue;
            }
        }

        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            var grid = (DataGridView)sender;
            if (grid.IsCurrentCellDirty && (grid.CurrentCell is DataGridViewCheckBoxCell || grid.CurrentCell is DataGridViewComboBoxCell))
            {
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            UpdateFooter();
        }

        private void OnDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            UpdateFooter();
        }

        private void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the editor cannot show (one missing from a combo's list) is shown blank.
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 || (e.Context & DataGridViewDataErrorContexts.Parsing) != 0)
            {
                var grid = (DataGridView)sender;
                if (e.RowIndex >= 0) grid.Rows[e.RowIndex].ErrorText = e.Exception == null ? string.Empty : e.Exception.Message;
            }
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            var footer = _host == null ? null : _host.Footer;
            if (footer != null && footer.Visible && e.Column.Index < footer.Columns.Count)
            {
                footer.Columns[e.Column.Index].Width = e.Column.Width;
                _host.SyncFooterScroll();
            }
        }

        internal virtual void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        internal virtual void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>Shows the column summaries in the footer row.</summary>
        internal void UpdateFooter()
        {
            if (_host == null) return;
            var grid = _host.Grid;
            var footer = _host.Footer;
            bool show = ShowFooter && _columns.Any(c => c.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None);
            footer.Visible = show;
            if (!show) return;
            var rows = Rows;
            footer.Columns.Clear();
            footer.RowHeadersVisible = grid.RowHeadersVisible;
            footer.RowHeadersWidth = grid.RowHeadersWidth;
            var texts = new List<object>();
            foreach (DataGridViewColumn gridColumn in grid.Columns)
            {
                footer.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Width = gridColumn.Width,
                    Visible = gridColumn.Visible,
                    Frozen = gridColumn.Frozen,
                    DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight }
                });
                var column = gridColumn.Tag as GridColumn;
                var item = column == null ? null : column.SummaryItem;
                if (item == null || item.SummaryType == DevExpress.Data.SummaryItemType.None)
                {
                    texts.Add(string.Empty);
                    continue;
                }
                var field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
                var values = new List<object>();
                for (int i = 0; i < rows.Count; i++) values.Add(GetRowCellValue(i, field));
                texts.Add(item.Calculate(values));
            }
            if (footer.Columns.Count > 0) footer.Rows.Add(texts.ToArray());
            footer.Height = footer.RowTemplate.Height + 2;
            _host.SyncFooterScroll();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridOptionsBehavior
    {
        private readonly Action _changed;
        private bool _editable = true;

        internal GridOptionsBehavior(Action changed)
        {
            _changed = changed;
        }

        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; _changed(); }
        }
    }

    public class GridOptionsCustomization
    {
        private readonly Action _changed;
        private bool _allowSort = true;

        internal GridOptionsCustomization(Action changed)
        {
            _changed = changed;
        }

        public bool AllowFilter { get; set; } = true;

        public bool AllowSort
        {
            get { return _allowSort; }
            set { _allowSort = value; _changed(); }
        }
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        private readonly Action _changed;
        private bool _enableAppearanceFocusedRow = true;

        internal GridOptionsSelection(Action changed)
        {
            _changed = changed;
        }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool EnableAppearanceFocusedRow
        {
            get { return _enableAppearanceFocusedRow; }
            set { _enableAppearanceFocusedRow = value; _changed(); }
        }
    }

    public class GridOptionsView
    {
        private readonly Action _changed;
        private bool _allowCellMerge;
        private bool _columnAutoWidth = true;
        private bool _showColumnHeaders = true;
        private bool _showFooter;

        internal GridOptionsView(Action changed)
        {
            _changed = changed;
        }

        public bool AllowCellMerge
        {
            get { return _allowCellMerge; }
            set { _allowCellMerge = value; _changed(); }
        }

        public bool ColumnAutoWidth
        {
            get { return _columnAutoWidth; }
            set { _columnAutoWidth = value; _changed(); }
        }

        public bool ShowColumnHeaders
        {
            get { return _showColumnHeaders; }
            set { _showColumnHeaders = value; _changed(); }
        }

        public bool ShowFooter
        {
            get { return _showFooter; }
            set { _showFooter = value; _changed(); }
        }

        /// <summary>
        /// These four are only stored: this stub never draws a group panel, auto filter row or
        /// filter panel, whereas DevExpress shows a group panel by default.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public enum ScrollStyleFlags { None, LiveVertScroll, LiveHorzScroll, Default }

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, bool merge)
        {
            RowHandle1 = rowHandle1;
            RowHandle2 = rowHandle2;
            Column = column;
            Merge = merge;
        }

        public int RowHandle1 { get; private set; }
        public int RowHandle2 { get; private set; }
        public GridColumn Column { get; private set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>A grid view: options, merged cells, row styles and a summary footer.</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
            Action changed = OnOptionsChanged;
            OptionsBehavior = new GridOptionsBehavior(changed);
            OptionsCustomization = new GridOptionsCustomization(changed);
            OptionsDetail = new GridOptionsDetail();
            OptionsMenu = new GridOptionsMenu();
            OptionsSelection = new GridOptionsSelection(changed);
            OptionsView = new GridOptionsView(changed);
        }

        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }

        public event CellMergeEventHandler CellMerge;

        public event RowStyleEventHandler RowStyle;

        internal override bool Editable
        {
            get { return OptionsBehavior.Editable; }
        }

        internal override bool AllowSort
        {
            get { return OptionsCustomization.AllowSort; }
        }

        internal override bool ShowFooter
        {
            get { return OptionsView.ShowFooter; }
        }

        internal override bool AutoWidth
        {
            get { return OptionsView.ColumnAutoWidth; }
        }

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            var grid = Grid;
            if (grid == null) return;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders || HasBandHeaders;
            grid.SelectionMode = OptionsSelection.EnableAppearanceFocusedRow && !Editable ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = false;
        }

        internal virtual bool HasBandHeaders
        {
            get { return false; }
        }

        /// <summary>Whether two rows' cells of a column show as one: equal text unless a CellMerge handler decides.</summary>
        private bool IsMerged(int row1, int row2, GridColumn column)
        {
            if (!OptionsView.AllowCellMerge || column == null || column.OptionsColumn.AllowMerge == DefaultBoolean.False) return false;
            if (row1 < 0 || row2 >= RowCount) return false;
            var value1 = GetRowCellValue(row1, column);
            var value2 = GetRowCellValue(row2, column);
            var args = new CellMergeEventArgs(row1, row2, column, Equals(Convert.ToString(value1), Convert.ToString(value2)));
            CellMerge?.Invoke(this, args);
            // The handler's Merge is taken as it stands and Handled is never read; DevExpress
            // applies a handler's Merge only when the handler also sets Handled to true, and
            // otherwise compares the cells itself.
            return args.Merge;
        }

        internal override void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var grid = (DataGridView)sender;
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (RowStyle != null)
            {
                var appearance = new AppearanceObject();
                RowStyle(this, new RowStyleEventArgs(e.RowIndex, appearance));
                // Only ForeColor and Font reach the cell; DevExpress also paints the row with the
                // handler's other appearance settings, such as BackColor.
                if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
                if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
            }
            // A cell merged with the one above shows no text of its own.
            if (!(grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
            if (e.RowIndex > 0 && IsMerged(e.RowIndex - 1, e.RowIndex, column))
            {
                e.Value = string.Empty;
                e.FormattingApplied = true;
            }
        }

        internal override void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !OptionsView.AllowCellMerge) return;
            var grid = (DataGridView)sender;
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            // A cell merged with the one below draws no bottom border.
            if (e.RowIndex + 1 < grid.Rows.Count && IsMerged(e.RowIndex, e.RowIndex + 1, column))
            {
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            }
        }
    }
}
