/*
 * Fills a DevExpress LookUpEdit with an enum's members, so users pick by name while the editor
 * stores the integer value, and turns text back into an enum value. Initialize builds the list
 * through GetDataSource, which pairs each member name with its Int32 value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace TORTANIX.Model
{
    public static class LookupUtil
    {
        public static void Initialize(this LookUpEdit edit, Type enumType)
        {           
            edit.Properties.NullText = string.Empty;
            edit.Properties.ShowHeader = false;
            edit.Properties.ShowFooter = false;
            edit.Properties.PopupFormMinSize = new System.Drawing.Size(70, 20);
 
            edit.Properties.Columns.Clear();
            // Only the Name column is visible; Value stays hidden but backs the ValueMember.
            edit.Properties.Columns.AddRange(new LookUpColumnInfo[] { 
                new LookUpColumnInfo("Name", "Name", edit.Width, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
                new LookUpColumnInfo("Value", "Value", edit.Width, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)
            });

            NameValue[] nameValues = GetDataSource(enumType);
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = "Value";
            edit.Properties.DataSource = nameValues;
            // Sizing the drop-down to the member count shows every entry without scrolling.
            edit.Properties.DropDownRows = nameValues.Length;
        }

        internal static NameValue[] GetDataSource(Type enumType)
        {
            Array values = Enum.GetValues(enumType);
            if (values == null) { return null; }

            NameValue[] nameValues = new NameValue[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // Unboxing to Int32 requires the enum's underlying type to be int.
                nameValues[i] = new NameValue { Name = values.GetValue(i).ToString(), Value = (Int32)values.GetValue(i) };
            }

            return nameValues;
        }

        public static object GetEnumValue(string value, Type enumType)
        {
            var names = Enum.GetNames(enumType);

            // Matching ignores case and surrounding spaces, so " red " matches a member named Red.
            if (names.Any(item => item.Equals(value.Trim(), StringComparison.OrdinalIgnoreCase)))
            {
                return Enum.Parse(enumType, value.Trim(), true);
            }
            else
            {
                // An unmatched name yields a boxed int 0, not an enum-typed value.
                return 0;
            }
        }
    }
}
