// Stand-in for DevExpress.XtraTreeList.StyleFormatConditions: an appearance applied to nodes whose column value meets a condition.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, TreeListColumn column, object tag, object value1) { Condition = condition; Column = column; Tag = tag; Value1 = value1; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Not read by TreeList in this stub, whose ApplyStyle colours the whole row for every
        /// condition that fits; in the library a condition with ApplyToRow false colours only the
        /// cell of Column.
        /// </summary>
        public bool ApplyToRow { get; set; }
        public TreeListColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; } = string.Empty;
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>True when the node's value in Column meets the condition.</summary>
        internal bool IsFit(TreeListNode node)
        {
            if (!Enabled || node == null) return false;
            if (Condition == FormatConditionEnum.Expression)
            {
                if (string.IsNullOrEmpty(Expression)) return false;
                try { return new ExpressionEvaluator(new NodeEvaluatorContext(), CriteriaOperator.Parse(Expression)).Fit(node); }
                catch (Exception) { return false; }
            }
            if (Column == null) return false;
            var value = node.GetValue(Column);
            int c1 = Compare(value, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return c1 == 0;
                case FormatConditionEnum.NotEqual: return c1 != 0;
                case FormatConditionEnum.Less: return value != null && c1 < 0;
                case FormatConditionEnum.Greater: return c1 > 0;
                case FormatConditionEnum.LessOrEqual: return value != null && c1 <= 0;
                case FormatConditionEnum.GreaterOrEqual: return c1 >= 0;
                case FormatConditionEnum.Between: return c1 >= 0 && Compare(value, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return c1 < 0 || Compare(value, Value2) > 0;
                default: return false;
            }
        }

        private static int Compare(object value, object reference)
        {
            if (value != null && reference != null && value.GetType() != reference.GetType())
                reference = ListDataAccess.ConvertTo(reference, value.GetType());
            return ListDataAccess.CompareValues(value, reference);
        }
    }

    /// <summary>Reads a node's cells by field name (then its data record's members) for expressions.</summary>
    internal sealed class NodeEvaluatorContext : EvaluatorContextDescriptor
    {
        public override object GetPropertyValue(object source, string propertyName)
        {
            if (source is TreeListNode node)
            {
                if (node.TreeList?.Columns.ColumnByFieldName(propertyName) != null) return node.GetValue(propertyName);
                var record = node.TreeList?.GetDataRecordByNode(node);
                return record == null ? null : MemberAccess.GetValue(record, propertyName);
            }
            return MemberAccess.GetValue(source, propertyName);
        }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) => base.AddRange(conditions);
    }
}
