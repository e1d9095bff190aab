/*
 * Keeps a list of validation rules, each pairing a control with an error text and a predicate over
 * that control's current value. The Set methods add a rule and return it as an opaque handle that
 * RemoveValidate accepts. Validate checks either all rules or one control's rules in insertion
 * order, and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TallaTor.Common;

namespace TallaTor.Controls.Common
{
    /// <summary>
    /// 验证提供者：为控件设置非空、范围、相等的验证，验证失败时弹出提示并把焦点移到该控件。
    /// </summary>
    public class ValidateProvider : IValidateProvider
    {
        /// <summary>
        /// 一条验证规则，Set*Validate 返回它，RemoveValidate 以它移除。
        /// </summary>
        private class ValidateRule
        {
            public Control Control { get; set; }
            public string ErrorText { get; set; }
            /// <summary>
            /// The predicate receives the value from GetValue, so it may be null, DBNull or any
            /// editor value, not only a string.
            /// </summary>
            public Func<object, bool> IsValid { get; set; }
        }

        private List<ValidateRule> _rules = new List<ValidateRule>();

        public object SetNotEmptyValidate(Control control, string errorText)
        {
            return AddRule(control, errorText, value => !IsEmpty(value));
        }

        /// <summary>
        /// 值须是 minValue 到 maxValue 之间（含两端）的数。
        /// </summary>
        public object SetRangeValidate(Control control, Int64 minValue, Int64 maxValue, string errorText)
        {
            return AddRule(control, errorText, value =>
            {
                decimal number;
                // Empty values fail outright; otherwise the trimmed text must parse as a decimal
                // under the current culture. With bounds 1 and 10, " 5 " passes, while "10.5" and
                // "abc" fail.
                if (IsEmpty(value) || !decimal.TryParse(value.ToString().Trim(), out number)) return false;
                return number >= minValue && number <= maxValue;
            });
        }

        /// <summary>
        /// 值的文本须与 value 相同。
        /// </summary>
        public object SetEqualValidate(Control control, string value, string errorText)
        {
            // Empty values and a null expected value both compare as the empty string, and the
            // comparison is ordinal and case-sensitive.
            return AddRule(control, errorText, current => string.Equals(IsEmpty(current) ? string.Empty : current.ToString(), value ?? string.Empty));
        }

        public void RemoveValidate(object validateProvider)
        {
            // A handle not returned by this provider becomes null after the cast and removes
            // nothing.
            _rules.Remove(validateProvider as ValidateRule);
        }

        public void ClearValidate()
        {
            _rules.Clear();
        }

        public bool Validate()
        {
            return Validate(_rules);
        }

        public bool Validate(Control control)
        {
            // Controls are matched by reference; a control with no rules validates as true.
            return Validate(_rules.Where(rule => rule.Control == control));
        }

        private object AddRule(Control control, string errorText, Func<object, bool> isValid)
        {
            var rule = new ValidateRule { Control = control, ErrorText = errorText, IsValid = isValid };
            _rules.Add(rule);
            return rule;
        }

        /// <summary>
        /// The first rule that fails shows its message and takes the focus to its control.
        /// </summary>
        private static bool Validate(IEnumerable<ValidateRule> rules)
        {
            // ToList snapshots the rules so that the enumeration does not depend on the live list
            // while the modal message box runs.
            foreach (ValidateRule rule in rules.ToList())
            {
                if (!rule.IsValid(GetValue(rule.Control)))
                {
                    MsgBox.Show(rule.ErrorText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rule.Control.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// An editor's value is its EditValue; any other control's is its text.
        /// </summary>
        private static object GetValue(Control control)
        {
            var edit = control as BaseEdit;
            return edit != null ? edit.EditValue : control.Text;
        }

        private static bool IsEmpty(object value)
        {
            // Whitespace-only text also counts as empty.
            return value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString());
        }
    }
}
