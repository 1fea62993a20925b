// Stand-in for DevExpress.XtraTreeList event arguments, delegates, enums and hit info.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum HitInfoType { None, Empty, Cell, Button, Column, ColumnEdge, ColumnPanel, RowIndicator, StateImage, SelectImage, NodeCheckBox, Row, BehindColumn, VScrollBar, HScrollBar, RowPreview, RowIndent, SummaryFooter, FilterPanel, Caption }
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum DragNodesMode { None, Single, Multiple, Standard }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum TreeListEditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }
    public enum TreeListState { Regular, Editing, ColumnDragging, NodeDragging, ColumnSizing, Design, NodePressed, IncrementalSearch }
    public enum NodeChangeTypeEnum { Add, Remove, Expanded, Tag, ImageIndex, SelectImageIndex, StateImageIndex, User1, User2, User3, HasChildren, CheckedState, CheckedChanged, Visible }
    public enum FilterMode { Default, Standard, Smart, Extended, ParentBranch, EntireBranch, Matches }
    public enum LineStyle { None, Percent50, Solid, Dark, Light, Wide, Large }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
        public bool CanExpand { get; set; } = true;
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
        public bool CanFocus { get; set; } = true;
    }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class NodeChangedEventArgs : NodeEventArgs
    {
        public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType) : base(node) { ChangeType = changeType; }
        public NodeChangeTypeEnum ChangeType { get; }
    }
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
        public object OldValue { get; internal set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class GetNodeDisplayValueEventArgs : NodeEventArgs
    {
        public GetNodeDisplayValueEventArgs(TreeListColumn column, TreeListNode node) : base(node) { Column = column; }
        public TreeListColumn Column { get; }
        public object Value { get; set; }
    }
    public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListColumn column, TreeListNode node, object value, string displayText) { Column = column; Node = node; Value = value; DisplayText = displayText; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focusedNode) : base(node) { FocusedNode = focusedNode; NodeImageIndex = focusedNode ? node.SelectImageIndex : node.ImageIndex; }
        public bool FocusedNode { get; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, RepositoryItem repositoryItem) : base(node) { Column = column; RepositoryItem = repositoryItem; }
        public TreeListColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    /// <summary>Custom drawing of a cell; the stand-in does its own drawing, so handlers only adjust the appearance.</summary>
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListColumn column, TreeListNode node, string cellText)
        { Cache = cache; Bounds = bounds; Appearance = appearance; Column = column; Node = node; CellText = cellText; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public string CellText { get; set; }
        public object CellValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class CustomDrawNodeImagesEventArgs : EventArgs
    {
        public CustomDrawNodeImagesEventArgs(TreeListNode node) { Node = node; SelectImageIndex = node.SelectImageIndex; StateImageIndex = node.StateImageIndex; }
        public TreeListNode Node { get; }
        public int SelectImageIndex { get; set; }
        public int StateImageIndex { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);

    public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node, Point pt, DragEventArgs dragArgs) : base(node) { PtClient = pt; DragArgs = dragArgs; }
        public Point PtClient { get; }
        public DragEventArgs DragArgs { get; }
        public int ImageIndex { get; set; } = -1;
    }
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    /// <summary>What lies at a point of the tree list.</summary>
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; } = HitInfoType.None;
        public Point MousePoint { get; internal set; }
        public bool InRow => Node != null;
        public bool InRowCell => HitInfoType == HitInfoType.Cell;
    }

    // ---- virtual mode ----

    public class VirtualTreeGetChildNodesInfo
    {
        public VirtualTreeGetChildNodesInfo(object node) { Node = node; }
        public object Node { get; }
        public IList Children { get; set; }
    }

    public class VirtualTreeGetCellValueInfo
    {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column) { Node = node; Column = column; }
        public object Node { get; }
        public TreeListColumn Column { get; }
        public object CellData { get; set; }
    }

    public class VirtualTreeSetCellValueInfo
    {
        public VirtualTreeSetCellValueInfo(object oldCellData, object newCellData, object node, TreeListColumn column) { OldCellData = oldCellData; NewCellData = newCellData; Node = node; Column = column; }
        public object OldCellData { get; }
        public object NewCellData { get; }
        public object Node { get; }
        public TreeListColumn Column { get; }
        public bool Cancel { get; set; }
    }
}
