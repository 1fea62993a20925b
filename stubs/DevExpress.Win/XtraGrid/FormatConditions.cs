// Stand-in for DevExpress.XtraGrid style format conditions: an appearance applied to the rows/cells whose value meets a condition.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1, object value2, bool applyToRow) : this(condition, column, tag, value1) { Value2 = value2; ApplyToRow = applyToRow; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; } = string.Empty;
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>True when the row's value meets the condition.</summary>
        internal bool IsFit(ColumnView view, int rowHandle)
        {
            if (!Enabled) return false;
            if (Condition == FormatConditionEnum.Expression)
            {
                if (string.IsNullOrEmpty(Expression)) return false;
                try { return view.Data.Fit(view.GetRow(rowHandle), CriteriaOperator.Parse(Expression)); }
                catch (Exception) { return false; }
            }
            if (Column == null) return false;
            var value = view.GetRowCellValue(rowHandle, Column);
            int c1 = Compare(value, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return c1 == 0;
                case FormatConditionEnum.NotEqual: return c1 != 0;
                case FormatConditionEnum.Less: return c1 < 0;
                case FormatConditionEnum.Greater: return c1 > 0;
                case FormatConditionEnum.LessOrEqual: return c1 <= 0;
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

    public class FormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) => base.AddRange(conditions);
    }
}
