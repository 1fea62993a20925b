// Stand-in for DevExpress.XtraGrid.Views.Grid: the table view with its options, appearances, hit test and events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress grid view, its option groups, appearances, event arguments and
    /// hit-test types. Changes to Editable, EnableAppearanceFocusedRow,
    /// EnableAppearanceHideSelection and EnableMasterViewMode are passed through each options
    /// object's Changed action to the owning GridControl. The other options here carry no change
    /// notice.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridFindPanelLocation { Default, Panel, Tab }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        public bool AllowHtmlDrawHeaders { get; set; }
        public GridAnimationType AnimationType { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowViewCaption { get; set; }
    }

    public class GridOptionsBehavior
    {
        private bool editable = true;
        internal Action Changed;
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        /// <summary>Whether cells can be edited; a change takes effect in the grid at once.</summary>
        public bool Editable { get => editable; set { if (editable != value) { editable = value; Changed?.Invoke(); } } }
        public bool ReadOnly { get; set; }
        public bool SummariesIgnoreNullValues { get; set; }
    }

    public class GridOptionsSelection
    {
        private bool focusedRow = true, hideSelection = true;
        internal Action Changed;
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        /// <summary>Whether the focused row is drawn as chosen, with the focus and without; a change repaints the grid at once.</summary>
        public bool EnableAppearanceFocusedRow { get => focusedRow; set { if (focusedRow != value) { focusedRow = value; Changed?.Invoke(); } } }
        public bool EnableAppearanceHideSelection { get => hideSelection; set { if (hideSelection != value) { hideSelection = value; Changed?.Invoke(); } } }
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        private bool masterViewMode = true;
        internal Action Changed;
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
        /// <summary>Whether the grid shows the focused row's detail level; a change takes effect at once.</summary>
        public bool EnableMasterViewMode { get => masterViewMode; set { if (masterViewMode != value) { masterViewMode = value; Changed?.Invoke(); } } }
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool SmartDetailHeight { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public DevExpress.XtraEditors.FilterEditorViewMode DefaultFilterEditorView { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public GridFindPanelLocation FindPanelLocation { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
    }

    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowSplitItem { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool AutoMoveRowFocus { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
    }

    /// <summary>The appearances of a grid view's elements.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
        public Point Location => new Point(X, Y);
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DevExpress.Utils.Menu.DXPopupMenu menu, Point point, GridHitInfo hitInfo)
        { MenuType = menuType; Menu = menu; Point = point; HitInfo = hitInfo; }
        public GridMenuType MenuType { get; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; }
        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Custom drawing of a row indicator; drawing is left to the grid (no custom painting here).</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle, AppearanceObject appearance)
        { Cache = cache; Bounds = bounds; RowHandle = rowHandle; Appearance = appearance; Info = new IndicatorObjectInfoArgs(bounds); }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(Rectangle bounds) { Bounds = bounds; }
        public int ImageIndex { get; set; } = -1;
        public object ImageCollection { get; set; }
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, int rowHandle, ObjectInfoArgs info) { Cache = cache; RowHandle = rowHandle; Info = info; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache?.Graphics;
        public int RowHandle { get; }
        public ObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class InitNewRowEventArgs : RowEventArgs
    {
        public InitNewRowEventArgs(int rowHandle) : base(rowHandle) { }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowAllowEventArgs : RowEventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) : base(rowHandle) { Allow = allow; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    /// <summary>The grid's table view: rows and columns with headers, shown by the GridControl.</summary>
    public class GridView : ColumnView
    {
        public GridView() { OptionsBehavior.Changed = OptionsSelection.Changed = OptionsDetail.Changed = () => GridControl?.OnViewOptionsChanged(this); }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public string ChildGridLevelName { get; set; } = string.Empty;
        public Rectangle CustomizationFormBounds { get; set; }
        public int DetailVerticalIndent { get; set; }
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public int GroupRowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        /// <summary>
        /// Grouping is not drawn by the stand-in; grouped columns sort the rows. Setting it groups by the
        /// first columns of <see cref="ColumnView.SortInfo"/>, as designer code does.
        /// </summary>
        public int GroupCount
        {
            get => Columns.Cast<GridColumn>().Count(c => c.GroupIndex >= 0);
            set { for (int i = 0; i < SortInfo.Count; i++) SortInfo[i].Column.GroupIndex = i < value ? i : -1; }
        }

        internal override bool IsMultiSelect => OptionsSelection.MultiSelect;

        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event ColumnEventHandler ColumnWidthChanged;
        public event DevExpress.XtraGrid.Dragging.DragObjectDropEventHandler DragObjectDrop;

        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseColumnWidthChanged(GridColumn column) => ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(column));

        internal bool RaisePopupMenuShowing(Point point, GridHitInfo hitInfo)
        {
            if (PopupMenuShowing == null) return false;
            // This stub only ever reports a Row or User menu type and always passes a null Menu,
            // whereas DevExpress also reports other menu types, such as Column for column headers.
            var e = new PopupMenuShowingEventArgs(hitInfo.InRow ? GridMenuType.Row : GridMenuType.User, null, point, hitInfo);
            PopupMenuShowing(this, e);
            return true;
        }

        /// <summary>The cell style of a row's cell, after the RowStyle/RowCellStyle handlers.</summary>
        internal AppearanceObject GetCellStyle(int rowHandle, GridColumn column)
        {
            if (RowCellStyle == null && RowStyle == null && FormatConditions.Count == 0) return null;
            var appearance = new AppearanceObject();
            appearance.Assign(column.AppearanceCell);
            foreach (var condition in FormatConditions.Cast<StyleFormatCondition>())
                if (condition.IsFit(this, rowHandle) && (condition.ApplyToRow || condition.Column == null || condition.Column == column)) appearance.Assign(condition.Appearance);
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance) { CellValue = GetRowCellValue(rowHandle, column) });
            return appearance;
        }

        /// <summary>Finds what lies under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point pt) => GridControl?.CalcHitInfo(this, pt) ?? new GridHitInfo { HitPoint = pt };
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        /// <summary>
        /// This stub always returns null, whereas DevExpress returns the value the group row is
        /// grouped by.
        /// </summary>
        public object GetGroupRowValue(int rowHandle) => null;
        public object GetGroupRowValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column);
        /// <summary>
        /// The body is empty in this stub, whereas DevExpress expands every group row of the view.
        /// </summary>
        public void ExpandAllGroups() { }
        // The grid shows the detail of the focused row (while EnableMasterViewMode), so expanding other rows changes nothing.
        public void ExpandMasterRow(int rowHandle) { }
        /// <summary>
        /// The body is also empty, whereas DevExpress expands or collapses the given master row's
        /// detail.
        /// </summary>
        public void SetMasterRowExpanded(int rowHandle, bool expand) { }

        /// <summary>Lets the user edit the view's filter as criteria text.</summary>
        public void ShowFilterEditor(GridColumn defaultColumn)
        {
            // This stub shows a plain text box over ActiveFilterString and ignores defaultColumn,
            // whereas DevExpress opens its own visual filter editor with that column preselected.
            using (var form = new Form { Text = "Filter", Width = 500, Height = 160, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var box = new TextBox { Dock = DockStyle.Top, Text = ActiveFilterString };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(box); form.Controls.Add(ok); form.AcceptButton = ok;
                // A text the criteria parser refuses is shown with the parser's message, and the dialog stays open.
                form.FormClosing += (s, e) =>
                {
                    if (form.DialogResult != DialogResult.OK) return;
                    try { ActiveFilterString = box.Text; }
                    catch (DevExpress.Data.Filtering.Exceptions.CriteriaParserException ex) { MessageBox.Show(form, ex.Message, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); e.Cancel = true; }
                };
                form.ShowDialog(GridControl?.FindForm());
            }
        }

        internal override GridColumn CreateColumnCore() => new GridColumn();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnEdge, ColumnPanel, GroupPanel, EmptyRow, Footer, RowGroupButton, FilterPanel, ViewCaption }

    /// <summary>What lies at a point of the grid: row, column, header.</summary>
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public Base.BaseView View { get; set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool IsValid => HitTest != GridHitTest.None;
    }

    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public int RowHandle { get; set; }
        public object EditValue { get; set; }
    }
}
