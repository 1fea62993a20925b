// Stand-in for DevExpress.XtraEditors.DXErrorProvider: errors shown beside controls through a WinForms ErrorProvider, and rule-based validation.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ValidationMode { Default, Auto, Manual }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    public class ErrorInfo
    {
        public string ErrorText { get; set; } = string.Empty;
        public ErrorType ErrorType { get; set; }
    }

    /// <summary>Shows an error icon with its text beside a control.</summary>
    public class DXErrorProvider : Component
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, ErrorInfo> errors = new Dictionary<Control, ErrorInfo>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) { ContainerControl = parentControl; }

        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        public object DataSource { get => provider.DataSource; set => provider.DataSource = value; }
        public string DataMember { get => provider.DataMember; set => provider.DataMember = value; }
        public bool HasErrors => errors.Values.Any(e => !string.IsNullOrEmpty(e.ErrorText));

        public void SetError(Control control, string errorText) => SetError(control, errorText, ErrorType.Default);
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText)) errors.Remove(control); else errors[control] = new ErrorInfo { ErrorText = errorText, ErrorType = errorType };
            // The ErrorType is kept only in this class's dictionary, and the WinForms
            // ErrorProvider draws the same icon for every type, unlike DevExpress, which picks the
            // icon (critical, warning, information and so on) by ErrorType.
            provider.SetError(control, errorText ?? string.Empty);
        }
        public string GetError(Control control) => control != null && errors.TryGetValue(control, out var e) ? e.ErrorText : string.Empty;
        public void SetIconAlignment(Control control, ErrorIconAlignment value) => provider.SetIconAlignment(control, value);
        public void UpdateBinding() => provider.UpdateBinding();

        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "The value is not valid";
        public ErrorType ErrorType { get; set; } = ErrorType.Critical;
        public bool CaseSensitive { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>A rule comparing the control's value with Value1 (and Value2) by the operator.</summary>
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string ruleName, ConditionOperator conditionOperator) { RuleName = ruleName; ConditionOperator = conditionOperator; }
        public ConditionValidationRule(string ruleName, ConditionOperator conditionOperator, object value1) : this(ruleName, conditionOperator) { Value1 = value1; }
        public ConditionValidationRule(string ruleName, ConditionOperator conditionOperator, object value1, object value2) : this(ruleName, conditionOperator, value1) { Value2 = value2; }

        public string RuleName { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object[] Values { get; set; }

        public override bool Validate(Control control, object value)
        {
            string text = value == null || value is DBNull ? string.Empty : Convert.ToString(value);
            var cmp = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return text.Trim().Length == 0;
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return Compare(value, Value1) < 0;
                case ConditionOperator.Greater: return Compare(value, Value1) > 0;
                case ConditionOperator.LessOrEqual: return Compare(value, Value1) <= 0;
                case ConditionOperator.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(Convert.ToString(Value1), cmp);
                case ConditionOperator.EndsWith: return text.EndsWith(Convert.ToString(Value1), cmp);
                case ConditionOperator.Contains: return text.IndexOf(Convert.ToString(Value1), cmp) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(Convert.ToString(Value1), cmp) < 0;
                case ConditionOperator.AnyOf: return Values != null && Values.Any(v => Compare(value, v) == 0);
                case ConditionOperator.NotAnyOf: return Values == null || !Values.Any(v => Compare(value, v) == 0);
                // Like and NotLike reach this default and always pass in this stub, unlike
                // DevExpress, which matches the value against the pattern in Value1.
                default: return true;
            }
        }

        private int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
            try
            {
                if (a is IComparable ca && !(a is string) && b.GetType() != a.GetType()) b = Convert.ChangeType(b, a.GetType());
                if (a is string || b is string) return string.Compare(Convert.ToString(a), Convert.ToString(b), !CaseSensitive);
                return ((IComparable)a).CompareTo(b);
            }
            catch (Exception) { return string.Compare(Convert.ToString(a), Convert.ToString(b), !CaseSensitive); }
        }
    }

    /// <summary>Checks the rules set on controls and shows the failures beside them.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly DXErrorProvider errors = new DXErrorProvider();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;

        public ValidationMode ValidationMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null) rules.Remove(control); else rules[control] = rule;
            if (ValidationMode != ValidationMode.Manual && rule != null) control.Validating += (s, e) => Validate(control);
        }

        /// <summary>Checks every rule; true when all pass.</summary>
        public bool Validate() { bool ok = true; foreach (var c in rules.Keys.ToList()) ok &= Validate(c); return ok; }

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit edit ? edit.EditValue : control.Text;
            bool valid = rule.Validate(control, value);
            errors.SetError(control, valid ? null : rule.ErrorText, rule.ErrorType);
            if (valid) ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control));
            else ValidationFailed?.Invoke(this, new ValidationFailedEventArgs(control, rule.ErrorText, rule.ErrorType));
            return valid;
        }


        protected override void Dispose(bool disposing) { if (disposing) errors.Dispose(); base.Dispose(disposing); }
    }

    public class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control control) { InvalidControl = control; }
        public Control InvalidControl { get; }
    }
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control control, string errorText, ErrorType errorType) { InvalidControl = control; ErrorText = errorText; ErrorType = errorType; }
        public Control InvalidControl { get; }
        public string ErrorText { get; }
        public ErrorType ErrorType { get; }
    }
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
}
