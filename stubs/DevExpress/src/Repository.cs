// Stand-in for the DevExpress WinForms controls: repository items, the settings an editor or a grid column editor is built from (DevExpress.XtraEditors.Repository).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor; raises Changed so the editors built from it follow.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public RepositoryItem()
        {
            AutoHeight = true;
            DisplayFormat = new FormatInfo();
        }

        internal event EventHandler Changed;

        /// <summary>Raised by an editor made from this item when a key is released in it.</summary>
        public event KeyEventHandler KeyUp;

        public bool AutoHeight { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public string Name { get; set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; OnChanged(); }
        }

        /// <summary>
        /// BeginInit suspends nothing in this stub, so during initialization every setter raises
        /// Changed at once and EndInit raises it once more; DevExpress holds change notifications
        /// between BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseKeyUp(object editor, KeyEventArgs e)
        {
            KeyUp?.Invoke(editor, e);
        }

        /// <summary>The stand-alone editor this item describes (a bar edit item shows it).</summary>
        internal virtual BaseEdit CreateEditor()
        {
            return new TextEdit();
        }

        /// <summary>The text a value shows under this item's display format.</summary>
        internal virtual string GetDisplayText(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }
    }

    public class RepositoryItemCollection : DevExpress.XtraEditors.Controls.NotifyingCollection<RepositoryItem>
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private string _nullText = string.Empty;

        public RepositoryItemTextEdit()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => OnChanged();
            Mask = new MaskProperties();
            Mask.Changed += (sender, e) => OnChanged();
        }

        public AppearanceObject Appearance { get; private set; }
        public MaskProperties Mask { get; private set; }

        public string NullText
        {
            get { return _nullText; }
            set { _nullText = value ?? string.Empty; OnChanged(); }
        }

        internal override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText;
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor()
        {
            return new MemoEdit();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (sender, e) => OnChanged();
        }

        public EditorButtonCollection Buttons { get; private set; }

        /// <summary>Raised by an editor made from this item when one of its buttons is clicked.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(editor, e);
        }

        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set { _textEditStyle = value; OnChanged(); }
        }

        internal override BaseEdit CreateEditor()
        {
            return new ButtonEdit(this);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }

        internal override BaseEdit CreateEditor()
        {
            return new PopupContainerEdit(this);
        }
    }

    /// <summary>A lookup: rows of DataSource, each shown by DisplayMember and stored by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                var oldList = _dataSource as IBindingList;
                if (oldList != null) oldList.ListChanged -= OnListChanged;
                _dataSource = value;
                var list = ListBindingHelper.GetList(value) as IBindingList;
                if (list != null) list.ListChanged += OnListChanged;
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value ?? string.Empty; OnChanged(); }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value ?? string.Empty; OnChanged(); }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            OnChanged();
        }

        /// <summary>The rows of the data source.</summary>
        internal IList GetRows()
        {
            return _dataSource == null ? new object[0] : (ListBindingHelper.GetList(_dataSource) as IList ?? new object[0]);
        }

        internal virtual string ResolvedDisplayMember
        {
            get { return _displayMember; }
        }

        internal static object GetMemberValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        /// <summary>The index of the row whose value equals the given one (compared as text when the types differ).</summary>
        internal int FindRow(object value)
        {
            if (value == null || value is DBNull) return -1;
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                var rowValue = GetMemberValue(rows[i], ValueMember);
                if (Equals(rowValue, value) || (rowValue != null && rowValue.ToString() == value.ToString())) return i;
            }
            return -1;
        }

        internal override string GetDisplayText(object value)
        {
            int index = FindRow(value);
            if (index < 0) return NullText;
            var display = GetMemberValue(GetRows()[index], ResolvedDisplayMember);
            return display == null ? string.Empty : display.ToString();
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private int _dropDownRows = 7;
        private bool _showFooter = true;
        private bool _showHeader = true;

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            Columns.Changed += (sender, e) => OnChanged();
        }

        public LookUpColumnInfoCollection Columns { get; private set; }

        public int DropDownRows
        {
            get { return _dropDownRows; }
            set { _dropDownRows = value; OnChanged(); }
        }

        public bool ShowFooter
        {
            get { return _showFooter; }
            set { _showFooter = value; OnChanged(); }
        }

        public bool ShowHeader
        {
            get { return _showHeader; }
            set { _showHeader = value; OnChanged(); }
        }

        /// <summary>Makes one column per property of the data source's rows.</summary>
        public void PopulateColumns()
        {
            var properties = ListBindingHelper.GetListItemProperties(DataSource);
            var columns = new LookUpColumnInfo[properties.Count];
            for (int i = 0; i < properties.Count; i++)
            {
                columns[i] = new LookUpColumnInfo(properties[i].Name, properties[i].DisplayName);
            }
            Columns.Clear();
            Columns.AddRange(columns);
        }

        /// <summary>Without a DisplayMember the first visible column is shown.</summary>
        internal override string ResolvedDisplayMember
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayMember)) return DisplayMember;
                foreach (var column in Columns)
                {
                    if (column.Visible) return column.FieldName;
                }
                return ValueMember;
            }
        }

        internal override BaseEdit CreateEditor()
        {
            return new LookUpEdit(this);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemButtonEdit();
        }

        public RepositoryItemButtonEdit VistaTimeProperties { get; private set; }

        /// <summary>The date pattern: the edit mask, else the display format, else the short date.</summary>
        internal string DatePattern
        {
            get
            {
                if (!string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
                var format = DisplayFormat.CellFormat;
                // A missing or one-letter standard format falls back to the fixed yyyy-MM-dd
                // pattern in this stub, whatever the culture, whereas DevExpress shows dates in
                // the current culture's short date format by default; so a CellFormat of "d"
                // gives, for example, 2024-03-05 rather than the culture's own short date.
                return string.IsNullOrEmpty(format) || format.Length == 1 ? "yyyy-MM-dd" : format;
            }
        }

        internal override string GetDisplayText(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString(DatePattern);
            return base.GetDisplayText(value);
        }

        internal override BaseEdit CreateEditor()
        {
            return new DateEdit(this);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public int DropDownRows { get; set; } = 7;
    }

    /// <summary>A combo box whose entries pair a stored value with the text shown for it.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox()
        {
            Items = new ImageComboBoxItemCollection();
            Items.Changed += (sender, e) => OnChanged();
        }

        public ImageComboBoxItemCollection Items { get; private set; }

        /// <summary>The entry for a value; enum values and numbers match by number.</summary>
        internal ImageComboBoxItem FindItem(object value)
        {
            if (value == null || value is DBNull) return null;
            foreach (var item in Items)
            {
                if (Equals(item.Value, value)) return item;
                if (item.Value != null && item.Value.GetType().IsEnum && !(value is string))
                {
                    try
                    {
                        if (Convert.ToInt64(item.Value) == Convert.ToInt64(value)) return item;
                    }
                    catch (Exception)
                    {
                    }
                }
                if (item.Value != null && item.Value.ToString() == value.ToString()) return item;
            }
            return null;
        }

        internal override string GetDisplayText(object value)
        {
            var item = FindItem(value);
            return item != null ? item.ToString() : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }

        internal override BaseEdit CreateEditor()
        {
            return new SpinEdit(this);
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _maximum = 100;
        private int _minimum;

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; OnChanged(); }
        }

        public int Minimum
        {
            get { return _minimum; }
            set { _minimum = value; OnChanged(); }
        }

        internal override BaseEdit CreateEditor()
        {
            return new ProgressBarControl(this);
        }
    }

    /// <summary>A progress bar that runs continuously while shown.</summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        internal override BaseEdit CreateEditor()
        {
            return new MarqueeProgressBarControl(this);
        }
    }
}
