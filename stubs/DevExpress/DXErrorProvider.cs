// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DevExpress is not served by any registry):
// validation rules checked on an editor's value, their error texts shown through WinForms'
// ErrorProvider (GetError reads what a control shows).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Warning }

    public enum ConditionOperator { None, Equals, Between, Contains, IsNotBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }

        public abstract bool Validate(Control control);

        /// <summary>The value an editor holds: its EditValue, else its text.</summary>
        protected static object EditValueOf(Control control)
        {
            if (control is TextEdit)
            {
                return ((TextEdit)control).EditValue;
            }
            if (control is LookUpEdit)
            {
                return ((LookUpEdit)control).EditValue;
            }
            return control.Text;
        }
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        public override bool Validate(Control control)
        {
            object value = EditValueOf(control);
            string text = value == null || value == DBNull.Value ? "" : value.ToString();
            decimal number;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank:
                    return text.Trim().Length > 0;
                case ConditionOperator.Equals:
                    return text == Convert.ToString(Value1);
                case ConditionOperator.Contains:
                    return text.Contains(Convert.ToString(Value1));
                case ConditionOperator.Between:
                    return decimal.TryParse(text, out number)
                        && number >= Convert.ToDecimal(Value1) && number <= Convert.ToDecimal(Value2);
                default:
                    throw new NotSupportedException(ConditionOperator.ToString());
            }
        }
    }

    public class DXValidationProvider : ErrorProvider
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();

        public DXValidationProvider(IContainer container) : base(container)
        {
        }

        public DXValidationProvider(ContainerControl parent) : base(parent)
        {
        }

        /// <summary>Gives the control its rule; a null rule takes the control's rule away.</summary>
        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rule == null)
            {
                rules.Remove(control);
                return;
            }
            rules[control] = rule;
        }

        public void RemoveControlError(Control control)
        {
            SetError(control, "");
        }

        /// <summary>Checks every control given a rule so far; shows each failing rule's text at its control.</summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (Control control in rules.Keys)
            {
                valid &= Validate(control);
            }
            return valid;
        }

        /// <summary>Checks the one control's rule, if it has one; shows its text at the control when it fails.</summary>
        public bool Validate(Control control)
        {
            ValidationRuleBase rule;
            if (!rules.TryGetValue(control, out rule))
            {
                return true;
            }
            bool passes = rule.Validate(control);
            SetError(control, passes ? "" : rule.ErrorText);
            return passes;
        }
    }

    public class DXErrorProvider : ErrorProvider
    {
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            SetError(control, errorType == ErrorType.None ? "" : errorText);
        }
    }
}
