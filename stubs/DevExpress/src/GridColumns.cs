// Stand-in for the DevExpress WinForms controls: grid columns, summaries and the level tree (DevExpress.XtraGrid, .Columns).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    /// <summary>
    /// This stub offers only AllowMerge and ReadOnly, each of which makes the owning column report
    /// a change; the DevExpress OptionsColumn has many more options, such as AllowEdit and
    /// AllowSort.
    /// </summary>
    public class OptionsColumn
    {
        private readonly GridColumn _owner;
        private DefaultBoolean _allowMerge;
        private bool _readOnly;

        internal OptionsColumn(GridColumn owner)
        {
            _owner = owner;
        }

        public DefaultBoolean AllowMerge
        {
            get { return _allowMerge; }
            set { _allowMerge = value; _owner.OnChanged(); }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; _owner.OnChanged(); }
        }
    }

    /// <summary>A column of a grid view: the field it shows, how, and where.</summary>
    public class GridColumn
    {
        private string _caption;
        private string _fieldName = string.Empty;
        private int _visibleIndex = -1;
        private int _width;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn(this);
            SummaryItem = new GridSummaryItem();
        }

        /// <summary>The view the column belongs to.</summary>
        internal ColumnView View { get; set; }

        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public GridSummaryItem SummaryItem { get; private set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        public string Caption
        {
            get { return _caption ?? _fieldName; }
            set { _caption = value; OnChanged(); }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; OnChanged(); }
        }

        /// <summary>The position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value < 0 ? -1 : value; OnChanged(); }
        }

        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View == null ? 0 : View.NextVisibleIndex()) : -1;
            }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; OnChanged(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return _columnEdit; }
            set
            {
                if (_columnEdit != null) _columnEdit.Changed -= OnEditChanged;
                _columnEdit = value;
                if (_columnEdit != null) _columnEdit.Changed += OnEditChanged;
                OnChanged();
            }
        }

        private void OnEditChanged(object sender, EventArgs e)
        {
            OnChanged();
        }

        internal void OnChanged()
        {
            if (View != null) View.OnColumnsChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        internal GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        /// <summary>The column showing the given field (or of the given name), null if none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (var column in this)
                {
                    if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return column;
                }
                foreach (var column in this)
                {
                    if (column.Name == fieldName) return column;
                }
                return null;
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            _view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var column in this) column.View = null;
            base.ClearItems();
            _view.OnColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A footer summary of a column.</summary>
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        /// <summary>The summary of the given values as text.</summary>
        internal string Calculate(IList<object> values)
        {
            object result = null;
            var numbers = new List<decimal>();
            foreach (var value in values)
            {
                if (value == null || value is DBNull) continue;
                decimal number;
                if (value is IConvertible && decimal.TryParse(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture),
                    System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    numbers.Add(number);
                }
            }
            switch (SummaryType)
            {
                case SummaryItemType.Count: result = values.Count; break;
                case SummaryItemType.Sum: result = Sum(numbers); break;
                case SummaryItemType.Min: result = numbers.Count == 0 ? (object)null : Min(numbers); break;
                case SummaryItemType.Max: result = numbers.Count == 0 ? (object)null : Max(numbers); break;
                case SummaryItemType.Average: result = numbers.Count == 0 ? (object)null : Sum(numbers) / numbers.Count; break;
                default: return string.Empty;
            }
            if (result == null) return string.Empty;
            try
            {
                return string.IsNullOrEmpty(DisplayFormat) ? result.ToString() : string.Format(DisplayFormat, result);
            }
            catch (FormatException)
            {
                return result.ToString();
            }
        }

        private static decimal Sum(List<decimal> numbers)
        {
            decimal sum = 0m;
            foreach (var number in numbers) sum += number;
            return sum;
        }

        private static decimal Min(List<decimal> numbers)
        {
            decimal min = numbers[0];
            foreach (var number in numbers) min = Math.Min(min, number);
            return min;
        }

        private static decimal Max(List<decimal> numbers)
        {
            decimal max = numbers[0];
            foreach (var number in numbers) max = Math.Max(max, number);
            return max;
        }
    }

    /// <summary>A detail level: the relation it follows and the view that shows its rows.</summary>
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection(null);
        }

        internal GridLevelTree Tree { get; set; }

        public GridLevelNodeCollection Nodes { get; private set; }

        public string RelationName
        {
            get { return _relationName; }
            set { _relationName = value; if (Tree != null) Tree.OnChanged(); }
        }

        public BaseView LevelTemplate
        {
            get { return _levelTemplate; }
            set { _levelTemplate = value; if (Tree != null) Tree.OnChanged(); }
        }

        private string _relationName;
        private BaseView _levelTemplate;
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        private readonly GridLevelTree _tree;

        internal GridLevelNodeCollection(GridLevelTree tree)
        {
            _tree = tree;
        }

        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (var node in nodes) Add(node);
        }

        protected override void InsertItem(int index, GridLevelNode item)
        {
            item.Tree = _tree;
            base.InsertItem(index, item);
            if (_tree != null) _tree.OnChanged();
        }
    }

    /// <summary>The master-detail levels of a grid control.</summary>
    public class GridLevelTree
    {
        private readonly GridControl _owner;

        internal GridLevelTree(GridControl owner)
        {
            _owner = owner;
            Nodes = new GridLevelNodeCollection(this);
        }

        public GridLevelNodeCollection Nodes { get; private set; }

        internal void OnChanged()
        {
            _owner.OnLevelTreeChanged();
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
            {
                if (!Contains(view)) Add(view);
            }
        }
    }
}
