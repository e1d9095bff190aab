// Stand-in for the DevExpress WinForms controls: the banded grid view, whose bands show as column headers (DevExpress.XtraGrid.Views.BandedGrid).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        /// <summary>The band that holds the column.</summary>
        internal GridBand OwnerBand { get; set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view)
        {
        }

        /// <summary>Adds a new column and returns it.</summary>
        public BandedGridColumn Add()
        {
            var column = new BandedGridColumn();
            Add(column);
            return column;
        }
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
    }

    /// <summary>A header over a group of columns; bands nest.</summary>
    public class GridBand
    {
        private string _caption = string.Empty;
        private FixedStyle _fixed;
        private bool _visible = true;

        public GridBand()
        {
            AppearanceHeader = new AppearanceObject();
            OptionsBand = new OptionsBand();
            Children = new GridBandCollection(null, this);
            Columns = new GridBandColumnCollection(this);
        }

        internal BandedGridView View { get; set; }
        internal GridBandCollection OwnerCollection { get; set; }
        internal GridBand ParentBand { get; set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
        public GridBandCollection Children { get; private set; }
        public GridBandColumnCollection Columns { get; private set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Changed(); }
        }

        public FixedStyle Fixed
        {
            get { return _fixed; }
            set { _fixed = value; Changed(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Changed(); }
        }

        internal void Changed()
        {
            if (View != null) View.OnColumnsChanged();
        }

        internal void SetView(BandedGridView view)
        {
            View = view;
            foreach (var child in Children) child.SetView(view);
        }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView _view;
        private readonly GridBand _parent;

        internal GridBandCollection(BandedGridView view, GridBand parent)
        {
            _view = view;
            _parent = parent;
        }

        /// <summary>Adds a new band and returns it.</summary>
        public GridBand Add()
        {
            var band = new GridBand();
            Add(band);
            return band;
        }

        protected override void InsertItem(int index, GridBand item)
        {
            // A band added under another parent moves there.
            if (item.OwnerCollection != null && item.OwnerCollection != this)
            {
                int old = item.OwnerCollection.IndexOf(item);
                if (old >= 0)
                {
                    item.OwnerCollection.RemoveAt(old);
                }
            }
            item.OwnerCollection = this;
            item.ParentBand = _parent;
            item.SetView(_view ?? (_parent == null ? null : _parent.View));
            base.InsertItem(index, item);
            item.Changed();
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand _band;

        internal GridBandColumnCollection(GridBand band)
        {
            _band = band;
        }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            item.OwnerBand = _band;
            base.InsertItem(index, item);
            _band.Changed();
        }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
    }

    /// <summary>A grid view whose columns stand under bands; the band captions show above the column captions.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
            SortInfo = new GridColumnSortInfoCollection();
        }

        public GridBandCollection Bands { get; private set; }

        public new BandedGridColumnCollection Columns
        {
            get { return (BandedGridColumnCollection)base.Columns; }
        }

        public GridColumnSortInfoCollection SortInfo { get; private set; }

        public ScrollStyleFlags ScrollStyle { get; set; }

        internal override GridColumnCollection CreateColumnCollection()
        {
            return new BandedGridColumnCollection(this);
        }

        internal override IEnumerable<GridColumnSortInfo> SortColumns()
        {
            return SortInfo;
        }

        internal override bool HasBandHeaders
        {
            get { return Bands.Count > 0; }
        }

        /// <summary>Band by band, depth first; columns outside the bands follow.</summary>
        internal override IEnumerable<GridColumn> OrderedColumns()
        {
            var ordered = new List<GridColumn>();
            foreach (var band in Bands) CollectColumns(band, ordered);
            // Columns outside every band are still shown after the banded ones here, while
            // DevExpress's banded view shows only columns placed in a band.
            var rest = base.OrderedColumns().Where(c => !ordered.Contains(c));
            return ordered.Concat(rest).ToList();
        }

        private void CollectColumns(GridBand band, List<GridColumn> ordered)
        {
            foreach (var column in band.Columns)
            {
                if (base.Columns.Contains(column) && !ordered.Contains(column)) ordered.Add(column);
            }
            foreach (var child in band.Children) CollectColumns(child, ordered);
        }

        internal override bool IsColumnShown(GridColumn column)
        {
            if (!base.IsColumnShown(column)) return false;
            var banded = column as BandedGridColumn;
            for (var band = banded == null ? null : banded.OwnerBand; band != null; band = band.ParentBand)
            {
                if (!band.Visible) return false;
            }
            return true;
        }

        internal override bool IsColumnFrozen(GridColumn column)
        {
            var banded = column as BandedGridColumn;
            var band = banded == null ? null : banded.OwnerBand;
            while (band != null && band.ParentBand != null) band = band.ParentBand;
            // Only a root band fixed Left freezes its columns here; a band fixed Right is neither
            // frozen nor kept at the right edge, unlike DevExpress.
            return band != null && band.Fixed == FixedStyle.Left;
        }

        /// <summary>The captions of the column's bands, outermost first, then the column caption when headers show.</summary>
        internal override string GetHeaderText(GridColumn column)
        {
            var parts = new List<string>();
            var banded = column as BandedGridColumn;
            for (var band = banded == null ? null : banded.OwnerBand; band != null; band = band.ParentBand)
            {
                if (!string.IsNullOrEmpty(band.Caption)) parts.Insert(0, band.Caption);
            }
            if ((OptionsView.ShowColumnHeaders || parts.Count == 0) && (parts.Count == 0 || parts[parts.Count - 1] != column.Caption))
            {
                parts.Add(column.Caption);
            }
            // Band captions are joined with line breaks into each column's own header text, which
            // ApplyOptions lets wrap. DevExpress instead draws each band as a separate header cell
            // spanning its columns.
            return string.Join("\n", parts);
        }

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            var grid = Grid;
            if (grid != null) grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }
    }
}
