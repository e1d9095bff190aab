// Stand-in for the DevExpress WinForms controls: bar manager, bars, dock controls and popup menus over tool strips (DevExpress.XtraBars).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool AllowCollapse { get; set; }
        public bool AllowDelete { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar: its links show in a tool strip placed in the dock control its DockStyle names.</summary>
    public class Bar
    {
        private BarDockStyle _dockStyle = BarDockStyle.Top;
        private StandaloneBarDockControl _standalone;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new BarOptions();
            ToolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top, CanOverflow = true };
            ItemLinks.Changed += (sender, e) => Render();
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }

        public string Text
        {
            get { return ToolStrip.Text; }
            set { ToolStrip.Text = value; }
        }

        public BarDockStyle DockStyle
        {
            get { return _dockStyle; }
            set { _dockStyle = value; Relayout(); }
        }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get { return _standalone; }
            set { _standalone = value; Relayout(); }
        }

        internal ToolStrip ToolStrip { get; private set; }

        private void Relayout()
        {
            if (Manager != null) Manager.LayoutBars();
        }

        private void Render()
        {
            if (ToolStrip.IsHandleCreated && ToolStrip.InvokeRequired)
            {
                ToolStrip.BeginInvoke((MethodInvoker)Render);
                return;
            }
            ItemLinks.RenderInto(ToolStrip.Items, false);
        }
    }

    /// <summary>An edge of a form that holds bars.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            Size = new Size(0, 0);
        }

        public BarManager Manager { get; internal set; }

        /// <summary>Shows the given bars' tool strips, row by row, and fits its size to them.</summary>
        internal void ShowBars(Bar[] bars)
        {
            var strips = bars.Select(b => b.ToolStrip).ToList();
            foreach (var strip in Controls.OfType<ToolStrip>().Where(s => !strips.Contains(s)).ToList()) Controls.Remove(strip);
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            // Docked in reverse, so the first bar stands outermost.
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                var strip = strips[i];
                strip.Dock = this is StandaloneBarDockControl ? DockStyle.Fill : vertical ? DockStyle.Left : DockStyle.Top;
                strip.LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
                if (strip.Parent != this) Controls.Add(strip);
                strip.BringToFront();
            }
            if (this is StandaloneBarDockControl) return;
            // Every bar counts: laid out before the form shows, the strips are not yet Visible.
            if (vertical) Width = strips.Sum(s => s.Width);
            else Height = strips.Sum(s => s.Height);
        }
    }

    /// <summary>A bar place of its own, anywhere on a form.</summary>
    public class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl()
        {
            Size = new Size(100, 25);
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager _manager;

        internal BarDockControls(BarManager manager)
        {
            _manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl item)
        {
            if (Contains(item)) return;
            item.Manager = _manager;
            base.InsertItem(index, item);
            _manager.LayoutBars();
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;

        internal Bars(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars)
            {
                if (!Contains(bar)) base.InsertItem(Count, Attach(bar));
            }
            _manager.LayoutBars();
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, Attach(item));
            _manager.LayoutBars();
        }

        private Bar Attach(Bar bar)
        {
            bar.Manager = _manager;
            return bar;
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;

        internal BarItems(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            if (item == null || Contains(item)) return;
            if (_manager != null) item.Manager = _manager;
            base.InsertItem(index, item);
        }
    }

    /// <summary>Holds a form's bars and items: shows the bars in the dock controls and runs item shortcuts.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        private int _initializing;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
            RepositoryItems = new RepositoryItemCollection();
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowItemAnimatedHighlighting { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;

        /// <summary>The form (or control) whose keys run item shortcuts.</summary>
        public Control Form
        {
            get { return _form; }
            set
            {
                if (_form != null) _form.KeyDown -= OnFormKeyDown;
                _form = value;
                var form = _form as Form;
                if (form != null) form.KeyPreview = true;
                if (_form != null) _form.KeyDown += OnFormKeyDown;
                LayoutBars();
            }
        }

        public void BeginInit()
        {
            _initializing++;
        }

        public void EndInit()
        {
            if (_initializing > 0) _initializing--;
            LayoutBars();
        }

        /// <summary>Puts every bar into its dock control.</summary>
        internal void LayoutBars()
        {
            if (_initializing > 0) return;
            foreach (var dockControl in DockControls)
            {
                var bars = Bars.Where(bar => Target(bar) == dockControl).OrderBy(bar => bar.DockRow).ThenBy(bar => bar.DockCol).ToArray();
                dockControl.ShowBars(bars);
            }
            foreach (var standalone in Bars.Where(bar => bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl != null)
                .Select(bar => bar.StandaloneBarDockControl).Distinct().Where(control => !DockControls.Contains(control)))
            {
                standalone.ShowBars(Bars.Where(bar => Target(bar) == standalone).ToArray());
            }
        }

        private BarDockControl Target(Bar bar)
        {
            if (bar.DockStyle == BarDockStyle.Standalone) return bar.StandaloneBarDockControl;
            var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
                : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            return DockControls.FirstOrDefault(control => !(control is StandaloneBarDockControl) && control.Dock == dock);
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            var item = Items.FirstOrDefault(i => i.HandlesShortcut(e.KeyData));
            if (item == null) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            item.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _form != null) _form.KeyDown -= OnFormKeyDown;
            base.Dispose(disposing);
        }
    }

    /// <summary>A context menu of item links; BeforePopup runs before it opens.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public PopupMenu(BarManager manager) : this()
        {
            Manager = manager;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string Name { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }

        public event CancelEventHandler BeforePopup;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Opens the menu at a point of the screen.</summary>
        public void ShowPopup(Point point)
        {
            if (!RaiseBeforePopup()) return;
            if (_menu != null) _menu.Dispose();
            _menu = new ContextMenuStrip();
            ItemLinks.RenderInto(_menu.Items, true);
            HideHiddenLinks(_menu.Items);
            _menu.Show(point);
        }

        /// <summary>Makes a drop-down item show this menu's links.</summary>
        internal void Attach(ToolStripDropDownItem item)
        {
            ItemLinks.RenderInto(item.DropDownItems, true);
            item.DropDownOpening += (sender, e) => Prepare(item);
        }

        /// <summary>Runs BeforePopup and refills the drop-down of the given item.</summary>
        internal void Prepare(ToolStripDropDownItem item)
        {
            if (!RaiseBeforePopup()) return;
            ItemLinks.RenderInto(item.DropDownItems, true);
            HideHiddenLinks(item.DropDownItems);
        }

        private bool RaiseBeforePopup()
        {
            var args = new CancelEventArgs();
            BeforePopup?.Invoke(this, args);
            return !args.Cancel;
        }

        private static void HideHiddenLinks(ToolStripItemCollection items)
        {
            // A separator with nothing shown after it is dropped.
            var list = items.Cast<ToolStripItem>().ToList();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] is ToolStripSeparator)
                {
                    list[i].Available = list.Skip(i + 1).TakeWhile(x => !(x is ToolStripSeparator)).Any(x => x.Available);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _menu != null) _menu.Dispose();
            base.Dispose(disposing);
        }
    }
}
