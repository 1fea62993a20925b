// Stand-in for DevExpress.XtraGrid.Columns: grid columns (field binding, format, editor, sorting) and their collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }

    public enum ColumnFilterType { None, Value, Custom, AutoFilter }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = string.Empty;
        public string DisplayFormat { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string Mode { get; set; }

        /// <summary>Summarises the values (Sum, Min, Max, Count, Average).</summary>
        internal object Calculate(IEnumerable<object> values)
        {
            var all = values.ToList();
            var list = all.Where(v => v != null).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: return all.Count;
                case SummaryItemType.Sum: return list.Where(ListDataAccess.IsNumber).Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: var n = list.Where(ListDataAccess.IsNumber).ToList(); return n.Count == 0 ? null : n.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return list.Count == 0 ? null : list.Aggregate((a, b) => ListDataAccess.CompareValues(a, b) <= 0 ? a : b);
                case SummaryItemType.Max: return list.Count == 0 ? null : list.Aggregate((a, b) => ListDataAccess.CompareValues(a, b) >= 0 ? a : b);
                default: return null;
            }
        }

        internal string GetDisplayText(object value) => string.IsNullOrEmpty(DisplayFormat) ? ListDataAccess.Format(value, null) : ListDataAccess.Format(value, DisplayFormat.Contains("{") ? DisplayFormat : "{0:" + DisplayFormat + "}");
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat); Add(item); return item;
        }
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat)
        {
            var item = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat); Add(item); return item;
        }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter)
            => Add(summaryType, fieldName, showInGroupColumnFooter, string.Empty);
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }
    public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, DateAlt, Excel }
    /// <summary>A column's filter (criterion on one column).</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public ColumnFilterInfo(DevExpress.Data.Filtering.CriteriaOperator filterCriteria) { FilterCriteria = filterCriteria; }
        public ColumnFilterInfo(string filterString, string displayText, object value, ColumnFilterType type) : this(filterString) { DisplayText = displayText; Value = value; Type = type; }
        public string DisplayText { get; set; } = string.Empty;
        public object Value { get; set; }
        public ColumnFilterType Type { get; set; }
        public DevExpress.Data.Filtering.CriteriaOperator FilterCriteria { get; set; }
        public string FilterString
        {
            get => ReferenceEquals(FilterCriteria, null) ? string.Empty : FilterCriteria.ToString();
            set => FilterCriteria = string.IsNullOrEmpty(value) ? null : DevExpress.Data.Filtering.CriteriaOperator.Parse(value);
        }
    }

    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    public enum ColumnFilterMode { Default, Value, DisplayText }

    /// <summary>A grid column: shows the field FieldName of each row (or an unbound value).</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class GridColumn : Component
    {
        public bool AllowSummaryMenu { get; set; } = true;
        private int visibleIndex = -1;
        private bool visible;
        private ColumnSortOrder sortOrder;
        private string caption = string.Empty;

        public GridColumn() { }

        [Browsable(false)]
        public ColumnView View { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get => caption; set { caption = value ?? string.Empty; Changed(); } }
        public string CustomizationCaption { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public object Tag { get; set; }

        /// <summary>The caption shown in the header: Caption, else the field name.</summary>
        public string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : FieldName ?? string.Empty;
        public string GetTextCaption() => GetCaption();

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c != this && c.Visible);
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            // Only this column's number is stored, so two columns can end up with the same
            // VisibleIndex. DevExpress instead shifts the other visible columns to make room.
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }

        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public FixedStyle Fixed { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ColumnFilterInfo FilterInfo { get; set; } = new ColumnFilterInfo();

        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = string.Empty;

        public ColumnSortMode SortMode { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        private int groupIndex = -1;
        /// <summary>
        /// Setting GroupIndex here only stores the number and notifies the view. It neither adds
        /// the column to SortInfo nor changes GroupCount, whereas DevExpress keeps grouped columns
        /// sorted at the front of the sort list.
        /// </summary>
        public int GroupIndex { get => groupIndex; set { if (groupIndex == value) return; groupIndex = value; View?.OnSortChanged(); } }
        public int SortIndex
        {
            get => View == null ? -1 : View.SortInfo.IndexOf(this);
            set { View?.SortInfo.SetIndex(this, value, sortOrder); }
        }
        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; View?.SortInfo.OnColumnSortOrderChanged(this); }
        }

        internal void SetSortOrderSilently(ColumnSortOrder order) => sortOrder = order;

        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();

        /// <summary>The type of the column's values.</summary>
        public Type ColumnType => View?.GetColumnType(this) ?? typeof(object);

        public void BestFit() => View?.BestFitColumn(this);

        public override string ToString() => GetCaption();

        private void Changed() => View?.OnColumnsChanged();
    }

    /// <summary>The columns of a view, reachable by index, field name or name.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn Add() => Add(view.CreateColumnCore());
        public GridColumn Add(GridColumn column) { List.Add(column); return column; }
        public GridColumn AddField(string fieldName) { var c = Add(); c.FieldName = fieldName; return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, GridColumn column) => List.Insert(index, column);
        public GridColumn Insert(int index) { var c = view.CreateColumnCore(); List.Insert(index, c); return c; }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).View = view;
            view.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            view.SortInfo.Remove((GridColumn)value);
            view.OnColumnsChanged();
        }

        protected override void OnClearComplete() => view.OnColumnsChanged();

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() => InnerList.Cast<GridColumn>().GetEnumerator();
    }

    /// <summary>One sort key: a column and its direction.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The view's sort keys in priority order; kept in step with the columns' SortOrder.</summary>
    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        private readonly List<GridColumnSortInfo> items = new List<GridColumnSortInfo>();
        private readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public int Count => items.Count;
        public GridColumnSortInfo this[int index] => items[index];
        public int GroupCount { get; internal set; }

        public void Add(GridColumn column, ColumnSortOrder order) => Add(new GridColumnSortInfo(column, order));
        public void Add(GridColumnSortInfo info) { Put(info, -1); view.OnSortChanged(); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Put(i, -1); view.OnSortChanged(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { ClearCore(); AddRange(infos); }
        /// <summary>
        /// This only records groupCount. DevExpress groups by the first groupCount columns, but
        /// this stub sets no column's GroupIndex.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { ClearAndAddRange(infos); GroupCount = groupCount; }
        public void Clear() { ClearCore(); view.OnSortChanged(); }
        public bool Contains(GridColumn column) => IndexOf(column) >= 0;
        public int IndexOf(GridColumn column) => items.FindIndex(i => i.Column == column);
        public GridColumnSortInfo this[GridColumn column] => items.FirstOrDefault(i => i.Column == column);

        internal void Remove(GridColumn column)
        {
            int i = IndexOf(column);
            if (i >= 0) { items.RemoveAt(i); view.OnSortChanged(); }
        }

        internal void SetIndex(GridColumn column, int index, ColumnSortOrder order)
        {
            int i = IndexOf(column);
            if (i >= 0) items.RemoveAt(i);
            if (index >= 0)
            {
                if (order == ColumnSortOrder.None) { order = ColumnSortOrder.Ascending; column.SetSortOrderSilently(order); }
                items.Insert(Math.Min(index, items.Count), new GridColumnSortInfo(column, order));
            }
            else column.SetSortOrderSilently(ColumnSortOrder.None);
            view.OnSortChanged();
        }

        internal void OnColumnSortOrderChanged(GridColumn column)
        {
            int i = IndexOf(column);
            if (column.SortOrder == ColumnSortOrder.None) { if (i >= 0) items.RemoveAt(i); }
            else if (i >= 0) items[i] = new GridColumnSortInfo(column, column.SortOrder);
            else items.Add(new GridColumnSortInfo(column, column.SortOrder));
            view.OnSortChanged();
        }

        private void Put(GridColumnSortInfo info, int index)
        {
            int i = IndexOf(info.Column);
            if (i >= 0) items.RemoveAt(i);
            items.Insert(index < 0 ? items.Count : index, info);
            info.Column?.SetSortOrderSilently(info.SortOrder);
        }

        private void ClearCore()
        {
            foreach (var i in items) i.Column?.SetSortOrderSilently(ColumnSortOrder.None);
            items.Clear();
            GroupCount = 0;
        }

        public IEnumerator<GridColumnSortInfo> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
