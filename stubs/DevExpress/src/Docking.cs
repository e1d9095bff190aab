// Stand-in for the DevExpress WinForms controls: dock manager and dock panels that can auto-hide (DevExpress.XtraBars.Docking).
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Imitates dock panels kept by a dock manager: each DockPanel is an ordinary WinForms panel
    /// docked at a form edge under a caption label, and in AutoHide it shrinks to a strip, opens
    /// while the mouse is over it and closes again on a timer. The manager's EndInit only moves
    /// root panels in front of the controls listed by type name.
    /// </summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>The panel that holds a dock panel's content.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }

    /// <summary>
    /// A panel docked at an edge of a form, with a caption. In AutoHide it shrinks to a strip at its
    /// edge and opens while the mouse stays over it.
    /// </summary>
    public class DockPanel : Panel
    {
        private const int CollapsedSize = 24;
        private readonly Label _caption;
        private readonly Timer _hideTimer;
        private DockingStyle _dock = DockingStyle.Left;
        private DockVisibility _visibility = DockVisibility.Visible;
        private bool _expanded;

        public DockPanel()
        {
            _caption = new Label
            {
                Dock = System.Windows.Forms.DockStyle.Top,
                Height = 20,
                TextAlign = ContentAlignment.MiddleLeft,
                BackColor = SystemColors.ActiveCaption,
                ForeColor = SystemColors.ActiveCaptionText
            };
            Controls.Add(_caption);
            _caption.MouseEnter += (sender, e) => ShowAutoHidden();
            MouseEnter += (sender, e) => ShowAutoHidden();
            _hideTimer = new Timer { Interval = 400 };
            _hideTimer.Tick += (sender, e) =>
            {
                if (!_expanded || IsDisposed) return;
                if (!RectangleToScreen(ClientRectangle).Contains(Cursor.Position)) Collapse();
            };
            base.Dock = System.Windows.Forms.DockStyle.Left;
        }

        public Guid ID { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The caption is docked first, so the content fills the space under it.
            if (e.Control != _caption) _caption.SendToBack();
        }
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get { return _dock; }
            set
            {
                _dock = value;
                // Float only undocks the panel where it stands here, unlike DevExpress, where a
                // floating panel moves into its own float window.
                base.Dock = value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top
                    : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill
                    : value == DockingStyle.Float ? System.Windows.Forms.DockStyle.None : System.Windows.Forms.DockStyle.Left;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                _caption.Text = value;
            }
        }

        public DockVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                if (_visibility == DockVisibility.AutoHide && value != DockVisibility.AutoHide) Expand();
                _visibility = value;
                Visible = value != DockVisibility.Hidden;
                if (value == DockVisibility.AutoHide) Collapse();
            }
        }

        private bool Horizontal
        {
            get { return _dock == DockingStyle.Top || _dock == DockingStyle.Bottom; }
        }

        private int FullSize
        {
            get
            {
                int size = Horizontal ? OriginalSize.Height : OriginalSize.Width;
                return size > CollapsedSize ? size : 200;
            }
        }

        /// <summary>
        /// Auto-hide here shrinks the panel itself to a 24-pixel strip showing "»", unlike
        /// DevExpress, which hides the panel behind a tab on the form's edge.
        /// </summary>
        private void ShowAutoHidden()
        {
            if (_visibility != DockVisibility.AutoHide || _expanded) return;
            Expand();
            _expanded = true;
            BringToFront();
            _hideTimer.Start();
        }

        private void Expand()
        {
            foreach (Control child in Controls)
            {
                if (child != _caption) child.Visible = true;
            }
            if (Horizontal) Height = FullSize;
            else Width = FullSize;
            _caption.Text = Text;
        }

        private void Collapse()
        {
            _expanded = false;
            _hideTimer.Stop();
            if (_visibility != DockVisibility.AutoHide) return;
            // The full size is kept to open with later.
            int current = Horizontal ? Height : Width;
            if (current > CollapsedSize) OriginalSize = Horizontal ? new Size(OriginalSize.Width, current) : new Size(current, OriginalSize.Height);
            foreach (Control child in Controls)
            {
                if (child != _caption) child.Visible = false;
            }
            if (Horizontal) Height = CollapsedSize;
            else Width = CollapsedSize;
            _caption.Text = "»";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _hideTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels)
        {
            foreach (var panel in panels) Add(panel);
        }
    }

    /// <summary>Keeps the dock panels of a form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
            RootPanels = new DockPanelCollection();
            TopZIndexControls = new StringCollection();
        }

        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; private set; }

        /// <summary>Type names of the controls that stay docked outside the panels.</summary>
        public StringCollection TopZIndexControls { get; private set; }

        public void BeginInit()
        {
        }

        /// <summary>Docks the panels inside the controls named in TopZIndexControls.</summary>
        public void EndInit()
        {
            if (Form == null) return;
            foreach (var panel in RootPanels)
            {
                if (panel.Parent != Form) continue;
                int lowest = Form.Controls.Cast<Control>()
                    .Where(c => TopZIndexControls.Contains(c.GetType().FullName) || TopZIndexControls.Cast<string>().Any(n => c.GetType().BaseType != null && c.GetType().BaseType.FullName == n))
                    .Select(c => Form.Controls.GetChildIndex(c)).DefaultIfEmpty(-1).Min();
                if (lowest >= 0 && Form.Controls.GetChildIndex(panel) > lowest) Form.Controls.SetChildIndex(panel, lowest);
            }
        }
    }
}
