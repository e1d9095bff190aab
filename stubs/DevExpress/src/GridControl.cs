// Stand-in for the DevExpress WinForms controls: the grid control, a host of data grid views (DevExpress.XtraGrid).
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>A data grid with a footer row below it; one view shows its rows.</summary>
    internal class GridHost : Panel
    {
        /// <summary>
        /// Mono's DataGridView leaves a cell it has removed (the row deleted, the list reset) as
        /// the current one and fails leaving it; such a cell is left without the event.
        /// </summary>
        private class RowsGrid : DataGridView
        {
            protected override void OnCellLeave(DataGridViewCellEventArgs e)
            {
                if (e.RowIndex < 0 || e.RowIndex >= Rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= Rows[e.RowIndex].Cells.Count) return;
                base.OnCellLeave(e);
            }
        }

        public GridHost()
        {
            Grid = new RowsGrid
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                EditMode = DataGridViewEditMode.EditOnEnter
            };
            Footer = new DataGridView
            {
                Dock = DockStyle.Bottom,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                ColumnHeadersVisible = false,
                ReadOnly = true,
                ScrollBars = ScrollBars.None,
                BackgroundColor = SystemColors.Control,
                BorderStyle = BorderStyle.None,
                Height = 24,
                Visible = false,
                TabStop = false
            };
            Footer.DefaultCellStyle.BackColor = SystemColors.Control;
            Footer.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
            Footer.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.Scroll += (sender, e) =>
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) SyncFooterScroll();
            };
        }

        public DataGridView Grid { get; private set; }
        public DataGridView Footer { get; private set; }

        public void SyncFooterScroll()
        {
            if (!Footer.Visible || Footer.Columns.Count == 0) return;
            try
            {
                Footer.HorizontalScrollingOffset = Grid.HorizontalScrollingOffset;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }
    }

    /// <summary>
    /// A grid: MainView shows DataSource's rows in a data grid; a level of the LevelTree whose
    /// relation the data has shows the focused row's detail rows below.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        private readonly GridHost _mainHost;
        private readonly Splitter _splitter;
        private readonly GridHost _detailHost;
        private object _dataSource;
        private BaseView _mainView;
        private ColumnView _detailView;
        private CurrencyManager _masterManager;
        private bool _showOnlyPredefinedDetails;

        public GridControl()
        {
            _mainHost = new GridHost { Dock = DockStyle.Fill };
            _detailHost = new GridHost { Dock = DockStyle.Bottom, Height = 150, Visible = false };
            _splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(_mainHost);
            Controls.Add(_splitter);
            Controls.Add(_detailHost);
            ViewCollection = new ViewRepositoryCollection();
            LevelTree = new GridLevelTree(this);
            var grid = _mainHost.Grid;
            grid.MouseClick += (sender, e) => OnMouseClick(Translate(grid, e));
            grid.MouseDoubleClick += (sender, e) => OnMouseDoubleClick(Translate(grid, e));
            grid.MouseDown += (sender, e) => OnMouseDown(Translate(grid, e));
            grid.MouseUp += (sender, e) => OnMouseUp(Translate(grid, e));
            grid.KeyDown += (sender, e) => OnKeyDown(e);
            grid.KeyUp += (sender, e) => OnKeyUp(e);
            grid.DoubleClick += (sender, e) => OnDoubleClick(e);
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 200); }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (_mainView == null && value != null) MainView = new GridView();
                BindViews();
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                var old = _mainView as ColumnView;
                if (old != null && !old.IsDisposed) old.Detach();
                _mainView = value;
                if (_mainView != null)
                {
                    _mainView.SetGridControl(this);
                    if (!ViewCollection.Contains(_mainView)) ViewCollection.Add(_mainView);
                }
                BindViews();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        public GridLevelTree LevelTree { get; private set; }

        public bool ShowOnlyPredefinedDetails
        {
            get { return _showOnlyPredefinedDetails; }
            set { _showOnlyPredefinedDetails = value; BindDetail(); }
        }

        /// <summary>
        /// Only stored in this stub and never read, so it has no effect on any menu; in DevExpress
        /// it sets the menu manager that the grid's menus use.
        /// </summary>
        public object MenuManager { get; set; }

        /// <summary>Reads the data source again and redraws rows and footers.</summary>
        public void RefreshDataSource()
        {
            var manager = GetManager(_mainHost.Grid, _dataSource);
            if (manager != null) manager.Refresh();
            var view = _mainView as ColumnView;
            if (view != null) view.RefreshData();
            if (_detailView != null) _detailView.RefreshData();
        }

        /// <summary>
        /// Empty in this stub, so setting DataSource or MainView before EndInit still binds at once
        /// through BindViews; DevExpress instead holds back the grid's initialization until
        /// EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BindViews();
        }

        internal void OnLevelTreeChanged()
        {
            BindDetail();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            HookMasterManager();
            // Data bound before the grid stood on a form shows its detail rows now.
            BindDetail();
        }

        private void BindViews()
        {
            var view = _mainView as ColumnView;
            if (view != null) view.Attach(_mainHost, _dataSource);
            HookMasterManager();
            BindDetail();
        }

        private void HookMasterManager()
        {
            var manager = GetManager(_mainHost.Grid, _dataSource);
            if (manager == _masterManager) return;
            if (_masterManager != null) _masterManager.PositionChanged -= OnMasterPositionChanged;
            _masterManager = manager;
            if (_masterManager != null) _masterManager.PositionChanged += OnMasterPositionChanged;
        }

        private void OnMasterPositionChanged(object sender, EventArgs e)
        {
            BindDetail();
        }

        internal static CurrencyManager GetManager(Control control, object dataSource)
        {
            if (dataSource == null || control.BindingContext == null) return null;
            try
            {
                return control.BindingContext[dataSource] as CurrencyManager;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>Shows the detail rows of the focused master row through the first level whose relation the data has.</summary>
        private void BindDetail()
        {
            // This stub shows a single detail level in a panel under the main grid, and that panel
            // follows the focused master row; DevExpress instead expands detail views inside the
            // master rows themselves.
            var table = GetTable(_dataSource);
            DataRelation relation = null;
            ColumnView template = null;
            if (table != null)
            {
                foreach (var node in LevelTree.Nodes)
                {
                    if (!string.IsNullOrEmpty(node.RelationName) && table.ChildRelations.Contains(node.RelationName))
                    {
                        relation = table.ChildRelations[node.RelationName];
                        template = node.LevelTemplate as ColumnView;
                        break;
                    }
                }
                if (relation == null && !_showOnlyPredefinedDetails && table.ChildRelations.Count > 0)
                {
                    relation = table.ChildRelations[0];
                }
            }
            if (relation == null)
            {
                if (_detailView != null) _detailView.Detach();
                _detailView = null;
                _detailHost.Visible = false;
                _splitter.Visible = false;
                return;
            }
            if (template == null) template = _detailView ?? new GridView();
            if (_detailView != null && _detailView != template) _detailView.Detach();
            _detailView = template;
            _detailView.SetGridControl(this);
            object detailSource = null;
            var manager = GetManager(_mainHost.Grid, _dataSource);
            if (manager != null && manager.Position >= 0 && manager.Position < manager.Count)
            {
                var rowView = manager.Current as DataRowView;
                if (rowView != null) detailSource = rowView.CreateChildView(relation);
            }
            _detailView.Attach(_detailHost, detailSource ?? relation.ChildTable.Clone().DefaultView);
            _detailHost.Visible = true;
            _splitter.Visible = true;
        }

        private static DataTable GetTable(object dataSource)
        {
            var table = dataSource as DataTable;
            if (table != null) return table;
            var view = dataSource as DataView;
            return view != null ? view.Table : null;
        }

        private MouseEventArgs Translate(Control source, MouseEventArgs e)
        {
            var point = PointToClient(source.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_masterManager != null) _masterManager.PositionChanged -= OnMasterPositionChanged;
                foreach (var view in ViewCollection) view.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
