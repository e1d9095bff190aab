// Stand-in for the DevExpress WinForms controls: editors with a bindable EditValue, labels, buttons, panels and forms (DevExpress.XtraEditors).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates editors as WinForms controls that each wrap one standard control (text box, combo
    /// box, date picker, up-down box, progress bar). EditValue is written to that control through
    /// UpdateInnerControl, and user changes come back through SetEditValue with fromUser set. The
    /// Updating count keeps the editor's own writes from echoing back as user changes. Settings in
    /// Properties are applied on EndInit, when the control is created and whenever Properties
    /// raises Changed.
    /// </summary>
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }

    public enum LabelAutoSizeMode { None, Default, Horizontal, Vertical }

    /// <summary>
    /// An editor: a control around one inner WinForms control, with an EditValue that data bindings
    /// follow through EditValueChanged.
    /// </summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        private readonly RepositoryItem _properties;
        /// <summary>
        /// Each editor is a standard WinForms control docked inside this one, unlike DevExpress,
        /// whose editors paint themselves; look and keyboard handling follow that standard control.
        /// </summary>
        private readonly Control _inner;
        private object _editValue;
        private int _updating;

        public BaseEdit() : this(null)
        {
        }

        internal BaseEdit(RepositoryItem properties)
        {
            _properties = properties ?? CreateProperties();
            _properties.Changed += (sender, e) => RefreshFromProperties();
            _inner = CreateInnerControl();
            if (_inner != null)
            {
                _inner.Dock = DockStyle.Fill;
                Controls.Add(_inner);
                ForwardEvents(_inner);
            }
            DataBindings.CollectionChanged += (sender, e) => FollowRowEdits(e.Element as Binding);
        }

        /// <summary>
        /// Mono's bindings do not show what is written to the current row after it became current
        /// (a new row filled in by code); the editor reads its value again when that row changes.
        /// </summary>
        private void FollowRowEdits(Binding binding)
        {
            if (binding == null) return;
            var view = binding.DataSource as DataView;
            var table = view != null ? view.Table : binding.DataSource as DataTable;
            if (table == null) return;
            table.RowChanged += (sender, e) =>
            {
                var manager = binding.BindingManagerBase;
                if (IsDisposed || manager == null || manager.Position < 0 || manager.Position >= manager.Count) return;
                var current = manager.Current as DataRowView;
                if (current == null || current.Row != e.Row) return;
                if (InvokeRequired) BeginInvoke((MethodInvoker)binding.ReadValue);
                else binding.ReadValue();
            };
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        public RepositoryItem Properties
        {
            get { return _properties; }
        }

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value, false); }
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// MenuManager is only stored here and nothing in this stub reads it, whereas DevExpress
        /// uses it to style the editor's context menus.
        /// </summary>
        public object MenuManager { get; set; }

        /// <summary>The text the editor shows; setting it sets EditValue.</summary>
        public override string Text
        {
            get
            {
                if (_inner == null) return base.Text;
                // A date picker without a date shows a blank.
                return _inner is DateTimePicker && (EditValue == null || EditValue is DBNull) ? string.Empty : _inner.Text;
            }
            set
            {
                if (_inner == null)
                {
                    base.Text = value;
                    return;
                }
                EditValue = value;
            }
        }

        /// <summary>The control the editor shows.</summary>
        internal Control InnerControl
        {
            get { return _inner; }
        }

        /// <summary>True while the editor itself writes to its inner control.</summary>
        protected bool Updating
        {
            get { return _updating > 0; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshFromProperties();
        }

        protected virtual RepositoryItem CreateProperties()
        {
            return new RepositoryItem();
        }

        protected virtual Control CreateInnerControl()
        {
            return null;
        }

        /// <summary>Shows the EditValue in the inner control.</summary>
        protected virtual void UpdateInnerControl()
        {
        }

        /// <summary>Applies the settings of Properties to the inner control.</summary>
        protected virtual void ApplyProperties()
        {
        }

        /// <summary>Sets the value; fromUser means the inner control already shows it.</summary>
        internal void SetEditValue(object value, bool fromUser)
        {
            if (Equals(_editValue, value)) return;
            _editValue = value;
            if (!fromUser) RunUpdating(UpdateInnerControl);
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
        }

        protected void RunUpdating(Action action)
        {
            _updating++;
            try
            {
                action();
            }
            finally
            {
                _updating--;
            }
        }

        private void RefreshFromProperties()
        {
            RunUpdating(() =>
            {
                ApplyProperties();
                UpdateInnerControl();
            });
        }

        /// <summary>The text a value shows under the editor's settings.</summary>
        internal string GetDisplayText(object value)
        {
            return _properties.GetDisplayText(value);
        }

        private void ForwardEvents(Control inner)
        {
            inner.Click += (sender, e) => OnClick(e);
            inner.DoubleClick += (sender, e) => OnDoubleClick(e);
            inner.MouseDown += (sender, e) => OnMouseDown(e);
            inner.MouseUp += (sender, e) => OnMouseUp(e);
            inner.MouseClick += (sender, e) => OnMouseClick(e);
            inner.MouseDoubleClick += (sender, e) => OnMouseDoubleClick(e);
            inner.KeyDown += (sender, e) => OnKeyDown(e);
            inner.KeyUp += (sender, e) => OnKeyUp(e);
            inner.KeyPress += (sender, e) => OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            _properties.RaiseKeyUp(this, e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RefreshFromProperties();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (_inner != null) _inner.Enabled = Enabled;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (_inner != null && _inner.CanFocus) _inner.Focus();
        }
    }

    /// <summary>A text box editor: typing sets EditValue to the text.</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(null)
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            var textBox = InnerControl as TextBox;
            if (textBox != null)
            {
                textBox.TextChanged += (sender, e) =>
                {
                    if (Updating) return;
                    var text = textBox.Text;
                    // Clearing a field that held no value keeps it without one.
                    object value = text.Length == 0 && !(EditValue is string) ? null : text;
                    SetEditValue(value, true);
                };
                // The display format applies while the editor is not being typed in.
                textBox.Leave += (sender, e) => RunUpdating(UpdateInnerControl);
            }
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new TextBox { BorderStyle = BorderStyle.FixedSingle };
        }

        protected override void ApplyProperties()
        {
            var textBox = InnerControl as TextBox;
            if (textBox == null) return;
            var properties = (RepositoryItemTextEdit)base.Properties;
            textBox.ReadOnly = properties.ReadOnly;
            properties.Appearance.ApplyTo(textBox);
            textBox.TextAlign = properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        protected override void UpdateInnerControl()
        {
            var textBox = InnerControl as TextBox;
            if (textBox == null) return;
            var value = EditValue;
            string text;
            if (textBox.Focused && value is string)
            {
                text = (string)value;
            }
            else
            {
                text = value == null || value is DBNull ? string.Empty : GetDisplayText(value);
            }
            if (textBox.Text != text) textBox.Text = text;
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 96); }
        }

        protected override Control CreateInnerControl()
        {
            return new TextBox { BorderStyle = BorderStyle.FixedSingle, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
        }
    }

    /// <summary>A text editor with buttons at its right; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel _buttonPanel;

        public ButtonEdit() : this(null)
        {
        }

        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            _buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(_buttonPanel);
            BuildButtons();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var textBox = InnerControl as TextBox;
            if (textBox != null && Properties.TextEditStyle != TextEditStyles.Standard) textBox.ReadOnly = true;
            BuildButtons();
        }

        /// <summary>Whether a button shows; editors with their own drop-down arrow hide the combo button.</summary>
        internal virtual bool ShowsButton(EditorButton button)
        {
            return button.Visible;
        }

        /// <summary>What a click on a button does.</summary>
        internal virtual void OnButtonPressed(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
        }

        private void BuildButtons()
        {
            if (_buttonPanel == null) return;
            _buttonPanel.Controls.Clear();
            var shown = new List<EditorButton>();
            foreach (var button in Properties.Buttons)
            {
                if (ShowsButton(button)) shown.Add(button);
            }
            int width = 0;
            // Docked right in reverse, so the first button stands leftmost.
            for (int i = shown.Count - 1; i >= 0; i--)
            {
                var editorButton = shown[i];
                var button = new Button
                {
                    Dock = DockStyle.Right,
                    Width = editorButton.Width > 0 ? editorButton.Width : 20,
                    Text = editorButton.Image == null ? editorButton.DisplayText : string.Empty,
                    Image = editorButton.Image,
                    Enabled = editorButton.Enabled,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    Tag = editorButton
                };
                button.FlatAppearance.BorderSize = 1;
                button.Click += (sender, e) => OnButtonPressed(editorButton);
                _buttonPanel.Controls.Add(button);
                width += button.Width;
            }
            _buttonPanel.Width = width;
        }
    }

    /// <summary>A button editor that opens a drop-down under itself.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown _popup;

        public PopupBaseEdit() : this(null)
        {
        }

        internal PopupBaseEdit(RepositoryItemPopupBase properties) : base(properties)
        {
        }

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPopupBase();
        }

        /// <summary>The control the drop-down shows.</summary>
        internal virtual Control GetPopupControl()
        {
            return null;
        }

        internal override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                ShowPopup();
            }
            else
            {
                base.OnButtonPressed(button);
            }
        }

        public void ShowPopup()
        {
            var control = GetPopupControl();
            if (control == null || Properties.ReadOnly) return;
            if (_popup == null)
            {
                _popup = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
                var minimum = Properties.PopupFormMinSize;
                control.Size = new Size(Math.Max(Math.Max(Width, minimum.Width), control.Width), Math.Max(minimum.Height, control.Height));
                control.Visible = true;
                var host = new ToolStripControlHost(control) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = control.Size };
                _popup.Items.Add(host);
            }
            _popup.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            if (_popup != null) _popup.Close();
        }
    }

    /// <summary>A drop-down editor showing a PopupContainerControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit() : this(null)
        {
        }

        internal PopupContainerEdit(RepositoryItemPopupContainerEdit properties) : base(properties)
        {
        }

        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        internal override Control GetPopupControl()
        {
            return Properties.PopupControl;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // The popup control shows only inside the drop-down.
            var control = Properties.PopupControl;
            if (control != null && !(control.Parent is ToolStrip)) control.Visible = false;
        }
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A lookup editor: a drop-down list of the data source's rows; EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        private sealed class Entry
        {
            public object Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        public LookUpEdit() : this(null)
        {
        }

        internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties)
        {
            var combo = (ComboBox)InnerControl;
            combo.SelectedIndexChanged += (sender, e) =>
            {
                if (Updating) return;
                var entry = combo.SelectedItem as Entry;
                SetEditValue(entry == null ? null : entry.Value, true);
            };
            combo.KeyDown += (sender, e) =>
            {
                // Delete clears the choice.
                if (e.KeyCode == Keys.Delete && !Properties.ReadOnly) EditValue = null;
            };
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        /// <summary>The index of the chosen row; setting it chooses that row.</summary>
        public int ItemIndex
        {
            get { return Properties.FindRow(EditValue); }
            set
            {
                var rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? RepositoryItemLookUpEditBase.GetMemberValue(rows[value], Properties.ValueMember) : null;
            }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected override Control CreateInnerControl()
        {
            // The lookup shows a plain drop-down list of display texts, unlike DevExpress, whose
            // LookUpEdit opens a popup table that can show several columns.
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat };
        }

        internal override bool ShowsButton(EditorButton button)
        {
            return base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var combo = InnerControl as ComboBox;
            if (combo == null) return;
            var properties = Properties;
            combo.Enabled = Enabled && !properties.ReadOnly;
            combo.MaxDropDownItems = Math.Max(1, properties.DropDownRows);
            if (properties.PopupFormMinSize.Width > combo.Width) combo.DropDownWidth = properties.PopupFormMinSize.Width;
            combo.BeginUpdate();
            combo.Items.Clear();
            foreach (var row in properties.GetRows())
            {
                var display = RepositoryItemLookUpEditBase.GetMemberValue(row, properties.ResolvedDisplayMember);
                combo.Items.Add(new Entry
                {
                    Value = RepositoryItemLookUpEditBase.GetMemberValue(row, properties.ValueMember),
                    Text = display == null || display is DBNull ? string.Empty : display.ToString()
                });
            }
            combo.EndUpdate();
        }

        protected override void UpdateInnerControl()
        {
            var combo = InnerControl as ComboBox;
            if (combo == null) return;
            int index = Properties.FindRow(EditValue);
            if (index >= combo.Items.Count) index = -1;
            if (combo.SelectedIndex != index) combo.SelectedIndex = index;
        }
    }

    /// <summary>A date editor over a date picker; an empty value shows blank and Delete clears it.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : this(null)
        {
        }

        internal DateEdit(RepositoryItemDateEdit properties) : base(properties)
        {
            var picker = (DateTimePicker)InnerControl;
            picker.ValueChanged += (sender, e) =>
            {
                if (Updating) return;
                SetEditValue(picker.Value.Date, true);
                RunUpdating(UpdateInnerControl);
            };
            picker.KeyDown += (sender, e) =>
            {
                if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !Properties.ReadOnly) EditValue = null;
            };
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemDateEdit();
        }

        protected override Control CreateInnerControl()
        {
            // A date picker stands in for the calendar popup of DevExpress's DateEdit, and an
            // empty value is shown by a blank custom format.
            return new DateTimePicker { Format = DateTimePickerFormat.Custom };
        }

        internal override bool ShowsButton(EditorButton button)
        {
            return base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var picker = InnerControl as DateTimePicker;
            if (picker != null) picker.Enabled = Enabled && !Properties.ReadOnly;
        }

        protected override void UpdateInnerControl()
        {
            var picker = InnerControl as DateTimePicker;
            if (picker == null) return;
            var date = ToDate(EditValue);
            if (date.HasValue)
            {
                picker.CustomFormat = Properties.DatePattern;
                if (date.Value >= picker.MinDate && date.Value <= picker.MaxDate) picker.Value = date.Value;
            }
            else
            {
                picker.CustomFormat = " ";
            }
        }

        private static DateTime? ToDate(object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime parsed;
            if (value != null && !(value is DBNull) && DateTime.TryParse(value.ToString(), out parsed)) return parsed;
            return null;
        }
    }

    /// <summary>A number editor over an up-down box.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : this(null)
        {
        }

        internal SpinEdit(RepositoryItemSpinEdit properties) : base(properties)
        {
            var spin = (NumericUpDown)InnerControl;
            spin.ValueChanged += (sender, e) =>
            {
                if (Updating) return;
                SetEditValue(spin.Value, true);
            };
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override Control CreateInnerControl()
        {
            return new NumericUpDown { BorderStyle = BorderStyle.FixedSingle };
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var spin = InnerControl as NumericUpDown;
            if (spin == null) return;
            var properties = Properties;
            // Without limits the whole decimal range is allowed.
            bool limited = properties.MinValue != 0m || properties.MaxValue != 0m;
            spin.Minimum = limited ? properties.MinValue : decimal.MinValue;
            spin.Maximum = limited ? properties.MaxValue : decimal.MaxValue;
            spin.DecimalPlaces = properties.IsFloatValue ? 2 : 0;
            spin.ReadOnly = properties.ReadOnly;
            // The step is always 1 here, whereas DevExpress takes it from the Increment setting of
            // Properties.
            spin.Increment = 1;
        }

        protected override void UpdateInnerControl()
        {
            var spin = InnerControl as NumericUpDown;
            if (spin == null) return;
            decimal value;
            if (EditValue == null || EditValue is DBNull || !decimal.TryParse(EditValue.ToString(), out value))
            {
                spin.Text = string.Empty;
                return;
            }
            spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, value));
        }
    }

    /// <summary>A progress bar; EditValue is the position between Properties.Minimum and Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : this(null)
        {
        }

        internal ProgressBarControl(RepositoryItemProgressBar properties) : base(properties)
        {
        }

        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemProgressBar();
        }

        protected override Control CreateInnerControl()
        {
            return new ProgressBar();
        }

        protected override void ApplyProperties()
        {
            var bar = (ProgressBar)InnerControl;
            int minimum = Properties.Minimum;
            int maximum = Math.Max(minimum, Properties.Maximum);
            bar.Minimum = 0;
            bar.Maximum = maximum;
            bar.Minimum = minimum;
        }

        protected override void UpdateInnerControl()
        {
            var bar = (ProgressBar)InnerControl;
            int value;
            try
            {
                value = EditValue == null || EditValue is DBNull ? bar.Minimum : Convert.ToInt32(EditValue);
            }
            catch (Exception)
            {
                value = bar.Minimum;
            }
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value));
        }
    }

    /// <summary>A progress bar that runs continuously.</summary>
    internal class MarqueeProgressBarControl : BaseEdit
    {
        internal MarqueeProgressBarControl(RepositoryItemMarqueeProgressBar properties) : base(properties)
        {
        }

        protected override Control CreateInnerControl()
        {
            return new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };
        }
    }

    /// <summary>A label whose Appearance sets its font and colours.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set
            {
                _autoSizeMode = value;
                // Vertical only turns AutoSize off here, unlike DevExpress, where it wraps the
                // text and grows the label's height to fit.
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }
    }

    /// <summary>
    /// A plain WinForms button, without the skin drawing of DevExpress's SimpleButton.
    /// </summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>A panel with a caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                // Simple, Flat, HotFlat, UltraFlat and Office2003 all draw as one single-line
                // border in this stub.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Two panels split side by side (Horizontal) or one above the other.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int _splitterPosition = -1;

        // Children placed for the panels' designed sizes are laid out once the panels have those
        // sizes: until EndInit, the panels' layout waits.
        void ISupportInitialize.BeginInit()
        {
            BeginInit();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
        }

        void ISupportInitialize.EndInit()
        {
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            EndInit();
        }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set
            {
                _splitterPosition = value;
                ApplySplitterPosition();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }

        private void ApplySplitterPosition()
        {
            if (_splitterPosition < 0) return;
            int length = Orientation == Orientation.Vertical ? Width : Height;
            // A position that does not fit yet is applied once the control has grown.
            if (_splitterPosition > Panel1MinSize && _splitterPosition < length - Panel2MinSize - SplitterWidth)
            {
                try
                {
                    SplitterDistance = _splitterPosition;
                    _splitterPosition = -1;
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
    }

    /// <summary>A form that takes the chosen skin's colour.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            UserLookAndFeel.Default.StyleChanged += OnStyleChanged;
            ApplySkin();
        }

        private void OnStyleChanged(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)ApplySkin);
            }
            else
            {
                ApplySkin();
            }
        }

        private void ApplySkin()
        {
            // Only the background colour follows the skin here, unlike DevExpress, where the skin
            // can also draw the form's title bar and borders.
            var color = UserLookAndFeel.Default.FormBackColor;
            if (!color.IsEmpty) BackColor = color;
        }

        protected override void Dispose(bool disposing)
        {
            UserLookAndFeel.Default.StyleChanged -= OnStyleChanged;
            base.Dispose(disposing);
        }
    }

    public class XtraUserControl : UserControl
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}
