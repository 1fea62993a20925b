// Stand-in for DevExpress.XtraEditors.Mask: mask settings; numeric and date masks make the editor parse its text into numbers and dates.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }

        public void Assign(MaskProperties source)
        {
            if (source == null) return;
            MaskType = source.MaskType; EditMask = source.EditMask; UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat; ShowPlaceHolders = source.ShowPlaceHolders;
            PlaceHolder = source.PlaceHolder; SaveLiteral = source.SaveLiteral; IgnoreMaskBlank = source.IgnoreMaskBlank; BeepOnError = source.BeepOnError;
            AutoComplete = source.AutoComplete; Culture = source.Culture;
        }

        /// <summary>The value a text stands for under this mask: a decimal for numeric masks, a date for date masks, else the text.</summary>
        public object Parse(string text, out bool ok)
        {
            ok = true;
            var culture = Culture ?? CultureInfo.CurrentCulture;
            switch (MaskType)
            {
                case MaskType.Numeric:
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    string t = text.Replace("%", "").Replace(culture.NumberFormat.CurrencySymbol, "").Trim();
                    if (decimal.TryParse(t, NumberStyles.Any, culture, out var d)) return IsPercentMask('p') ? d / 100m : d;
                    ok = false; return null;
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    if (!string.IsNullOrEmpty(EditMask) && EditMask.Length > 1 && DateTime.TryParseExact(text, EditMask, culture, DateTimeStyles.None, out var exact)) return exact;
                    if (DateTime.TryParse(text, culture, DateTimeStyles.None, out var dt)) return dt;
                    ok = false; return null;
                case MaskType.TimeSpan:
                    if (TimeSpan.TryParse(text, culture, out var ts)) return ts;
                    ok = false; return null;
                case MaskType.RegEx:
                    // A regular-expression mask is checked here only against the whole text, and
                    // that text is still returned on a mismatch; DevExpress blocks keystrokes that
                    // do not match while the user types.
                    if (!string.IsNullOrEmpty(EditMask) && !string.IsNullOrEmpty(text) && !System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$")) ok = false;
                    return text;
                // Simple and Regular masks pass the text through unchecked here, whereas
                // DevExpress enforces them during input.
                default:
                    return text;
            }
        }

        /// <summary>The text for a value under this mask's format.</summary>
        public string Format(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            var culture = Culture ?? CultureInfo.CurrentCulture;
            if ((MaskType == MaskType.Numeric || MaskType == MaskType.DateTime || MaskType == MaskType.DateTimeAdvancingCaret) && !string.IsNullOrEmpty(EditMask) && value is IFormattable f)
            {
                // Upper-case P shows the value itself as the percentage (5 -> 5 %), lower-case p a fraction (0.05 -> 5 %), as .NET's P does.
                try { return (IsPercentMask('P') ? (IFormattable)(Convert.ToDecimal(value) / 100m) : f).ToString(EditMask, culture); } catch (FormatException) { }
            }
            return Convert.ToString(value, culture);
        }

        private bool IsPercentMask(char letter) => MaskType == MaskType.Numeric && !string.IsNullOrEmpty(EditMask) && EditMask[0] == letter && EditMask.Skip(1).All(char.IsDigit);
    }
}
