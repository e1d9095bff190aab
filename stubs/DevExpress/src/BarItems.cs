// Stand-in for the DevExpress WinForms controls: bar items and their links, shown as tool strip and menu items (DevExpress.XtraBars).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bar items are drawn as WinForms tool strip items. A link collection's Add asks the item for
    /// a link, and RenderInto asks each link for a new tool strip item, which the item builds and
    /// then fills from its state through ApplyTo. Every property setter calls Update, so each link
    /// applies the item's state again to the tool strip items it still tracks. When another thread
    /// owns the strip, that work is posted to the owner's thread. A tool strip item leaves that
    /// tracking when it is disposed. Container items rebuild their drop-downs when their links
    /// change, and editor items rebuild their editors when their kind changes.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public enum MenuDrawMode { Default, LargeImagesText, LargeImagesTextRecent, SmallImagesText }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of a bar, menu or ribbon; each place that shows it holds a link to it.</summary>
    public class BarItem : Component
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        private string _caption = string.Empty;
        private bool _enabled = true;
        private Image _glyph;
        private string _hint;
        private BarShortcut _itemShortcut;
        private BarItemPaintStyle _paintStyle;
        private BarItemVisibility _visibility;
        private BarItemLinkAlignment _alignment;

        public BarManager Manager { get; internal set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Update(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Update(); }
        }

        public Image Glyph
        {
            get { return _glyph; }
            set { _glyph = value; Update(); }
        }

        public string Hint
        {
            get { return _hint; }
            set { _hint = value; Update(); }
        }

        public BarShortcut ItemShortcut
        {
            get { return _itemShortcut; }
            set { _itemShortcut = value; Update(); }
        }

        public BarItemPaintStyle PaintStyle
        {
            get { return _paintStyle; }
            set { _paintStyle = value; Update(); }
        }

        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; Update(); }
        }

        public BarItemLinkAlignment Alignment
        {
            get { return _alignment; }
            set { _alignment = value; Update(); }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            OnClick(_links.FirstOrDefault());
        }

        internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal BarItemLink CreateLink(bool beginGroup)
        {
            var link = NewLink(beginGroup);
            _links.Add(link);
            return link;
        }

        internal virtual BarItemLink NewLink(bool beginGroup)
        {
            return new BarItemLink(this, beginGroup);
        }

        internal void RemoveLink(BarItemLink link)
        {
            _links.Remove(link);
        }

        /// <summary>A new tool strip item showing the item, for a bar (inMenu false) or a menu.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += (sender, e) => OnClick(link);
            return item;
        }

        /// <summary>Shows the item's state on a tool strip item.</summary>
        internal virtual void ApplyTo(ToolStripItem target, BarItemLink link, bool inMenu)
        {
            target.Text = Caption;
            target.Image = Glyph;
            target.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            target.Enabled = Enabled;
            target.Available = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing && link.Visible;
            // Left alone otherwise: the ribbon's page header aligns its links to the right.
            if (Alignment == BarItemLinkAlignment.Right) target.Alignment = ToolStripItemAlignment.Right;
            if (inMenu)
            {
                target.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                var menuItem = target as ToolStripMenuItem;
                if (menuItem != null && ItemShortcut != null && ItemShortcut.Key != Keys.None)
                {
                    try
                    {
                        menuItem.ShortcutKeys = ItemShortcut.Key;
                    }
                    catch (InvalidEnumArgumentException)
                    {
                    }
                }
            }
            else if (Glyph == null || (PaintStyle == BarItemPaintStyle.Caption && Caption.Length > 0))
            {
                target.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else if (PaintStyle == BarItemPaintStyle.CaptionGlyph && Caption.Length > 0)
            {
                target.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                target.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
        }

        /// <summary>Shows a changed state everywhere the item is shown.</summary>
        protected void Update()
        {
            foreach (var link in _links.ToArray()) link.Refresh();
        }

        /// <summary>Whether a key press is this item's shortcut.</summary>
        internal bool HandlesShortcut(Keys keyData)
        {
            return ItemShortcut != null && ItemShortcut.Key != Keys.None && ItemShortcut.Key == keyData
                && Enabled && Visibility != BarItemVisibility.Never;
        }
    }

    /// <summary>An item as it stands in one bar, menu or ribbon.</summary>
    public class BarItemLink
    {
        private readonly List<KeyValuePair<ToolStripItem, bool>> _shown = new List<KeyValuePair<ToolStripItem, bool>>();
        private bool _visible = true;

        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }

        public bool Enabled
        {
            get { return Item.Enabled; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Refresh(); }
        }

        /// <summary>A new tool strip item for this link; it follows the item's state until disposed.</summary>
        internal ToolStripItem Render(bool inMenu)
        {
            var target = Item.CreateToolStripItem(this, inMenu);
            var entry = new KeyValuePair<ToolStripItem, bool>(target, inMenu);
            _shown.Add(entry);
            target.Disposed += (sender, e) => _shown.Remove(entry);
            Item.ApplyTo(target, this, inMenu);
            return target;
        }

        internal void Refresh()
        {
            foreach (var entry in _shown.ToArray())
            {
                var target = entry.Key;
                var owner = target.Owner;
                if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                {
                    owner.BeginInvoke((MethodInvoker)(() => Item.ApplyTo(target, this, entry.Value)));
                }
                else
                {
                    Item.ApplyTo(target, this, entry.Value);
                }
            }
        }
    }

    public class BarCheckItemLink : BarItemLink
    {
        internal BarCheckItemLink(BarCheckItem item, bool beginGroup) : base(item, beginGroup)
        {
        }
    }

    /// <summary>The links of a bar, menu or container item, in order.</summary>
    public class BarItemLinkCollection : IEnumerable
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();

        internal event EventHandler Changed;

        public int Count
        {
            get { return _links.Count; }
        }

        public BarItemLink this[int index]
        {
            get { return _links[index]; }
        }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item.CreateLink(beginGroup);
            _links.Add(link);
            OnChanged();
            return link;
        }

        public void Clear()
        {
            foreach (var link in _links) link.Item.RemoveLink(link);
            _links.Clear();
            OnChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return _links.ToArray().GetEnumerator();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Fills a tool strip item collection with this collection's links.</summary>
        internal void RenderInto(ToolStripItemCollection items, bool inMenu)
        {
            foreach (ToolStripItem old in items.Cast<ToolStripItem>().ToArray()) old.Dispose();
            items.Clear();
            foreach (var link in _links)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(link.Render(inMenu));
            }
        }
    }

    /// <summary>An item and its group flag as the designer stores it; adding one adds a link.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            _links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos) Add(info);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            if (item.Item != null) _links.Add(item.Item, item.BeginGroup);
        }
    }

    public class BarBaseButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
    }

    /// <summary>A button; in drop-down style its arrow opens DropDownControl.</summary>
    public class BarButtonItem : BarBaseButtonItem
    {
        public PopupMenu DropDownControl { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var popup = DropDownControl;
            // Only the DropDown style gets a split button here. A Check or CheckDropDown button
            // item is drawn as a plain button and does not toggle, whereas in DevExpress a Check
            // button item toggles its pressed state and CheckDropDown adds a drop-down arrow to
            // that.
            if (popup == null || ButtonStyle != BarButtonStyle.DropDown) return base.CreateToolStripItem(link, inMenu);
            if (inMenu)
            {
                var menuItem = new ToolStripMenuItem();
                popup.Attach(menuItem);
                return menuItem;
            }
            var split = new PopupSplitButton(popup);
            split.ButtonClick += (sender, e) => OnClick(link);
            return split;
        }
    }

    /// <summary>A split button that lets its popup menu refresh before it opens.</summary>
    internal class PopupSplitButton : ToolStripSplitButton
    {
        private readonly PopupMenu _popup;

        public PopupSplitButton(PopupMenu popup)
        {
            _popup = popup;
            popup.Attach(this);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // An empty drop-down would not open: its items are made first.
            if (DropDownItems.Count == 0 && DropDownButtonBounds.Contains(e.Location)) _popup.Prepare(this);
            base.OnMouseDown(e);
        }
    }

    /// <summary>A check button: a click toggles Checked.</summary>
    public class BarCheckItem : BarBaseButtonItem
    {
        private bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                Update();
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnClick(link);
        }

        internal override BarItemLink NewLink(bool beginGroup)
        {
            return new BarCheckItemLink(this, beginGroup);
        }

        internal override void ApplyTo(ToolStripItem target, BarItemLink link, bool inMenu)
        {
            base.ApplyTo(target, link, inMenu);
            var button = target as ToolStripButton;
            if (button != null) button.Checked = Checked;
            var menuItem = target as ToolStripMenuItem;
            if (menuItem != null) menuItem.Checked = Checked;
        }
    }

    /// <summary>A text shown in a bar.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => Update();
        }

        public AppearanceObject Appearance { get; private set; }
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            if (inMenu) return base.CreateToolStripItem(link, inMenu);
            var label = new ToolStripLabel();
            label.Click += (sender, e) => OnClick(link);
            return label;
        }

        internal override void ApplyTo(ToolStripItem target, BarItemLink link, bool inMenu)
        {
            base.ApplyTo(target, link, inMenu);
            if (!Appearance.ForeColor.IsEmpty) target.ForeColor = Appearance.ForeColor;
            if (Appearance.Font != null) target.Font = Appearance.Font;
            target.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>An item holding links of other items.</summary>
    public class BarCustomContainerItem : BarItem
    {
        public BarCustomContainerItem()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (sender, e) => RefreshDropDowns();
        }

        public BarItemLinkCollection ItemLinks { get; private set; }

        private readonly List<ToolStripDropDownItem> _dropDowns = new List<ToolStripDropDownItem>();

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            _dropDowns.Add(item);
            item.Disposed += (sender, e) => _dropDowns.Remove(item);
            ItemLinks.RenderInto(item.DropDownItems, true);
            return item;
        }

        private void RefreshDropDowns()
        {
            foreach (var item in _dropDowns.ToArray())
            {
                var owner = item.Owner;
                if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                {
                    owner.BeginInvoke((MethodInvoker)(() => ItemLinks.RenderInto(item.DropDownItems, true)));
                }
                else
                {
                    ItemLinks.RenderInto(item.DropDownItems, true);
                }
            }
        }
    }

    /// <summary>A drop-down menu of items.</summary>
    public class BarSubItem : BarCustomContainerItem
    {
    }

    /// <summary>An editor in a bar; Edit gives its kind and settings.</summary>
    public class BarEditItem : BarItem
    {
        private readonly List<BaseEdit> _editors = new List<BaseEdit>();
        private readonly List<Label> _captions = new List<Label>();
        private object _editValue;
        private int _width = 100;
        private RepositoryItem _edit;

        /// <summary>
        /// The designer sets the kind after the item stands in its bar: the editors shown are made again.
        /// </summary>
        public RepositoryItem Edit
        {
            get { return _edit; }
            set
            {
                _edit = value;
                foreach (var old in _editors.ToArray())
                {
                    var panel = old.Parent;
                    _editors.Remove(old);
                    panel.Controls.Remove(old);
                    old.Dispose();
                    var editor = NewEditor();
                    panel.Controls.Add(editor);
                    panel.Controls.SetChildIndex(editor, 0);
                }
            }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Update(); }
        }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                foreach (var editor in _editors.ToArray()) editor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var editor = NewEditor();
            var caption = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
            var panel = new Panel { Height = 20, BackColor = Color.Transparent };
            panel.Controls.Add(editor);
            panel.Controls.Add(caption);
            _captions.Add(caption);
            var host = new SizedControlHost(panel);
            host.Disposed += (sender, e) =>
            {
                _editors.RemoveAll(item => item.Parent == panel);
                _captions.Remove(caption);
            };
            return host;
        }

        private BaseEdit NewEditor()
        {
            var editor = Edit == null ? new TextEdit() : Edit.CreateEditor();
            editor.EditValue = _editValue;
            editor.EditValueChanged += (sender, e) => EditValue = editor.EditValue;
            editor.Dock = DockStyle.Fill;
            _editors.Add(editor);
            return editor;
        }

        internal override void ApplyTo(ToolStripItem target, BarItemLink link, bool inMenu)
        {
            base.ApplyTo(target, link, inMenu);
            var host = target as ToolStripControlHost;
            if (host == null) return;
            var panel = host.Control;
            // Mono leaves the hosted control of a hidden item on the strip.
            panel.Visible = host.Available;
            var caption = panel.Controls.OfType<Label>().FirstOrDefault();
            if (caption != null)
            {
                caption.Text = Caption;
                caption.Visible = Caption.Length > 0;
            }
            int captionWidth = caption != null && caption.Visible ? caption.PreferredWidth : 0;
            host.Width = Width + captionWidth;
            host.Height = 20;
        }
    }

    /// <summary>A tool strip host as wide as it is set (Mono lays tool strip items out by their preferred size).</summary>
    internal class SizedControlHost : ToolStripControlHost
    {
        public SizedControlHost(Control control) : base(control)
        {
            AutoSize = false;
        }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            return Size;
        }
    }
}
