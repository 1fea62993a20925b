// Stand-in for DevExpress.XtraGrid.Views.Base: a view's rows (filtered, sorted), focus, selection, cell values and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GridAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedItem }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class CellValueChangedEventArgs : RowEventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) : base(rowHandle) { Column = column; Value = value; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    /// <summary>Base of all views: name, owner grid, update batching.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        private int updateCount;

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string ViewCaption { get; set; } = string.Empty;
        public virtual GridControl GridControl { get; set; }
        public bool IsDisposing { get; private set; }
        public bool IsLoading { get; private set; }
        protected bool IsUpdating => updateCount > 0;
        public virtual bool IsEditing => false;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event EventHandler DataSourceChanged;

        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; RefreshView(); }
        public virtual void BeginUpdate() => updateCount++;
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) RefreshView(); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        public void LayoutChanged() => RefreshView();
        public virtual void Invalidate() => GridControl?.Invalidate();
        public virtual void Focus() => GridControl?.Focus();

        /// <summary>Re-reads the data and redraws the view in its grid.</summary>
        public virtual void RefreshData() => RefreshView();

        internal abstract void RefreshView();

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Export of the shown rows (options from the printing stand-in).</summary>
        public virtual void ExportToXlsx(string filePath) => ExportToXlsx(filePath, null);
        public virtual void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => TableExport.WriteXlsx(filePath, GetExportTable(), options?.SheetName);
        public virtual void ExportToXls(string filePath) => ExportToXls(filePath, null);
        public virtual void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => TableExport.WriteXls(filePath, GetExportTable(), options?.SheetName);
        public virtual void ExportToCsv(string filePath) => TableExport.WriteCsv(filePath, GetExportTable());

        internal abstract ExportTable GetExportTable();

        protected override void Dispose(bool disposing)
        {
            IsDisposing = true;
            base.Dispose(disposing);
        }
    }

    /// <summary>A view of columns over the rows of the grid's data source.</summary>
    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = GridControl.InvalidRowHandle;

        private ListDataAccess data = new ListDataAccess(null, null);
        private readonly List<int> rows = new List<int>();          // row handle -> list index
        private readonly HashSet<object> selection = new HashSet<object>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private object focusedRow;
        private CriteriaOperator activeFilterCriteria;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ViewFilter ActiveFilter { get; }
        public FormatConditionCollection FormatConditions { get; } = new FormatConditionCollection();
        private GridColumn focusedColumn;

        /// <summary>The column of the focused cell; setting it moves the grid's current cell to it.</summary>
        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set { focusedColumn = value; GridControl?.OnViewFocusChanged(this); }
        }
        public object Images { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler HiddenEditor;
        public event InitNewRowEventHandler InitNewRow;
        public event RowObjectEventHandler RowUpdated;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event EventHandler EndSorting;

        // ---- data ----

        /// <summary>The active filter; rows that don't fit are hidden.</summary>
        public CriteriaOperator ActiveFilterCriteria
        {
            get => activeFilterCriteria;
            set { activeFilterCriteria = value; ActiveFilterEnabled = true; ApplyData(); }
        }

        public string ActiveFilterString
        {
            // Column FilterInfo criteria are applied on their own in ApplyData. They never appear
            // in this string, and ActiveFilterEnabled does not switch them off. In DevExpress, the
            // active filter combines the column filters and can be disabled as a whole.
            get => ReferenceEquals(activeFilterCriteria, null) ? string.Empty : activeFilterCriteria.ToString();
            set => ActiveFilterCriteria = string.IsNullOrEmpty(value) ? null : CriteriaOperator.Parse(value);
        }

        public bool ActiveFilterEnabled { get; set; } = true;
        public string FindFilterText { get; set; } = string.Empty;

        /// <summary>Number of shown data rows.</summary>
        public int RowCount => rows.Count;
        /// <summary>
        /// This equals RowCount in this stub because no group rows are made. In DevExpress,
        /// RowCount also counts group rows in a grouped view.
        /// </summary>
        public int DataRowCount => rows.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set => SetFocusedRowHandle(IsValidRowHandle(value) ? value : (rows.Count == 0 ? GridControl.InvalidRowHandle : focusedRowHandle), true);
        }

        public object DataSource => data.DataSource;

        internal ListDataAccess Data => data;
        internal IReadOnlyList<int> VisibleRows => rows;

        public virtual object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? data[rows[rowHandle]] : null;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public System.Data.DataRow GetDataRow(int rowHandle) => GetRow(rowHandle) is System.Data.DataRowView v ? v.Row : null;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1;
        public int GetRowHandle(int dataSourceIndex) { int i = rows.IndexOf(dataSourceIndex); return i >= 0 ? i : GridControl.InvalidRowHandle; }
        /// <summary>
        /// The visible index is the handle itself here, since grouping only sorts. In DevExpress,
        /// group rows take negative handles, so visible indexes and handles differ.
        /// </summary>
        public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return null;
            return GetListSourceValue(rows[rowHandle], column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null) return GetRowCellValue(rowHandle, column);
            return IsValidRowHandle(rowHandle) ? data.GetValue(data[rows[rowHandle]], fieldName) : null;
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListSourceValue(listSourceRowIndex, column);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetListSourceValue(listSourceRowIndex, column) : data.GetValue(data[listSourceRowIndex], fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) && column != null ? GetDisplayText(rows[rowHandle], column) : string.Empty;
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            int index = rows[rowHandle];
            var row = data[index];
            // This stub raises CellValueChanging for every value set in code. In DevExpress, that
            // event fires only while a user edits a cell in its editor, not for SetRowCellValue.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (IsUnbound(column))
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, index, row, value, false));
            else
                data.SetValue(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            GridControl?.RefreshRowView(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null) { SetRowCellValue(rowHandle, column, value); return; }
            if (IsValidRowHandle(rowHandle)) { data.SetValue(data[rows[rowHandle]], fieldName, value); GridControl?.RefreshRowView(rowHandle); }
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);

        /// <summary>Unbound: an unbound type and no source field of that name (a source field wins).</summary>
        internal bool IsUnbound(GridColumn column)
            => column.UnboundType != UnboundColumnType.Bound && !data.HasField(column.FieldName);

        internal object GetListSourceValue(int listIndex, GridColumn column)
        {
            var row = data[listIndex];
            if (row == null) return null;
            if (IsUnbound(column))
            {
                object value = null;
                if (!string.IsNullOrEmpty(column.UnboundExpression))
                {
                    try { value = RowFilter.Evaluate(row, CriteriaOperator.Parse(column.UnboundExpression), data.Properties); }
                    catch (Exception) { value = null; }
                }
                var e = new CustomColumnDataEventArgs(column, listIndex, row, value, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return data.GetValue(row, column.FieldName);
        }

        internal string GetDisplayText(int listIndex, GridColumn column)
        {
            var value = GetListSourceValue(listIndex, column);
            string text;
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                text = column.DisplayFormat.GetDisplayText(value);
            else if (column.ColumnEdit != null)
                text = column.ColumnEdit.GetDisplayText(value);
            else
                text = ListDataAccess.Format(value, null);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, listIndex, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        internal Type GetColumnType(GridColumn column)
        {
            switch (column.UnboundType)
            {
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.String: return typeof(string);
            }
            return data.GetFieldType(column.FieldName);
        }

        /// <summary>Called by the grid when its data source changes.</summary>
        internal void SetDataSource(object dataSource, string dataMember)
        {
            if (data.List is IBindingList old) old.ListChanged -= OnListChanged;
            data = new ListDataAccess(dataSource, dataMember);
            if (data.List is IBindingList bl) bl.ListChanged += OnListChanged;
            selection.Clear();
            rows.Clear();
            GridControl?.OnViewLayoutChanged(this);
            ApplyData();
            RaiseDataSourceChanged();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var grid = GridControl;
            if (grid != null && grid.IsHandleCreated && grid.InvokeRequired) { grid.BeginInvoke(new Action(() => OnListChanged(sender, e))); return; }
            if (e.ListChangedType == ListChangedType.ItemChanged) { GridControl?.RefreshRowsView(); return; }
            data.ResetFieldCache();
            ApplyData();
        }

        public void RefreshRow(int rowHandle) => GridControl?.RefreshRowView(rowHandle);
        public override void RefreshData() => ApplyData();

        internal override void RefreshView()
        {
            if (IsLoading || IsUpdating) return;
            GridControl?.OnViewLayoutChanged(this);
            ApplyData();
        }

        /// <summary>Filters and sorts the source rows, keeps the focused row where it can, and redraws.</summary>
        internal void ApplyData()
        {
            if (IsLoading || IsUpdating) return;
            // Counted before the rows are cleared: a list that loads itself on Count (an XPO association) reports
            // a reset, whose nested call fills the rows, and they are filled once more here.
            int count = data.Count;
            rows.Clear();
            var filter = ActiveFilterEnabled ? activeFilterCriteria : null;
            var columnFilters = Columns.Where(c => !ReferenceEquals(c.FilterInfo?.FilterCriteria, null)).Select(c => c.FilterInfo.FilterCriteria).ToList();
            for (int i = 0; i < count; i++)
            {
                var row = data[i];
                try
                {
                    if (!data.Fit(row, filter)) continue;
                    if (columnFilters.Any(f => !data.Fit(row, f))) continue;
                }
                catch (Exception) { continue; }
                if (!string.IsNullOrEmpty(FindFilterText) && !MatchesFind(i)) continue;
                rows.Add(i);
            }
            // Grouped columns sort first (groups are not drawn, so their rows stay together).
            var grouped = Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Select(c => new GridColumnSortInfo(c, c.SortOrder == ColumnSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending));
            var keys = grouped.Concat(SortInfo.Where(s => s.Column != null && s.Column.GroupIndex < 0 && s.SortOrder != ColumnSortOrder.None)).ToList();
            if (keys.Count > 0)
            {
                var sortValues = rows.ToDictionary(r => r, r => keys.Select(k => k.Column.SortMode == ColumnSortMode.DisplayText ? GetDisplayText(r, k.Column) : GetListSourceValue(r, k.Column)).ToArray());
                rows.Sort((a, b) =>
                {
                    for (int k = 0; k < keys.Count; k++)
                    {
                        int c = ListDataAccess.CompareValues(sortValues[a][k], sortValues[b][k]);
                        if (c != 0) return keys[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                    }
                    return a.CompareTo(b);
                });
            }
            var shown = new HashSet<object>(rows.Select(r => data[r]));
            selection.RemoveWhere(o => !shown.Contains(o));
            int newFocus = focusedRow != null ? rows.FindIndex(r => ReferenceEquals(data[r], focusedRow)) : -1;
            if (newFocus < 0) newFocus = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Min(Math.Max(focusedRowHandle, 0), rows.Count - 1);
            GridControl?.OnViewDataChanged(this);
            SetFocusedRowHandle(newFocus, false);
            // With multiple selection the grid highlights the focused row when nothing else is selected
            // (after loading, after rows were added or removed): so is it selected.
            if (IsMultiSelect && selection.Count == 0 && IsValidRowHandle(focusedRowHandle)) SelectRow(focusedRowHandle);
        }

        private bool MatchesFind(int listIndex)
        {
            var words = FindFilterText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var texts = Columns.Cast<GridColumn>().Where(c => c.Visible).Select(c => GetDisplayText(listIndex, c)).ToList();
            return words.All(w => texts.Any(t => t.IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0));
        }

        internal void SetFocusedRowHandle(int handle, bool fromUser)
        {
            var prev = focusedRowHandle;
            var prevRow = focusedRow;
            if (fromUser && prev != handle && BeforeLeaveRow != null && IsValidRowHandle(prev))
            {
                var e = new RowAllowEventArgs(prev, true);
                BeforeLeaveRow(this, e);
                if (!e.Allow) { GridControl?.OnViewFocusChanged(this); return; }
            }
            focusedRowHandle = handle;
            focusedRow = GetRow(handle);
            GridControl?.OnViewFocusChanged(this);
            if (prev != handle || !ReferenceEquals(prevRow, focusedRow))
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
                // In single selection the focused row is the selected row.
                if (!IsMultiSelect) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
            }
        }

        internal void OnColumnsChanged()
        {
            if (IsLoading || IsUpdating) return;
            GridControl?.OnViewLayoutChanged(this);
        }

        internal void OnSortChanged()
        {
            if (IsLoading || IsUpdating) return;
            ApplyData();
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        internal virtual GridColumn CreateColumnCore() => new GridColumn();

        // ---- selection ----

        public int[] GetSelectedRows()
        {
            var result = new List<int>();
            for (int h = 0; h < rows.Count; h++) if (selection.Contains(data[rows[h]])) result.Add(h);
            if (result.Count == 0 && !IsMultiSelect && IsValidRowHandle(focusedRowHandle)) result.Add(focusedRowHandle);
            return result.ToArray();
        }

        internal virtual bool IsMultiSelect => false;

        public void SelectRow(int rowHandle) { var r = GetRow(rowHandle); if (r != null && selection.Add(r)) OnSelectionChanged(CollectionChangeAction.Add, rowHandle); }
        public void SelectAll() { for (int h = 0; h < rows.Count; h++) selection.Add(GetRow(h)); OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        public void ClearSelection() { selection.Clear(); OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }

        internal void SetSelectionFromGrid(IEnumerable<int> handles)
        {
            var newSel = new HashSet<object>(handles.Where(IsValidRowHandle).Select(GetRow));
            if (newSel.SetEquals(selection)) return;
            selection.Clear();
            selection.UnionWith(newSel);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        private void OnSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            GridControl?.OnViewSelectionChanged(this);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        /// <summary>Removes the selected rows from the data source.</summary>
        public void DeleteSelectedRows()
        {
            var victims = GetSelectedRows().Select(GetRow).Where(r => r != null).ToList();
            foreach (var r in victims) DeleteRowObject(r);
            ApplyData();
        }

        private void DeleteRowObject(object row)
        {
            selection.Remove(row);
            if (row is System.Data.DataRowView drv) { drv.Delete(); return; }
            if (data.List is IList list && !list.IsReadOnly && !list.IsFixedSize) list.Remove(row);
        }

        /// <summary>Appends a new row to the data source and focuses it.</summary>
        public void AddNewRow()
        {
            // The new object is appended to the data source at once and focused under an ordinary
            // handle, which InitNewRow then receives. In DevExpress, AddNewRow focuses the new
            // item row under GridControl.NewItemRowHandle until the row is posted.
            object row = null;
            if (data.List is IBindingList bl && bl.AllowNew) row = bl.AddNew();
            else if (data.List is IList list && !list.IsFixedSize && !list.IsReadOnly)
            {
                var itemType = ListBindingHelper.GetListItemType(data.List);
                if (itemType != null && itemType.GetConstructor(Type.EmptyTypes) != null) { row = Activator.CreateInstance(itemType); list.Add(row); }
            }
            if (row == null) return;
            ApplyData();
            int handle = rows.FindIndex(r => ReferenceEquals(data[r], row));
            SetFocusedRowHandle(handle, true);
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(handle));
        }

        public void UpdateCurrentRow()
        {
            if (IsValidRowHandle(focusedRowHandle)) RowUpdated?.Invoke(this, new RowObjectEventArgs(focusedRowHandle, GetFocusedRow()));
        }

        // ---- navigation ----

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = rows.Count - 1;
        public void MoveNext() { if (focusedRowHandle + 1 < rows.Count) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
        public void MakeRowVisible(int rowHandle) => GridControl?.MakeRowVisible(rowHandle);
        /// <summary>
        /// The invalidate argument is ignored in this stub. In DevExpress, it chooses whether the
        /// view is redrawn after scrolling to the row.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        // ---- editing ----

        public override bool IsEditing => GridControl?.IsEditing ?? false;
        public Control ActiveEditor => GridControl?.EditingControl;
        public object EditingValue
        {
            get => GridControl?.EditingValue;
            set { if (GridControl != null) GridControl.EditingValue = value; }
        }
        public void ShowEditor() => GridControl?.ShowEditor();
        public void HideEditor() => GridControl?.CloseEditor(false);
        public bool PostEditor() => GridControl?.CloseEditor(true) ?? true;
        public void CloseEditor() => GridControl?.CloseEditor(true);

        internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);

        // ---- columns ----

        public void PopulateColumns()
        {
            Columns.Clear();
            if (data.Properties == null) return;
            foreach (PropertyDescriptor pd in data.Properties)
            {
                if (!pd.IsBrowsable) continue;
                var c = Columns.AddField(pd.Name);
                c.Caption = pd.DisplayName;
                c.VisibleIndex = Columns.Count - 1;
            }
        }

        internal virtual void BestFitColumn(GridColumn column) => GridControl?.BestFit(column);
        public virtual void BestFitColumns() { foreach (GridColumn c in Columns) if (c.Visible) BestFitColumn(c); }

        /// <summary>The visible columns in display order.</summary>
        internal List<GridColumn> VisibleColumns => Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal override ExportTable GetExportTable()
        {
            var cols = VisibleColumns;
            var table = new ExportTable { Headers = cols.Select(c => c.GetCaption()).ToList() };
            foreach (int i in rows)
                table.Rows.Add(cols.Select(c => new ExportCell(GetListSourceValue(i, c), GetDisplayText(i, c))).ToList());
            return table;
        }

    }

    /// <summary>The view's active filter (cleared or set by criterion).</summary>
    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public bool IsEmpty => ReferenceEquals(view.ActiveFilterCriteria, null);
        public CriteriaOperator Criteria => view.ActiveFilterCriteria;
        public int Count => IsEmpty ? 0 : 1;
        public void Clear() { foreach (GridColumn c in view.Columns) c.FilterInfo = new ColumnFilterInfo(); view.ActiveFilterCriteria = null; }
        public override string ToString() => view.ActiveFilterString;
    }
}
