// Stand-in for DevExpress.XtraPivotGrid: a pivot table that sums its data fields over the row and column fields' values, shown in a DataGridView and handed to a bound chart.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotGroupInterval { Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear, YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Hour, Custom, DateMonthYear, DateQuarterYear }
    public enum PivotSortOrder { Ascending, Descending }
    public enum PivotSummaryType { Sum, Count, Average, Min, Max }
    public enum AllowHideFieldsType { Never, Always, WhenCustomizationFormVisible, No = Never }
    public enum PivotGridAllowedAreas { All = 15, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8 }
    public enum PivotGridBestFitMode { Default, FieldValue, FieldHeader, Cell }
    public enum CopyCollapsedValuesMode { Default, Duplicate, RemoveAll, PreserveAll }

    public class PivotGridFieldAppearances
    {
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject CellTotal { get; } = new AppearanceObject();
        public AppearanceObject CellGrandTotal { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject Value { get; } = new AppearanceObject();
    }

    /// <summary>A field: a source column placed in an area; data-area fields are summed.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class PivotGridField : Component
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }

        public string Name { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string UnboundFieldName { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        /// <summary>
        /// Changing Area, AreaIndex, Visible or another property of a field that is already in the
        /// collection does not recompute the grid in this stub. Only adding or removing a field,
        /// setting DataSource, or EndInit/EndUpdate do. DevExpress instead updates the layout when
        /// such a property changes.
        /// </summary>
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public PivotGroupInterval GroupInterval { get; set; }
        public PivotSortOrder SortOrder { get; set; }
        public PivotSummaryType SummaryType { get; set; }
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public string EmptyValueText { get; set; } = string.Empty;
        public string GrandTotalText { get; set; } = string.Empty;
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public PivotGridFieldAppearances Appearance { get; } = new PivotGridFieldAppearances();
        public PivotGridGroup Group { get; internal set; }
        public object Tag { get; set; }

        public string GetCaption() => !string.IsNullOrEmpty(Caption) ? Caption : FieldName;

        /// <summary>The field's value of a record, grouped by the field's interval.</summary>
        internal object GetValue(object record, PropertyDescriptorCollection props)
        {
            var value = ListDataAccess.GetFieldValue(record, FieldName, props);
            if (value is DateTime d)
            {
                // Only the date intervals listed here group a value. Any other interval, such as
                // Hour, Numeric or the week intervals, returns the raw value unchanged, while
                // DevExpress groups values by each of those intervals.
                switch (GroupInterval)
                {
                    case PivotGroupInterval.Date: return d.Date;
                    case PivotGroupInterval.DateYear: return d.Year;
                    case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                    case PivotGroupInterval.DateMonth: return d.Month;
                    case PivotGroupInterval.DateDay: return d.Day;
                    case PivotGroupInterval.DateDayOfWeek: return d.DayOfWeek;
                    case PivotGroupInterval.DateDayOfYear: return d.DayOfYear;
                    case PivotGroupInterval.DateMonthYear: return new DateTime(d.Year, d.Month, 1);
                    case PivotGroupInterval.DateQuarterYear: return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
                }
            }
            if (GroupInterval == PivotGroupInterval.Alphabetical && value is string s && s.Length > 0) return s.Substring(0, 1).ToUpperInvariant();
            return value;
        }

        internal string FormatValue(object value)
        {
            if (value == null) return EmptyValueText ?? string.Empty;
            if (GroupInterval == PivotGroupInterval.DateMonth && value is int m && m >= 1 && m <= 12) return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m);
            return ValueFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(ValueFormat.FormatString) ? ValueFormat.GetDisplayText(value) : ListDataAccess.Format(value, null);
        }

        public override string ToString() => GetCaption();
    }

    public class PivotGridFieldCollection : CollectionBase, IEnumerable<PivotGridField>
    {
        private readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public PivotGridField this[int index] => (PivotGridField)List[index];
        public PivotGridField this[string fieldName] => InnerList.Cast<PivotGridField>().FirstOrDefault(f => f.FieldName == fieldName || f.Name == fieldName);
        public PivotGridField Add() { var f = new PivotGridField(); Add(f); return f; }
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
        public void Add(PivotGridField field) => List.Add(field);
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) List.Add(f); }
        public void Remove(PivotGridField field) { if (List.Contains(field)) List.Remove(field); }
        protected override void OnInsertComplete(int index, object value) => owner?.RefreshData();
        protected override void OnRemoveComplete(int index, object value) => owner?.RefreshData();
        IEnumerator<PivotGridField> IEnumerable<PivotGridField>.GetEnumerator() => InnerList.Cast<PivotGridField>().GetEnumerator();
    }

    /// <summary>Fields shown together as a hierarchy.</summary>
    public class PivotGridGroup
    {
        public PivotGridGroup() { Fields = new GroupFieldList(this); }
        public string Caption { get; set; } = string.Empty;
        public string Hierarchy { get; set; }
        public GroupFieldList Fields { get; }

        public class GroupFieldList : List<PivotGridField>
        {
            private readonly PivotGridGroup group;
            internal GroupFieldList(PivotGridGroup group) { this.group = group; }
            public new void Add(PivotGridField field) { field.Group = group; base.Add(field); }
        }
    }

    public class PivotGridGroupCollection : List<PivotGridGroup>
    {
        public void AddRange(PivotGridGroup[] groups) => base.AddRange(groups);
    }

    public class PivotGridOptionsView
    {
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool DrawFocusedCellRect { get; set; } = true;
        public bool AllowGlyphSkinning { get; set; }
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
    }

    public class PivotGridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; } = true;
    }

    public class PivotGridOptionsCustomization
    {
        public bool AllowDrag { get; set; } = true;
        public AllowHideFieldsType AllowHideFields { get; set; } = AllowHideFieldsType.Always;
        public Customization.CustomizationFormStyle CustomizationFormStyle { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class PivotGridOptionsBehavior
    {
        public bool CopyToClipboardWithFieldValues { get; set; }
        public CopyCollapsedValuesMode ClipboardCopyCollapsedValuesMode { get; set; }
        public PivotGridBestFitMode BestFitMode { get; set; }
        public bool ApplyBestFitOnFieldDragging { get; set; }
    }

    public class PivotGridOptionsMenu
    {
        public bool EnableHeaderMenu { get; set; } = true;
        public bool EnableHeaderAreaMenu { get; set; } = true;
        public bool EnableFieldValueMenu { get; set; } = true;
    }

    public class PivotGridOptionsChartDataSource
    {
        public bool ProvideDataByColumns { get; set; } = true;
        public bool SelectionOnly { get; set; } = true;
        public bool ProvideColumnTotals { get; set; }
        public bool ProvideRowTotals { get; set; }
        public bool ProvideColumnGrandTotals { get; set; }
        public bool ProvideRowGrandTotals { get; set; }
    }

    public class PivotCellDisplayTextEventArgs : EventArgs
    {
        public PivotCellDisplayTextEventArgs(PivotGridField dataField, object value, string displayText) { DataField = dataField; Value = value; DisplayText = displayText; }
        public PivotGridField DataField { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void PivotCellDisplayTextEventHandler(object sender, PivotCellDisplayTextEventArgs e);

    /// <summary>Sums the data fields per row-field and column-field values of DataSource, with grand totals; as a list, its cells for a chart.</summary>
    [ToolboxItem(true)]
    public class PivotGridControl : UserControl, ISupportInitialize, IListSource
    {
        private readonly DataGridView grid;
        private readonly BindingList<object> chartRows = new BindingList<object>();
        private object dataSource;
        private bool initializing;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                BackgroundColor = SystemColors.Window,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
            };
            Controls.Add(grid);
            // Mono's grid places its scroll bars only in a layout while they are shown: a size taken while hidden is laid out again when it shows.
            grid.VisibleChanged += (s, e) => { if (grid.Visible) grid.PerformLayout(); };
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridGroupCollection Groups { get; } = new PivotGridGroupCollection();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsSelection OptionsSelection { get; } = new PivotGridOptionsSelection();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsMenu OptionsMenu { get; } = new PivotGridOptionsMenu();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public object MenuManager { get; set; }

        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshData(); }
        }

        public event PivotCellDisplayTextEventHandler CustomCellDisplayText;

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; RefreshData(); }
        public void BeginUpdate() => initializing = true;
        public void EndUpdate() => EndInit();
        public void BestFit() => grid.AutoResizeColumns();

        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList() => chartRows;

        /// <summary>The summed values: [row key][column key][data field] (keys joined from the area fields' values).</summary>
        internal PivotTable Table { get; private set; } = new PivotTable();

        /// <summary>Recomputes the sums and redraws.</summary>
        public void RefreshData()
        {
            if (initializing) return;
            var data = new ListDataAccess(dataSource, null);
            var fields = Fields.Cast<PivotGridField>().Where(f => f.Visible).ToList();
            var rowFields = fields.Where(f => f.Area == PivotArea.RowArea).OrderBy(f => f.AreaIndex).ToList();
            var colFields = fields.Where(f => f.Area == PivotArea.ColumnArea).OrderBy(f => f.AreaIndex).ToList();
            var dataFields = fields.Where(f => f.Area == PivotArea.DataArea).OrderBy(f => f.AreaIndex).ToList();
            Table = PivotTable.Build(data, rowFields, colFields, dataFields);
            Show(rowFields, colFields, dataFields);
            ProvideChartData(rowFields, colFields, dataFields);
        }

        /// <summary>Refills the chart rows, one per cell with a sum: Series the column values' text and Arguments the row values' (the other way round when not by columns), Values the sum.</summary>
        private void ProvideChartData(List<PivotGridField> rowFields, List<PivotGridField> colFields, List<PivotGridField> dataFields)
        {
            // SelectionOnly, ProvideColumnTotals and ProvideRowTotals are never read here, so
            // every cell with a sum goes to the chart. In DevExpress, SelectionOnly is on by
            // default and passes only the selected cells.
            var o = OptionsChartDataSource;
            var rows = Table.RowKeys.Concat(o.ProvideRowGrandTotals ? new PivotKey[] { null } : new PivotKey[0]).ToList();
            var columns = Table.ColumnKeys.Concat(o.ProvideColumnGrandTotals ? new PivotKey[] { null } : new PivotKey[0]).ToList();
            var (series, seriesFields, arguments, argumentFields) = o.ProvideDataByColumns ? (columns, colFields, rows, rowFields) : (rows, rowFields, columns, colFields);
            chartRows.RaiseListChangedEvents = false;
            chartRows.Clear();
            foreach (var s in series)
                foreach (var a in arguments)
                    foreach (var df in dataFields)
                    {
                        var value = o.ProvideDataByColumns ? Table.GetValue(a, s, df) : Table.GetValue(s, a, df);
                        if (value != null) chartRows.Add(new { Series = KeyText(s, seriesFields), Arguments = KeyText(a, argumentFields), Values = value });
                    }
            chartRows.RaiseListChangedEvents = true;
            chartRows.ResetBindings();
        }

        /// <summary>
        /// The grand total label is always the fixed text Grand Total, and a field's GrandTotalText
        /// is ignored. DevExpress shows GrandTotalText when it is set.
        /// </summary>
        private static string KeyText(PivotKey key, List<PivotGridField> fields) => key == null ? "Grand Total" : string.Join(" / ", key.Values.Select((v, i) => fields[i].FormatValue(v)));

        private void Show(List<PivotGridField> rowFields, List<PivotGridField> colFields, List<PivotGridField> dataFields)
        {
            // Mono's grid keeps its first shown column when its columns are cleared; going back to
            // the first cell scrolls it home, so fewer columns (a shorter year span) can be shown.
            if (grid.Rows.Count > 0) { grid.CurrentCell = null; grid.CurrentCell = grid[0, 0]; }
            grid.Columns.Clear();
            grid.Rows.Clear();
            foreach (var f in rowFields) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.GetCaption(), SortMode = DataGridViewColumnSortMode.NotSortable });
            var columns = new List<Tuple<PivotKey, PivotGridField>>();
            foreach (var ck in Table.ColumnKeys)
                foreach (var df in dataFields)
                {
                    string header = KeyText(ck, colFields);
                    if (dataFields.Count > 1 || header.Length == 0) header = header.Length == 0 ? df.GetCaption() : header + " - " + df.GetCaption();
                    grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = header, SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
                    columns.Add(Tuple.Create(ck, df));
                }
            bool colTotals = colFields.Count > 0 && OptionsView.ShowRowGrandTotals;
            if (colTotals)
                foreach (var df in dataFields)
                {
                    grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Grand Total" + (dataFields.Count > 1 ? " - " + df.GetCaption() : string.Empty), SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
                    columns.Add(Tuple.Create((PivotKey)null, df));
                }
            if (grid.Columns.Count == 0) return;
            // Only grand totals are added, as one last row and the trailing columns. DevExpress by
            // default also shows a total for each value of an outer row or column field, which
            // this stub never does.
            foreach (var rk in Table.RowKeys) AddRow(rk, rk.Values.Select((v, i) => rowFields[i].FormatValue(v)), columns, rowFields.Count);
            if (rowFields.Count > 0 && OptionsView.ShowColumnGrandTotals)
                AddRow(null, new[] { "Grand Total" }.Concat(Enumerable.Repeat(string.Empty, rowFields.Count - 1)), columns, rowFields.Count);
        }

        private void AddRow(PivotKey rowKey, IEnumerable<string> headers, List<Tuple<PivotKey, PivotGridField>> columns, int rowFieldCount)
        {
            var cells = headers.Cast<object>().ToList();
            foreach (var c in columns)
            {
                var value = Table.GetValue(rowKey, c.Item1, c.Item2);
                var format = rowKey == null || c.Item1 == null ? c.Item2.GrandTotalCellFormat : c.Item2.CellFormat;
                if (format.FormatType == FormatType.None || string.IsNullOrEmpty(format.FormatString)) format = c.Item2.CellFormat;
                string text = format.FormatType != FormatType.None && !string.IsNullOrEmpty(format.FormatString) ? format.GetDisplayText(value) : ListDataAccess.Format(value, null);
                if (CustomCellDisplayText != null)
                {
                    var e = new PivotCellDisplayTextEventArgs(c.Item2, value, text);
                    CustomCellDisplayText(this, e);
                    text = e.DisplayText;
                }
                cells.Add(text);
            }
            grid.Rows.Add(cells.ToArray());
        }
    }

    /// <summary>An ordered tuple of area field values.</summary>
    internal sealed class PivotKey : IEquatable<PivotKey>
    {
        public PivotKey(object[] values) { Values = values; }
        public object[] Values { get; }
        public bool Equals(PivotKey other) => other != null && Values.SequenceEqual(other.Values);
        public override bool Equals(object obj) => Equals(obj as PivotKey);
        public override int GetHashCode() => Values.Aggregate(17, (h, v) => h * 31 + (v?.GetHashCode() ?? 0));
    }

    /// <summary>Sums per (row key, column key, data field), with totals per row, per column and overall.</summary>
    internal sealed class PivotTable
    {
        private readonly Dictionary<Tuple<PivotKey, PivotKey, PivotGridField>, decimal> sums = new Dictionary<Tuple<PivotKey, PivotKey, PivotGridField>, decimal>();
        private readonly HashSet<Tuple<PivotKey, PivotKey, PivotGridField>> present = new HashSet<Tuple<PivotKey, PivotKey, PivotGridField>>();
        private static readonly PivotKey All = new PivotKey(new object[] { "\u0001all" });

        public List<PivotKey> RowKeys { get; } = new List<PivotKey>();
        public List<PivotKey> ColumnKeys { get; } = new List<PivotKey>();

        internal static PivotTable Build(ListDataAccess data, List<PivotGridField> rowFields, List<PivotGridField> colFields, List<PivotGridField> dataFields)
        {
            var t = new PivotTable();
            var rowSet = new HashSet<PivotKey>();
            var colSet = new HashSet<PivotKey>();
            for (int i = 0; i < data.Count; i++)
            {
                var record = data[i];
                var rk = new PivotKey(rowFields.Select(f => f.GetValue(record, data.Properties)).ToArray());
                var ck = new PivotKey(colFields.Select(f => f.GetValue(record, data.Properties)).ToArray());
                if (rowSet.Add(rk)) t.RowKeys.Add(rk);
                if (colSet.Add(ck)) t.ColumnKeys.Add(ck);
                foreach (var df in dataFields)
                {
                    var v = ListDataAccess.GetFieldValue(record, df.FieldName, data.Properties);
                    // Every summary type but Count is added up, so Average, Min and Max give the
                    // plain sum, unlike DevExpress, which computes each of them. A value that is
                    // not a number adds 0, and a null value is skipped unless the field counts.
                    decimal amount = df.SummaryType == PivotSummaryType.Count ? 1 : ListDataAccess.IsNumber(v) ? Convert.ToDecimal(v) : 0;
                    if (v == null && df.SummaryType != PivotSummaryType.Count) continue;
                    foreach (var r in new[] { rk, All })
                        foreach (var c in new[] { ck, All })
                        {
                            var key = Tuple.Create(r, c, df);
                            t.sums.TryGetValue(key, out var s);
                            t.sums[key] = s + amount;
                            t.present.Add(key);
                        }
                }
            }
            t.RowKeys.Sort((a, b) => CompareKeys(a, b, rowFields));
            t.ColumnKeys.Sort((a, b) => CompareKeys(a, b, colFields));
            return t;
        }

        private static int CompareKeys(PivotKey a, PivotKey b, List<PivotGridField> fields)
        {
            for (int i = 0; i < fields.Count; i++)
            {
                int c = ListDataAccess.CompareValues(a.Values[i], b.Values[i]);
                if (c != 0) return fields[i].SortOrder == PivotSortOrder.Descending ? -c : c;
            }
            return 0;
        }

        /// <summary>The sum for a cell; a null key means the total over that axis. Null when no record contributes.</summary>
        public object GetValue(PivotKey rowKey, PivotKey columnKey, PivotGridField dataField)
        {
            var key = Tuple.Create(rowKey ?? All, columnKey ?? All, dataField);
            return present.Contains(key) ? sums[key] : null;
        }
    }
}

namespace DevExpress.PivotGrid
{
    /// <summary>Creates the calculations of a pivot grid (the program only names the type).</summary>
    public interface IPivotCalculationCreator { }
}

namespace DevExpress.XtraPivotGrid.Customization
{
    public enum CustomizationFormStyle { Simple, Excel2007 }
}
