// Stand-in for the DevExpress WinForms controls: tab control, tabbed MDI manager and layout control (DevExpress.XtraTab, .XtraTabbedMdi, .XtraLayout).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader }

    /// <summary>
    /// These arguments carry no pages in this stub, unlike DevExpress, whose
    /// TabPageChangedEventArgs gives the previous and the new page, so a handler here has to read
    /// SelectedTabPage itself.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        /// <summary>The tab control that holds the page.</summary>
        public XtraTabControl TabControl
        {
            get { return Parent as XtraTabControl; }
        }
    }

    /// <summary>The pages of a tab control.</summary>
    public class XtraTabPageCollection
    {
        private readonly XtraTabControl _owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        public void Add(XtraTabPage page)
        {
            _owner.BasePages.Add(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) _owner.BasePages.Add(page);
        }
    }

    /// <summary>A tab control raising SelectedPageChanged with the old and the new page.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _previous;
        private TabHeaderLocation _headerLocation;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; private set; }

        internal TabPageCollection BasePages
        {
            get { return base.TabPages; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public TabHeaderLocation HeaderLocation
        {
            get { return _headerLocation; }
            set
            {
                _headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom
                    : value == TabHeaderLocation.Left ? TabAlignment.Left
                    : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == _previous) return;
            _previous = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    using DevExpress.XtraTab;

    /// <summary>Shows the MDI children of MdiParent as tabs above the MDI area; a tab activates its child.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form _mdiParent;
        private TabControl _tabs;
        private Button _closeButton;
        private Panel _strip;
        private bool _syncing;

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean ShowFloatingDropHint { get; set; }

        public Form MdiParent
        {
            get { return _mdiParent; }
            set
            {
                if (_mdiParent != null) _mdiParent.MdiChildActivate -= OnMdiChildActivate;
                _mdiParent = value;
                if (_mdiParent != null) _mdiParent.MdiChildActivate += OnMdiChildActivate;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void EnsureStrip()
        {
            if (_strip != null) return;
            _tabs = new TabControl { Dock = DockStyle.Fill, Height = 24 };
            _tabs.SelectedIndexChanged += (sender, e) =>
            {
                if (_syncing) return;
                var form = _tabs.SelectedTab == null ? null : _tabs.SelectedTab.Tag as Form;
                if (form != null && !form.IsDisposed) form.Activate();
            };
            // This stub closes tabs with one shared button at the right end of the strip, and
            // ClosePageButtonShowMode only hides that button; DevExpress draws close buttons in
            // the tab headers themselves.
            _closeButton = new Button { Text = "×", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat, TabStop = false };
            _closeButton.Click += (sender, e) =>
            {
                var form = _tabs.SelectedTab == null ? null : _tabs.SelectedTab.Tag as Form;
                if (form != null) form.Close();
            };
            _strip = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
            _strip.Controls.Add(_tabs);
            _strip.Controls.Add(_closeButton);
            _mdiParent.Controls.Add(_strip);
            // Docked after the parent's other edge controls, so it spans the MDI area only.
            _mdiParent.Controls.SetChildIndex(_strip, 0);
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            EnsureStrip();
            _syncing = true;
            try
            {
                foreach (var child in _mdiParent.MdiChildren)
                {
                    if (_tabs.TabPages.Cast<TabPage>().Any(page => page.Tag == child)) continue;
                    var page = new TabPage(child.Text) { Tag = child };
                    _tabs.TabPages.Add(page);
                    if (child.FormBorderStyle != FormBorderStyle.None) child.WindowState = FormWindowState.Maximized;
                    child.TextChanged += (o, args) => page.Text = child.Text;
                    child.FormClosed += (o, args) => RemovePage(page);
                }
                var active = _mdiParent.ActiveMdiChild;
                var selected = _tabs.TabPages.Cast<TabPage>().FirstOrDefault(page => page.Tag == active);
                if (selected != null) _tabs.SelectedTab = selected;
                _strip.Visible = _tabs.TabPages.Count > 0;
                _closeButton.Visible = ClosePageButtonShowMode != ClosePageButtonShowMode.InActiveTabPageHeader || selected != null;
            }
            finally
            {
                _syncing = false;
            }
        }

        private void RemovePage(TabPage page)
        {
            if (_tabs == null || _tabs.IsDisposed) return;
            _syncing = true;
            try
            {
                _tabs.TabPages.Remove(page);
                _strip.Visible = _tabs.TabPages.Count > 0;
            }
            finally
            {
                _syncing = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) MdiParent = null;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>A container that lays out editors with their captions.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Child controls keep their own bounds in this stub and the panel only scrolls them; the
        /// DevExpress LayoutControl sizes and places its controls through its layout items.
        /// </summary>
        public LayoutControl()
        {
            AutoScroll = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
