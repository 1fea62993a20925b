// Stand-in for DevExpress.XtraGrid.Views.BandedGrid: a grid view whose columns are grouped under bands (bands are headers only; cells show as in GridView).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int RowIndex { get; set; }
        public int RowCount { get; set; } = 1;
    }

    /// <summary>A band: a caption over a group of columns.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class GridBand : Component
    {
        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            // Bands added to Children get a null View in this stub, because the collection is
            // built without a view. In DevExpress, nested bands belong to the same view as their
            // parent band.
            Children = new GridBandCollection(null);
        }

        public string Name { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public BandedGridView View { get; internal set; }
    }

    public class GridBandColumnCollection : CollectionBase, IEnumerable<BandedGridColumn>
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public BandedGridColumn this[int index] => (BandedGridColumn)List[index];
        public void Add(BandedGridColumn column) { column.OwnerBand = band; List.Add(column); }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(BandedGridColumn column) { if (List.Contains(column)) List.Remove(column); }
        IEnumerator<BandedGridColumn> IEnumerable<BandedGridColumn>.GetEnumerator() => InnerList.Cast<BandedGridColumn>().GetEnumerator();
    }

    public class GridBandCollection : CollectionBase, IEnumerable<GridBand>
    {
        private readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public GridBand this[int index] => (GridBand)List[index];
        public GridBand this[string name] => InnerList.Cast<GridBand>().FirstOrDefault(b => b.Name == name);
        public GridBand Add() { var b = new GridBand(); Add(b); return b; }
        public GridBand Add(GridBand band) { band.View = view; List.Add(band); return band; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        IEnumerator<GridBand> IEnumerable<GridBand>.GetEnumerator() => InnerList.Cast<GridBand>().GetEnumerator();
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public BandedGridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridBandCollection Bands { get; }

        internal override GridColumn CreateColumnCore() => new BandedGridColumn();
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl ownerGrid) : base(ownerGrid) { }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Card layout view; shown by the stand-in as plain rows.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl ownerGrid) { GridControl = ownerGrid; }
    }
}
