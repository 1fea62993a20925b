// Stand-in for DevExpress grid filtering: evaluates criteria and expressions against a row with the XPO stand-in's evaluator.
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.XtraGrid
{
    /// <summary>Reads a row's members through its list's property descriptors (DataRowView, view records, typed lists).</summary>
    internal sealed class RowEvaluatorContext : EvaluatorContextDescriptor
    {
        private readonly PropertyDescriptorCollection properties;

        public RowEvaluatorContext(PropertyDescriptorCollection properties) { this.properties = properties; }

        public override object GetPropertyValue(object source, string propertyName)
        {
            if (source == null) return null;
            var pd = properties?.Find(propertyName, false);
            if (pd != null && pd.ComponentType != null && pd.ComponentType.IsInstanceOfType(source)) return pd.GetValue(source);
            var own = TypeDescriptor.GetProperties(source).Find(propertyName, false);
            if (own != null && (source is ICustomTypeDescriptor || source is System.Data.DataRowView)) return own.GetValue(source);
            return MemberAccess.GetValue(source, propertyName);
        }
    }

    internal static class RowFilter
    {
        public static bool Fit(object row, CriteriaOperator criteria, PropertyDescriptorCollection properties)
        {
            if (ReferenceEquals(criteria, null)) return true;
            if (row == null) return false;
            return new ExpressionEvaluator(new RowEvaluatorContext(properties), criteria).Fit(row);
        }

        public static object Evaluate(object row, CriteriaOperator expression, PropertyDescriptorCollection properties)
            => row == null || ReferenceEquals(expression, null) ? null : new ExpressionEvaluator(new RowEvaluatorContext(properties), expression).Evaluate(row);
    }
}
