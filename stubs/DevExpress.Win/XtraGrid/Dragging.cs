// Stand-in for DevExpress.XtraGrid.Dragging: the drop of a dragged column header.
using System;

namespace DevExpress.XtraGrid.Dragging
{
    /// <summary>Where a dragged column landed.</summary>
    public class PositionInfo
    {
        public bool Valid { get; set; }
        public int Index { get; set; } = -1;
    }

    public class ColumnPositionInfo : PositionInfo
    {
        public Columns.GridColumn Column { get; set; }
    }

    public class DragObjectDropEventArgs : EventArgs
    {
        public DragObjectDropEventArgs(object dragObject, PositionInfo dropInfo, bool canceled) { DragObject = dragObject; DropInfo = dropInfo; Canceled = canceled; }
        public object DragObject { get; }
        public PositionInfo DropInfo { get; }
        public bool Canceled { get; }
    }
    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);
}
