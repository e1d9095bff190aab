// Stand-in for the DevExpress WinForms controls: appearance, formatting and shared enums (DevExpress.Utils, DevExpress.Data).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    /// <summary>Format applied to a value when it is displayed.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        /// <summary>The value as text: "{0:...}" patterns go through string.Format, plain patterns through IFormattable.</summary>
        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (string.IsNullOrEmpty(FormatString)) return value.ToString();
            try
            {
                if (FormatString.Contains("{0")) return string.Format(FormatString, value);
                var formattable = value as IFormattable;
                return formattable != null ? formattable.ToString(FormatString, null) : value.ToString();
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }

        /// <summary>The .NET format string for a DataGridView cell style ("{0:n2}" gives "n2").</summary>
        internal string CellFormat
        {
            get
            {
                var format = FormatString ?? string.Empty;
                if (format.StartsWith("{0:") && format.EndsWith("}")) return format.Substring(3, format.Length - 4);
                return format.Contains("{") ? string.Empty : format;
            }
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }

        /// <summary>The cell alignment these options give.</summary>
        internal DataGridViewContentAlignment ToCellAlignment()
        {
            int column = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            var all = new[]
            {
                DataGridViewContentAlignment.TopLeft, DataGridViewContentAlignment.TopCenter, DataGridViewContentAlignment.TopRight,
                DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.BottomLeft, DataGridViewContentAlignment.BottomCenter, DataGridViewContentAlignment.BottomRight
            };
            return all[row * 3 + column];
        }
    }

    /// <summary>Font, colours and text layout of a visual element.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        /// <summary>Raised when a value that changes the look is set.</summary>
        internal event EventHandler Changed;

        public Font Font
        {
            get { return _font; }
            set { _font = value; Options.UseFont = true; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; OnChanged(); }
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies the set font and colours onto a control.</summary>
        internal void ApplyTo(Control control)
        {
            if (control == null) return;
            if (_font != null && Options.UseFont) control.Font = _font;
            if (!_foreColor.IsEmpty) control.ForeColor = _foreColor;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored in this stub. DevExpress keeps it in the shortcut's Key property.
        /// </summary>
        public KeyShortcut(Keys key)
        {
        }
    }

    public class SuperToolTip
    {
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }

    public enum ColumnSortOrder { None, Ascending, Descending }
}
