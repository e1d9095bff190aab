// Stand-in for the DevExpress WinForms controls: the ribbon as a top bar and a status bar holding item links (DevExpress.XtraBars.Ribbon).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonBarItems : BarItems
    {
        internal RibbonBarItems() : base(null)
        {
        }

        /// <summary>Adds a new check item and returns it.</summary>
        public BarCheckItem CreateCheckItem(string caption, bool check)
        {
            var item = new BarCheckItem { Caption = caption, Checked = check };
            Add(item);
            return item;
        }
    }

    /// <summary>The quick-access links at the left of the ribbon.</summary>
    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>The top bar of a ribbon form: the quick-access links at the left, the page header links at the right.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _strip;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, ImageScalingSize = new Size(24, 24) };
            Controls.Add(_strip);
            Items = new RibbonBarItems();
            ExpandCollapseItem = new BarButtonItem { Visibility = BarItemVisibility.Never };
            PageHeaderItemLinks = new BarItemLinkCollection();
            Toolbar = new RibbonQuickAccessToolbar();
            RepositoryItems = new RepositoryItemCollection();
            PageHeaderItemLinks.Changed += (sender, e) => Render();
            Toolbar.ItemLinks.Changed += (sender, e) => Render();
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 50); }
        }

        public RibbonBarItems Items { get; private set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public BarItemLinkCollection PageHeaderItemLinks { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Render();
        }

        private void Render()
        {
            foreach (ToolStripItem old in _strip.Items.Cast<ToolStripItem>().ToArray()) old.Dispose();
            _strip.Items.Clear();
            foreach (BarItemLink link in Toolbar.ItemLinks)
            {
                _strip.Items.Add(link.Render(false));
            }
            // Right-aligned items are laid out from the right edge inwards.
            foreach (BarItemLink link in PageHeaderItemLinks.Cast<BarItemLink>().Reverse())
            {
                var item = link.Render(false);
                item.Alignment = ToolStripItemAlignment.Right;
                _strip.Items.Add(item);
            }
        }

        /// <summary>Runs the shortcut of a ribbon item; true when one ran.</summary>
        internal bool RunShortcut(Keys keyData)
        {
            var item = Items.FirstOrDefault(i => i.HandlesShortcut(keyData));
            if (item == null) return false;
            item.PerformClick();
            return true;
        }
    }

    /// <summary>The status bar at the bottom of a ribbon form.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly ToolStrip _strip;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false, AutoSize = false, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(_strip);
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (sender, e) => ItemLinks.RenderInto(_strip.Items, false);
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 31); }
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>A form with a ribbon at its top and a status bar at its bottom.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonForm()
        {
            KeyPreview = true;
        }

        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowMdiBar { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Ribbon != null && Ribbon.RunShortcut(e.KeyData))
            {
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
