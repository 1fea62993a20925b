// Stand-in for DevExpress.XtraGrid.GridControl: a UserControl that shows its main view through a virtual-mode DataGridView,
// and the first LevelTree level of the focused row in a second grid under it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>The views of a grid (designer's ViewCollection).</summary>
    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        private readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] => (BaseView)List[index];
        public void Add(BaseView view) { if (!List.Contains(view)) List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public void Remove(BaseView view) { if (List.Contains(view)) List.Remove(view); }
        protected override void OnInsertComplete(int index, object value) { ((BaseView)value).GridControl = owner; }
        IEnumerator<BaseView> IEnumerable<BaseView>.GetEnumerator() => InnerList.Cast<BaseView>().GetEnumerator();
    }

    /// <summary>A detail level: a relation name and the view template that shows it.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; } = string.Empty;
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
        public bool HasChildren => Nodes.Count > 0;
    }

    public class GridLevelTree : GridLevelNode { }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
        public void AddRange(GridLevelNode[] nodes) => base.AddRange(nodes);
        public GridLevelNode this[string relationName] => this.FirstOrDefault(n => n.RelationName == relationName);
    }

    /// <summary>The record navigator strip of a grid (buttons are not drawn by the stand-in).</summary>
    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public bool Visible { get; set; }
        /// <summary>
        /// Nothing in this stub ever raises ButtonClick, because the navigator is never drawn; in
        /// DevExpress it fires when the user clicks a navigator button.
        /// </summary>
        public event DevExpress.XtraEditors.NavigatorButtonClickEventHandler ButtonClick;
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    /// <summary>Shows the rows of its DataSource through its main view.</summary>
    [ToolboxItem(true)]
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        private readonly DataGridView grid;
        private readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight, Padding = new Padding(0, 0, 6, 0) };
        private object dataSource;
        private string dataMember = string.Empty;
        private BaseView mainView;
        private bool syncing;
        private bool initializing;
        private int updateCount;
        private List<GridColumn> shownColumns = new List<GridColumn>();
        private DevExpress.XtraEditors.BaseEdit activeEditor;      // in-place editor made from a column's repository item
        private int activeEditorRow = -1;
        private GridColumn activeEditorColumn;
        private GridControl detail;                                 // the first level's LevelTemplate, for the focused master row
        private Splitter detailSplitter;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BorderStyle = BorderStyle.None,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.SelectionChanged += OnGridSelectionChanged;
            grid.CellFormatting += OnCellFormatting;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CellEndEdit += (s, e) => (mainView as ColumnView)?.RaiseHiddenEditor();
            // A click on a check cell changes the column's check editor at once, as DevExpress' in-place check editor does.
            grid.CellContentClick += (s, e) => { if (grid.IsCurrentCellInEditMode && e.ColumnIndex >= 0 && e.ColumnIndex < shownColumns.Count && shownColumns[e.ColumnIndex].ColumnEdit is RepositoryItemCheckEdit check) check.RaiseEditValueChanged(this, EventArgs.Empty); };
            grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            grid.ColumnWidthChanged += OnColumnWidthChanged;
            grid.CellMouseClick += OnCellMouseClick;
            grid.MouseDown += (s, e) => { mainView?.RaiseMouseDown(e); OnMouseDown(e); };
            grid.MouseUp += (s, e) => { mainView?.RaiseMouseUp(e); OnMouseUp(e); };
            grid.MouseMove += (s, e) => { mainView?.RaiseMouseMove(e); OnMouseMove(e); };
            grid.MouseClick += (s, e) => { mainView?.RaiseClick(DXMouseEventArgs.GetMouseArgs(e)); OnMouseClick(e); };
            grid.MouseDoubleClick += (s, e) => { mainView?.RaiseDoubleClick(DXMouseEventArgs.GetMouseArgs(e)); OnMouseDoubleClick(e); OnDoubleClick(e); };
            grid.KeyDown += (s, e) => { mainView?.RaiseKeyDown(e); OnKeyDown(e); };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) ShowRepositoryEditor(e.RowIndex, e.ColumnIndex); };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.F2 && grid.CurrentCell != null) ShowRepositoryEditor(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex); };
            grid.Scroll += (s, e) => CloseRepositoryEditor(true);
            grid.DragOver += (s, e) => OnDragOver(e);
            grid.DragDrop += (s, e) => OnDragDrop(e);
            grid.DragEnter += (s, e) => OnDragEnter(e);
            // A grid posts its pending cell edit when it is validated (focus leaves it, or its form closes).
            Validating += (s, e) => CloseEditor(true);
            Controls.Add(grid);
            Controls.Add(footer);
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public object MenuManager { get; set; }
        /// <summary>
        /// This stub stores the flag but never reads it, because only the first LevelTree node is
        /// ever shown. In DevExpress, true limits the detail views to the relations defined in
        /// LevelTree.
        /// </summary>
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// <summary>
        /// This stub stores the flag but never reads it. In DevExpress it decides whether a
        /// disabled grid is painted in the dimmed disabled style.
        /// </summary>
        public bool UseDisabledStatePainter { get; set; } = true;
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public ImageCollection Images { get; set; }

        /// <summary>The source of the rows: a list, DataTable/DataSet, BindingSource, XPCollection or XPView.</summary>
        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                BindMainView();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? string.Empty; BindMainView(); }
        }

        public event EventHandler DataSourceChanged;

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (mainView != null) { mainView.GridControl = this; ViewCollection.Add(mainView); }
                BindMainView();
                DefaultViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The view shown: the main view (the detail level has its own grid under it).</summary>
        public BaseView DefaultView => mainView;

        public event EventHandler DefaultViewChanged;

        /// <summary>
        /// Reading this always gives the main view, and setting it is ignored. In DevExpress the
        /// property follows the view that holds the focus, such as an opened detail view, and
        /// setting it moves the focus to that view.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }

        public bool IsEditing => activeEditor != null || grid.IsCurrentCellInEditMode;
        public bool IsFocused => ContainsFocus;
        public Control EditingControl => (Control)activeEditor ?? grid.EditingControl;
        public object EditingValue
        {
            get => activeEditor != null ? activeEditor.EditValue : grid.IsCurrentCellInEditMode ? grid.CurrentCell?.EditedFormattedValue : null;
            set { if (activeEditor != null) activeEditor.EditValue = value; else if (grid.EditingControl != null) grid.EditingControl.Text = Convert.ToString(value); }
        }

        /// <summary>Creates the default view (a GridView) when none was assigned.</summary>
        public void ForceInitialize()
        {
            if (mainView == null) MainView = new GridView();
            (mainView as ColumnView)?.ApplyData();
        }

        public virtual void BeginInit() => initializing = true;
        public virtual void EndInit() { initializing = false; BindMainView(); }
        public void BeginUpdate() { updateCount++; grid.SuspendLayout(); }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) { grid.ResumeLayout(); RebuildColumns(); RefreshRowsView(); } }

        /// <summary>Re-reads the rows of the data source.</summary>
        public void RefreshDataSource()
        {
            if (mainView is ColumnView cv && !ReferenceEquals(cv.DataSource, dataSource)) BindMainView();
            else (mainView as ColumnView)?.ApplyData();
        }

        /// <summary>
        /// This does nothing in this stub, whereas DevExpress opens a print preview window for the
        /// grid.
        /// </summary>
        public void ShowPrintPreview() { }
        /// <summary>
        /// This does nothing in this stub, whereas DevExpress sends the grid's contents to the
        /// printer.
        /// </summary>
        public void Print() { }
        public void ExportToXlsx(string filePath) => mainView?.ExportToXlsx(filePath);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => mainView?.ExportToXlsx(filePath, options);
        public void ExportToXls(string filePath) => mainView?.ExportToXls(filePath);
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => mainView?.ExportToXls(filePath, options);
        public void ExportToCsv(string filePath) => mainView?.ExportToCsv(filePath);

        private void BindMainView()
        {
            if (initializing) return;
            if (mainView is ColumnView view) view.SetDataSource(dataSource, dataMember);
        }

        // ---- view -> grid ----

        internal void OnViewLayoutChanged(ColumnView view)
        {
            if (view == mainView) RebuildColumns();
        }

        internal void OnViewOptionsChanged(ColumnView view)
        {
            if (view == mainView) { ApplyViewOptions(view); grid.Invalidate(); ShowDetail(); }
        }

        /// <summary>Shows the first LevelTree level's template bound to the focused row's relation (the member RelationName), while master view mode is on.</summary>
        private void ShowDetail()
        {
            // Only the first top-level node is used, and that node's own child Nodes are never
            // shown. DevExpress instead opens detail views inside the master rows, with a tab for
            // each relation.
            var node = LevelTree.Nodes.FirstOrDefault();
            if (node?.LevelTemplate == null || !(mainView is GridView view)) return;
            var rows = view.OptionsDetail.EnableMasterViewMode ? view.GetFocusedRowCellValue(node.RelationName) as IList : null;
            if (detail == null)
            {
                detailSplitter = new Splitter { Dock = DockStyle.Bottom };
                detail = new GridControl { Dock = DockStyle.Bottom, Height = Math.Max(100, Height / 2) };
                Controls.Add(detailSplitter);
                Controls.Add(detail);
                detail.MainView = node.LevelTemplate;
            }
            if (!ReferenceEquals(detail.DataSource, rows)) detail.DataSource = rows;
            detail.Visible = detailSplitter.Visible = rows != null;
        }

        internal void OnViewDataChanged(ColumnView view)
        {
            if (view != mainView || updateCount > 0) return;
            RebuildColumnsIfNeeded(view);
            syncing = true;
            try
            {
                if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                int count = grid.Columns.Count == 0 ? 0 : view.RowCount;
                if (grid.RowCount != count) { grid.RowCount = 0; grid.RowCount = count; }
                ApplyViewOptions(view);
                grid.Invalidate();
                UpdateFooter(view);
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        internal void OnViewFocusChanged(ColumnView view)
        {
            if (view != mainView) return;
            ShowDetail();
            if (syncing) return;
            syncing = true;
            try
            {
                int h = view.FocusedRowHandle;
                if (h >= 0 && h < grid.RowCount && grid.Columns.Count > 0)
                {
                    var col = view.FocusedColumn != null && shownColumns.Contains(view.FocusedColumn) ? shownColumns.IndexOf(view.FocusedColumn) : grid.CurrentCell?.ColumnIndex ?? FirstVisibleColumnIndex();
                    if (col < 0) col = FirstVisibleColumnIndex();
                    if (col >= 0 && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != h || grid.CurrentCell.ColumnIndex != col)) grid.CurrentCell = grid.Rows[h].Cells[col];
                    if (!(view is GridView gv && gv.OptionsSelection.MultiSelect)) { grid.ClearSelection(); grid.Rows[h].Selected = true; }
                }
                else if (grid.RowCount == 0) grid.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        internal void OnViewSelectionChanged(ColumnView view)
        {
            if (view != mainView || syncing) return;
            syncing = true;
            try
            {
                var selected = new HashSet<int>(view.GetSelectedRows());
                for (int i = 0; i < grid.RowCount; i++) grid.Rows[i].Selected = selected.Contains(i);
            }
            finally { syncing = false; }
        }

        internal void RefreshRowView(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < grid.RowCount) grid.InvalidateRow(rowHandle);
            UpdateFooter(mainView as ColumnView);
        }

        /// <summary>Shows the visible columns' summaries (Sum, Count...) over the shown rows in the footer line.</summary>
        private void UpdateFooter(ColumnView view)
        {
            var gv = view as GridView;
            var parts = new List<string>();
            if (gv != null && gv.OptionsView.ShowFooter)
            {
                foreach (var column in shownColumns)
                {
                    var items = column.Summary.Cast<GridSummaryItem>().ToList();
                    if (column.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None && !items.Contains(column.SummaryItem)) items.Add(column.SummaryItem);
                    // Custom summaries are skipped here, so their text never appears in the
                    // footer. In DevExpress, Custom summaries get their values from the view's
                    // CustomSummaryCalculate event.
                    foreach (var item in items.Where(i => i.SummaryType != DevExpress.Data.SummaryItemType.None && i.SummaryType != DevExpress.Data.SummaryItemType.Custom))
                    {
                        var values = Enumerable.Range(0, view.RowCount).Select(h => string.IsNullOrEmpty(item.FieldName) || item.FieldName == column.FieldName
                            ? view.GetRowCellValue(h, column) : view.GetRowCellValue(h, item.FieldName));
                        parts.Add(column.GetCaption() + ": " + item.GetDisplayText(item.Calculate(values)));
                    }
                }
            }
            footer.Text = string.Join("    ", parts);
            footer.Visible = parts.Count > 0;
        }

        internal void RefreshRowsView() => grid.Invalidate();

        internal void MakeRowVisible(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= grid.RowCount) return;
            if (rowHandle < grid.FirstDisplayedScrollingRowIndex || rowHandle >= grid.FirstDisplayedScrollingRowIndex + grid.DisplayedRowCount(false))
            {
                try { grid.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { }
            }
        }

        internal void ShowEditor()
        {
            if (grid.CurrentCell == null) return;
            if (!ShowRepositoryEditor(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex) && !grid.CurrentCell.ReadOnly) grid.BeginEdit(true);
        }

        internal bool CloseEditor(bool post)
        {
            if (activeEditor != null) { CloseRepositoryEditor(post); return true; }
            if (!grid.IsCurrentCellInEditMode) return true;
            return post ? grid.EndEdit() : grid.CancelEdit();
        }

        /// <summary>Columns whose editing goes through their repository item's editor (not the grid's text box).</summary>
        private static bool UsesRepositoryEditor(GridColumn column) => column.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemCheckEdit);

        /// <summary>Puts the column's repository editor over the cell, holding the cell value.</summary>
        private bool ShowRepositoryEditor(int rowIndex, int columnIndex)
        {
            if (!(mainView is ColumnView view) || columnIndex < 0 || columnIndex >= shownColumns.Count || !view.IsValidRowHandle(rowIndex)) return false;
            var column = shownColumns[columnIndex];
            if (!UsesRepositoryEditor(column) || !IsColumnEditable(view, column, typeof(string), false) || column.ColumnEdit.ReadOnly) return false;
            CloseRepositoryEditor(true);
            if (!view.RaiseShowingEditor()) return true;
            DevExpress.XtraEditors.BaseEdit editor;
            try { editor = column.ColumnEdit.CreateEditor(); }
            catch (Exception) { return false; }
            activeEditor = editor;
            activeEditorRow = rowIndex;
            activeEditorColumn = column;
            editor.EditValue = view.GetRowCellValue(rowIndex, column);
            editor.Bounds = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            editor.KeyDown += OnRepositoryEditorKeyDown;
            editor.Leave += (s, e) => CloseRepositoryEditor(true);
            grid.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            return true;
        }

        private void OnRepositoryEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { CloseRepositoryEditor(true); grid.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { CloseRepositoryEditor(false); grid.Focus(); e.Handled = true; }
        }

        /// <summary>Removes the in-place editor; when posting, writes its value to the cell.</summary>
        private void CloseRepositoryEditor(bool post)
        {
            var editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            var column = activeEditorColumn;
            int row = activeEditorRow;
            if (post && mainView is ColumnView view && view.IsValidRowHandle(row) && !Equals(editor.EditValue, view.GetRowCellValue(row, column)))
                view.SetRowCellValue(row, column, ListDataAccess.ConvertTo(editor.EditValue, view.GetColumnType(column)));
            grid.Controls.Remove(editor);
            editor.Dispose();
            (mainView as ColumnView)?.RaiseHiddenEditor();
        }

        internal void BestFit(GridColumn column)
        {
            int i = shownColumns.IndexOf(column);
            if (i >= 0) { grid.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells); column.Width = grid.Columns[i].Width; }
        }

        internal GridHitInfo CalcHitInfo(ColumnView view, Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt, View = view };
            var p = grid.PointToClient(PointToScreen(pt));
            var hit = grid.HitTest(p.X, p.Y);
            // Only cells, row headers, column headers and empty space are told apart here.
            // DataGridView's other hit types, such as its scroll bars, leave HitTest and Column at
            // their defaults. DevExpress reports areas like the footer or group panel with their
            // own GridHitTest values.
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = hit.RowIndex;
                    info.HitTest = GridHitTest.RowCell;
                    info.Column = hit.ColumnIndex >= 0 && hit.ColumnIndex < shownColumns.Count ? shownColumns[hit.ColumnIndex] : null;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = hit.RowIndex;
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    info.Column = hit.ColumnIndex >= 0 && hit.ColumnIndex < shownColumns.Count ? shownColumns[hit.ColumnIndex] : null;
                    break;
                case DataGridViewHitTestType.None:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        private int FirstVisibleColumnIndex() => grid.Columns.Count > 0 ? 0 : -1;

        private void RebuildColumnsIfNeeded(ColumnView view)
        {
            var wanted = view.VisibleColumns;
            if (!wanted.SequenceEqual(shownColumns)) RebuildColumns();
        }

        /// <summary>Makes one DataGridView column per visible view column, in visible order.</summary>
        private void RebuildColumns()
        {
            if (!(mainView is ColumnView view) || updateCount > 0 || initializing) return;
            CloseRepositoryEditor(false);
            syncing = true;
            try
            {
                if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                grid.RowCount = 0;
                grid.Columns.Clear();
                shownColumns = view.VisibleColumns;
                foreach (var column in shownColumns)
                {
                    var type = view.GetColumnType(column);
                    bool isCheck = type == typeof(bool) || type == typeof(bool?) || column.ColumnEdit is RepositoryItemCheckEdit;
                    DataGridViewColumn dc = isCheck ? new DataGridViewCheckBoxColumn { ThreeState = type == typeof(bool?) } : new DataGridViewTextBoxColumn();
                    dc.HeaderText = column.GetCaption();
                    dc.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                    dc.Width = Math.Max(column.Width, 5);
                    dc.MinimumWidth = Math.Max(2, Math.Min(column.MinWidth, dc.Width));
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.Frozen = false;
                    dc.ReadOnly = UsesRepositoryEditor(column) || !IsColumnEditable(view, column, type, isCheck);
                    dc.ToolTipText = column.ToolTip;
                    var align = column.AppearanceCell.TextOptions.HAlignment;
                    if (align == HorzAlignment.Far || (align == HorzAlignment.Default && ListDataAccess.IsNumericType(type)))
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    else if (align == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (column.AppearanceCell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = column.AppearanceCell.BackColor;
                    if (column.AppearanceCell.Options.UseForeColor) dc.DefaultCellStyle.ForeColor = column.AppearanceCell.ForeColor;
                    grid.Columns.Add(dc);
                    var sort = column.SortOrder;
                    dc.HeaderCell.SortGlyphDirection = sort == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : sort == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                ApplyViewOptions(view);
                grid.RowCount = grid.Columns.Count == 0 ? 0 : view.RowCount;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
            OnViewFocusChanged(view);
        }

        /// <summary>Copies the view options (indicator, headers, multi-select, editability) to the DataGridView.</summary>
        private void ApplyViewOptions(ColumnView view)
        {
            if (!(view is GridView gv)) return;
            if (grid.RowHeadersVisible != gv.OptionsView.ShowIndicator) grid.RowHeadersVisible = gv.OptionsView.ShowIndicator;
            if (grid.ColumnHeadersVisible != gv.OptionsView.ShowColumnHeaders) grid.ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
            if (grid.MultiSelect != gv.OptionsSelection.MultiSelect) grid.MultiSelect = gv.OptionsSelection.MultiSelect;
            grid.AllowUserToResizeColumns = gv.OptionsCustomization.AllowColumnResizing;
            var autoWidth = gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (grid.AutoSizeColumnsMode != autoWidth) grid.AutoSizeColumnsMode = autoWidth;
            var autoHeight = gv.OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            if (grid.AutoSizeRowsMode != autoHeight) grid.AutoSizeRowsMode = autoHeight;
            if (gv.OptionsView.RowAutoHeight) grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            for (int i = 0; i < grid.Columns.Count && i < shownColumns.Count; i++)
            {
                var column = shownColumns[i];
                bool isCheck = grid.Columns[i] is DataGridViewCheckBoxColumn;
                bool readOnly = UsesRepositoryEditor(column) || !IsColumnEditable(view, column, view.GetColumnType(column), isCheck);
                if (grid.Columns[i].ReadOnly != readOnly) grid.Columns[i].ReadOnly = readOnly;
            }
        }

        private static bool IsColumnEditable(ColumnView view, GridColumn column, Type type, bool isCheck)
        {
            if (view is GridView gv && (!gv.OptionsBehavior.Editable || gv.OptionsBehavior.ReadOnly)) return false;
            if (!column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return false;
            if (isCheck) return true;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            return t == typeof(string) || t.IsPrimitive || t == typeof(decimal) || t == typeof(DateTime) || t.IsEnum || t == typeof(Guid);
        }

        // ---- grid -> view ----

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!(mainView is ColumnView view) || e.ColumnIndex >= shownColumns.Count || !view.IsValidRowHandle(e.RowIndex)) return;
            var column = shownColumns[e.ColumnIndex];
            int listIndex = view.GetDataSourceRowIndex(e.RowIndex);
            if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                var v = view.GetListSourceValue(listIndex, column);
                e.Value = v is bool || v == null ? v : Convert.ToBoolean(v);
            }
            else e.Value = view.GetDisplayText(listIndex, column);
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!(mainView is ColumnView view) || e.ColumnIndex >= shownColumns.Count) return;
            var column = shownColumns[e.ColumnIndex];
            view.SetRowCellValue(e.RowIndex, column, ListDataAccess.ConvertTo(e.Value, view.GetColumnType(column)));
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!(mainView is GridView view) || e.RowIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            var style = view.GetCellStyle(e.RowIndex, shownColumns[e.ColumnIndex]);
            if (style != null)
            {
                if (style.Options.UseBackColor && !style.BackColor.IsEmpty) e.CellStyle.BackColor = style.BackColor;
                if (style.Options.UseForeColor && !style.ForeColor.IsEmpty) e.CellStyle.ForeColor = style.ForeColor;
                if (style.Options.UseFont) e.CellStyle.Font = style.Font;
            }
            // In single selection the focused row is drawn highlighted only while its appearance is enabled
            // (FocusedRow while the grid has the focus, else HideSelectionRow); otherwise it looks like any row.
            var options = view.OptionsSelection;
            if (!options.MultiSelect && !(grid.ContainsFocus ? options.EnableAppearanceFocusedRow : options.EnableAppearanceHideSelection))
            { e.CellStyle.SelectionBackColor = e.CellStyle.BackColor; e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor; }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (mainView is ColumnView view && !view.RaiseShowingEditor()) e.Cancel = true;
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || !(mainView is ColumnView view) || grid.CurrentCell == null) return;
            syncing = true;
            try
            {
                int col = grid.CurrentCell.ColumnIndex;
                view.FocusedColumn = col >= 0 && col < shownColumns.Count ? shownColumns[col] : null;
                view.SetFocusedRowHandle(grid.CurrentCell.RowIndex, true);
            }
            finally { syncing = false; }
            if (view.FocusedRowHandle != grid.CurrentCell.RowIndex) OnViewFocusChanged(view);
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (syncing || !(mainView is GridView view) || !view.OptionsSelection.MultiSelect) return;
            // The user selects through the grid (focused, or clicked while its window is not the active one); what the
            // grid changes by itself (when it is shown) gives way to the view's selection.
            if (!grid.ContainsFocus && MouseButtons == MouseButtons.None) { if (grid.IsHandleCreated) grid.BeginInvoke(new Action(() => OnViewSelectionChanged(view))); return; }
            syncing = true;
            try { view.SetSelectionFromGrid(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)); }
            finally { syncing = false; }
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(mainView is GridView view) || e.Button != MouseButtons.Left || e.ColumnIndex >= shownColumns.Count) return;
            var column = shownColumns[e.ColumnIndex];
            if (!view.OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var next = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            // A plain click replaces the sort with this one column. With Ctrl held, the click only
            // flips this column's order and leaves the other sort columns in place. In DevExpress,
            // Shift+click adds a column to the sort and Ctrl+click clears the column's sorting.
            if ((ModifierKeys & Keys.Control) == 0) view.SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(column, next) });
            else column.SortOrder = next;
            RebuildColumns();
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || !(mainView is GridView view) || e.Column.Index >= shownColumns.Count) return;
            var column = shownColumns[e.Column.Index];
            column.Width = e.Column.Width;
            view.RaiseColumnWidthChanged(column);
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(mainView is GridView view)) return;
            var location = PointToClient(grid.PointToScreen(new Point(e.X + (e.ColumnIndex >= 0 ? grid.GetCellDisplayRectangle(e.ColumnIndex, Math.Max(e.RowIndex, 0), false).X : 0),
                                                                        e.Y + (e.RowIndex >= 0 ? grid.GetRowDisplayRectangle(e.RowIndex, false).Y : 0))));
            if (e.RowIndex >= 0)
                view.RaiseRowClick(new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, location.X, location.Y, e.Delta), e.RowIndex));
            if (e.Button == MouseButtons.Right)
                view.RaisePopupMenuShowing(location, CalcHitInfo(view, location));
        }
    }
}
