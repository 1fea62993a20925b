// Stand-in for DevExpress.XtraVerticalGrid: a vertical grid (one row per field, one column per record) and a property grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum FindPanelVisibility { Default, Always, Never }

    public class VGridOptionsView
    {
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
    }

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class VGridOptionsFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public class VGridOptionsFind
    {
        public FindPanelVisibility Visibility { get; set; }
        public bool ShowFindButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
    }

    public class VGridOptionsMenu
    {
        public bool EnableContextMenu { get; set; } = true;
    }

    public class VGridAppearanceCollection
    {
        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Category { get; } = new AppearanceObject();
    }

    /// <summary>Common base of the vertical grids: rows, options, appearance.</summary>
    public abstract class VGridControlBase : UserControl, ISupportInitialize
    {
        protected VGridControlBase() { Rows = new VGridRows(this); }

        public VGridRows Rows { get; }
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsFilter OptionsFilter { get; } = new VGridOptionsFilter();
        public VGridOptionsFind OptionsFind { get; } = new VGridOptionsFind();
        public VGridOptionsMenu OptionsMenu { get; } = new VGridOptionsMenu();
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int RowHeaderWidth { get; set; } = 100;
        public int RecordWidth { get; set; } = 100;
        public int RecordsInterval { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// A plain stored value in this stub that neither moves focus nor redraws the grid; in
        /// DevExpress, setting FocusedRow focuses that row.
        /// </summary>
        public BaseRow FocusedRow { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() => RefreshRows();
        /// <summary>
        /// Does nothing in this stub, so each change still refreshes at once and only EndUpdate
        /// rebuilds the rows again; in DevExpress, BeginUpdate holds back redrawing until the
        /// matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => RefreshRows();

        internal abstract void RefreshRows();

        /// <summary>Editor rows in display order, children after their category.</summary>
        internal IEnumerable<BaseRow> FlatRows() => Flatten(Rows.Cast<BaseRow>());
        /// <summary>
        /// Children are always listed after their parent, whatever the parent's Expanded value, so
        /// this stub still shows rows under a collapsed category; in DevExpress, collapsing a
        /// category hides its child rows.
        /// </summary>
        private static IEnumerable<BaseRow> Flatten(IEnumerable<BaseRow> rows)
        {
            foreach (var r in rows)
            {
                yield return r;
                foreach (var c in Flatten(r.ChildRows.Cast<BaseRow>())) yield return c;
            }
        }
    }

    /// <summary>Shows the records of DataSource side by side: one grid row per editor row, one column per record.</summary>
    [ToolboxItem(true)]
    public class VGridControl : VGridControlBase
    {
        private readonly DataGridView grid;
        private object dataSource;
        private ListDataAccess data = new ListDataAccess(null, null);
        private List<BaseRow> shownRows = new List<BaseRow>();

        public VGridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                ColumnHeadersVisible = false,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                BackgroundColor = SystemColors.Window,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
            };
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(grid);
        }

        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; data = new ListDataAccess(value, null); RefreshRows(); }
        }

        public int RecordCount => data.Count;

        public void RefreshDataSource() { data = new ListDataAccess(dataSource, null); RefreshRows(); }

        internal override void RefreshRows()
        {
            shownRows = FlatRows().Where(r => r.Visible).ToList();
            grid.Columns.Clear();
            grid.RowHeadersWidth = Math.Max(RowHeaderWidth, 30);
            for (int i = 0; i < data.Count; i++)
                grid.Columns.Add(new DataGridViewTextBoxColumn { Width = Math.Max(RecordWidth, 20), SortMode = DataGridViewColumnSortMode.NotSortable, ReadOnly = !OptionsBehavior.Editable });
            grid.RowCount = grid.Columns.Count == 0 ? 0 : shownRows.Count;
            for (int r = 0; r < grid.RowCount; r++)
            {
                var row = shownRows[r];
                grid.Rows[r].HeaderCell.Value = row.Properties.Caption;
                if (row is CategoryRow) { grid.Rows[r].ReadOnly = true; grid.Rows[r].DefaultCellStyle.BackColor = SystemColors.Control; }
                else if (row.Properties.ReadOnly) grid.Rows[r].ReadOnly = true;
                if (row.Height > 0) grid.Rows[r].Height = row.Height;
            }
            grid.Invalidate();
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= shownRows.Count || !(shownRows[e.RowIndex] is EditorRow row)) return;
            var value = data.GetValue(data[e.ColumnIndex], row.Properties.FieldName);
            var format = row.Properties.Format;
            e.Value = format.FormatType != FormatType.None && !string.IsNullOrEmpty(format.FormatString) ? format.GetDisplayText(value)
                : row.Properties.RowEdit != null ? row.Properties.RowEdit.GetDisplayText(value) : ListDataAccess.Format(value, null);
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= shownRows.Count || !(shownRows[e.RowIndex] is EditorRow row)) return;
            data.SetValue(data[e.ColumnIndex], row.Properties.FieldName, ListDataAccess.ConvertTo(e.Value, data.GetFieldType(row.Properties.FieldName)));
        }
    }

    /// <summary>Edits the properties of SelectedObject (WinForms PropertyGrid inside).</summary>
    [ToolboxItem(true)]
    public class PropertyGridControl : VGridControlBase
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };

        public PropertyGridControl() { Controls.Add(grid); }

        public object SelectedObject { get => grid.SelectedObject; set => grid.SelectedObject = value; }
        public override void Refresh() { base.Refresh(); grid.Refresh(); }
        /// <summary>
        /// Empty in this stub, so rows added to Rows are never shown here and the inner WinForms
        /// PropertyGrid picks the properties itself; in DevExpress, the rows of the property grid
        /// come from its Rows collection.
        /// </summary>
        internal override void RefreshRows() { }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public FormatInfo Format { get; } = new FormatInfo();
        public RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public string ToolTip { get; set; }
        public object Value { get; set; }
    }

    /// <summary>A row of a vertical grid: caption, field, child rows.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public abstract class BaseRow : Component
    {
        /// <summary>
        /// A child row collection has no owning grid in this stub, so adding a child row does not
        /// rebuild the grid until something else calls RefreshRows.
        /// </summary>
        protected BaseRow() { ChildRows = new VGridRows(null); }
        public string Name { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public bool Expanded { get; set; } = true;
        public int Height { get; set; } = -1;
        public object Tag { get; set; }
        public RowProperties Properties { get; } = new RowProperties();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public VGridRows ChildRows { get; }
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string caption) { Properties.Caption = caption; }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public class VGridRows : CollectionBase, IEnumerable<BaseRow>
    {
        private readonly VGridControlBase owner;
        internal VGridRows(VGridControlBase owner) { this.owner = owner; }
        public BaseRow this[int index] => (BaseRow)List[index];
        public BaseRow this[string name] => InnerList.Cast<BaseRow>().FirstOrDefault(r => r.Name == name);
        public void Add(BaseRow row) => List.Add(row);
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) List.Add(r); }
        /// <summary>
        /// Only inserts trigger RefreshRows in this stub, so a removed row stays on screen until
        /// the next refresh; in DevExpress, removing a row updates the grid.
        /// </summary>
        public void Remove(BaseRow row) { if (List.Contains(row)) List.Remove(row); }
        protected override void OnInsertComplete(int index, object value) => owner?.RefreshRows();
        IEnumerator<BaseRow> IEnumerable<BaseRow>.GetEnumerator() => InnerList.Cast<BaseRow>().GetEnumerator();
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class RowChangedEventArgs : EventArgs
    {
        public RowChangedEventArgs(Rows.BaseRow row) { Row = row; }
        public Rows.BaseRow Row { get; }
    }
}
