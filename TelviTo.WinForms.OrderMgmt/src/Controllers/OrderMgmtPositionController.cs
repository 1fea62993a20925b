/*
 * Keeps the parent links and Reihenfolge sort values of hierarchical order positions in step with
 * a DevExpress TreeList whose node Tags hold those positions. The constructor hooks three drag
 * events. DragOver asks CanDragOverNode whether a drop is allowed, DragDrop handles drops on empty
 * space, and AfterDragNode re-parents and renumbers a node after the tree has moved it. The
 * MoveNode methods renumber siblings, and ApplySorting places a new position next to a selected
 * node. Changes are saved and then reloaded through the data manager, and DragDrop and
 * AfterDragNode share a flag so a drop already handled on empty space is skipped.
 */
namespace TelviTo.WinForms.OrderMgmt.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;

    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI.WinForms.Components;
    using Lorsanix.Framework.UI.WinForms.Forms;

    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Nodes.Operations;

    public class OrderMgmtPositionController : IDisposable
    {
        #region Constructors and Destructors

        /// <summary>
        /// Subscribes to the TreeList drag events right away, so the controller reacts to drags
        /// from construction until Dispose unsubscribes the same three handlers.
        /// </summary>
        public OrderMgmtPositionController(IXpoDataManager dataManager, TreeList treeListDetails)
        {
            this.DataManager = dataManager;
            this.TreeList = treeListDetails;

            this.TreeList.DragOver += this.TreeList_DragOver;
            this.TreeList.AfterDragNode += this.TreeList_AfterDragNode;
            this.TreeList.DragDrop += this.TreeList_DragDrop;
        }

        #endregion

        #region Properties

        public IXpoDataManager DataManager { get; private set; }

        public TreeList TreeList { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the highest Reihenfolge among the given nodes whose Tag is a hierarchical
        /// position, ignoring other nodes. It needs at least one such node, because Max on an empty
        /// sequence throws. Callers add 1 to place a position last, so for values 0, 1 and 4 the
        /// moved position gets 5.
        /// </summary>
        private int GetMaxSortOrderValue(TreeListNodes nodes)
        {
            var count = nodes.Count;
            return
                nodes.OfType<TreeListNode>().Where(node => node.Tag is IHierachicalOrderMgmtPosition)
                    .Select(node => node.Tag as IHierachicalOrderMgmtPosition)
                    .Max(x => x.Reihenfolge);
        }

        /// <summary>
        /// Yields null when the dragged data is not a TreeListNode, and the drag handlers then
        /// refuse the drop.
        /// </summary>
        private TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }

        /// <summary>
        /// Positions and text positions count as leaves that may not take children; null is not a
        /// leaf, so an empty destination passes this test.
        /// </summary>
        private bool IsLeaveType(object node)
        {
            return node is IOrderMgmtPosition || node is IOrderMgmtTextposition;
        }

        /// <summary>
        /// Gives the runtime type name, or the text "null" so the result can always be formatted.
        /// </summary>
        internal static string GetTypeName(object obj)
        {
            if (obj != null)
            {
                return obj.GetType().Name;
            }

            return "null";
        }

        #endregion

        #region IDisposable Members

        private bool disposed;
        /// <summary>
        /// Set to false by DragDrop after it has handled a drop on empty space, so the next
        /// AfterDragNode call only resets it to true and leaves the data alone.
        /// </summary>
        private bool _handleAfterDragNode = true;

        /// <summary>
        /// Interne Dispose-Methode.
        /// </summary>
        /// <param name="disposing">true=managed ressourcen freigeben, false=nur unmanaged</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    this.TreeList.DragOver -= this.TreeList_DragOver;
                    this.TreeList.AfterDragNode -= this.TreeList_AfterDragNode;
                    this.TreeList.DragDrop -= this.TreeList_DragDrop;
                    this.TreeList = null;
                    this.DataManager = null;
                }

                this.disposed = true;
            }
        }

        /// <summary>
        /// Diagnostics-Methode. Logged Debugmessages..
        /// </summary>
        /// <param name="format">Formatstring</param>
        /// <param name="args">Argumente</param>
        [Conditional("DEBUG")]
        private void DebugPrint(string format, params object[] args)
        {
            this.Log().DebugFormat(format, args);
        }

        /// <summary>
        /// The checks run in order and the first match decides. A leaf destination, dropping onto
        /// itself, or nothing being dragged is refused. A null destination, meaning no position
        /// under the pointer, is allowed so the node can become a root. Dropping onto the current
        /// parent is refused because it would change nothing.
        /// </summary>
        protected virtual bool CanDragOverNode(IHierachicalOrderMgmtPosition draggedNode, IHierachicalOrderMgmtPosition destinationNode)
        {
            if (this.IsLeaveType(destinationNode))
            {
                return false;
            }

            if (draggedNode == destinationNode)
            {
                return false;
            }

            if (draggedNode == null)
            {
                return false;
            }

            if (draggedNode != null && destinationNode == null)
            {
                return true;
            }

            if (this.IsLeaveType(draggedNode) && this.IsLeaveType(destinationNode))
            {
                return false;
            }

            if (draggedNode.Parent == destinationNode)
            {
                return false;
            }

            if (!this.IsLeaveType(destinationNode))
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Handled from Controller's View

        /// <summary>
        /// Walks every node and keeps the last one whose Tag is the same reference as detailItem,
        /// so equal but distinct objects are not matched.
        /// </summary>
        internal void SetSelectedDetail(object detailItem)
        {
            TreeListNode selectedNode = null;
            this.TreeList.NodesIterator.DoOperation(
                node =>
                    {
                        if (detailItem == node.Tag)
                        {
                            selectedNode = node;
                        }
                    });
            if (selectedNode != null)
            {
                // Clearing focus first makes the following assignment a real change of focus, even
                // when the node already has it.
                if (this.TreeList.FocusedNode == selectedNode)
                {
                    this.TreeList.FocusedNode = null;
                }

                this.TreeList.FocusedNode = selectedNode;
            }
        }

        /// <summary>
        /// Swaps a node with its previous sibling by renumbering Reihenfolge only and does not move
        /// TreeList nodes itself. It does nothing for the first sibling or when either Tag is not a
        /// position.
        /// </summary>
        public void MoveNodeUp(TreeListNode nodeToMove)
        {
            var nextNode = nodeToMove == null ? null : nodeToMove.PrevNode;

            if (nodeToMove == null || nextNode == null)
            {
                return;
            }

            var nodeToMovePosition = nodeToMove.Tag as IHierachicalOrderMgmtPosition;
            var nextPosition = nextNode.Tag as IHierachicalOrderMgmtPosition;

            if (nodeToMovePosition == null || nextPosition == null)
            {
                return;
            }

            // The stack is read last in first out: the earlier siblings come first, nearest last,
            // then the moved node, then the previous node. For A, B, C, D with C moved up,
            // numbering from 0 gives A=0, C=1, B=2, and D keeps its value.
            var nodesToMove = new Stack<TreeListNode>();

            nodesToMove.Push(nextNode);
            nodesToMove.Push(nodeToMove);
            TreeListNode next;
            for (next = nextNode.PrevNode; next != null; next = next.PrevNode)
            {
                nodesToMove.Push(next);
            }

            var lastSortOrderValue = 0;
            foreach (var nodeToSort in nodesToMove)
            {
                var hierachicalOrderMgmtTextposition = nodeToSort.Tag as IHierachicalOrderMgmtPosition;

                if (hierachicalOrderMgmtTextposition != null)
                {
                    hierachicalOrderMgmtTextposition.Reihenfolge = lastSortOrderValue++;
                }
            }

            this.DataManager.DataProcessing(XpoDatamanagerCommands.Save);
            this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
        }

        /// <summary>
        /// Swaps a node with its next sibling by renumbering. Only the pair and the siblings after
        /// it change; the earlier siblings keep their values.
        /// </summary>
        public void MoveNodeDown(TreeListNode nodeToMove)
        {
            var nextNode = nodeToMove == null ? null : nodeToMove.NextNode;

            if (nodeToMove == null || nextNode == null)
            {
                return;
            }

            var nodeToMovePosition = nodeToMove.Tag as IHierachicalOrderMgmtPosition;
            var nextPosition = nextNode.Tag as IHierachicalOrderMgmtPosition;

            if (nodeToMovePosition == null || nextPosition == null)
            {
                return;
            }

            // The order is next node, moved node, then the later siblings, numbered upward from
            // the moved node's own value. For A=0, B=1, C=2, D=3 with B moved down, this gives
            // C=1, B=2, D=3.
            var nodesToMove = new[] { nextNode, nodeToMove }.ToList();
            TreeListNode next;
            for (next = nextNode.NextNode; next != null; next = next.NextNode)
            {
                nodesToMove.Add(next);
            }

            var lastSortOrderValue = nodeToMovePosition.Reihenfolge;
            foreach (var nodeToSort in nodesToMove)
            {
                var unprefixedPosition = nodeToSort.Tag as IHierachicalOrderMgmtPosition;

                if (unprefixedPosition != null)
                {
                    unprefixedPosition.Reihenfolge = lastSortOrderValue++;
                }
            }
            this.DataManager.DataProcessing(XpoDatamanagerCommands.Save);
            this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
        }

        /// <summary>
        /// Takes a position out of its parent's Childs. Under a grandparent it joins the
        /// grandparent's Childs after all current children, which include the former parent. At
        /// root level it is only numbered after all root nodes. The node's Tag must be a position,
        /// since Parent is read before any null check.
        /// </summary>
        public void MoveNodeOneLevelUp(TreeListNode nodeToMove)
        {
            if (nodeToMove.ParentNode == null)
            {
                return;
            }

            var nodePosition = nodeToMove.Tag as IHierachicalOrderMgmtPosition;

            // remove position from its current parent
            nodePosition.Parent.Childs.Remove(nodePosition);

            // move into grand parent
            if (nodeToMove.ParentNode.ParentNode != null)
            {
                var parentPosition = nodeToMove.ParentNode.ParentNode.Tag as IHierachicalOrderMgmtPosition;
                if (nodePosition != null && parentPosition != null)
                {
                    parentPosition.Childs.Add(nodePosition);
                    var val = this.GetMaxSortOrderValue(nodeToMove.ParentNode.ParentNode.Nodes);
                    nodePosition.Reihenfolge = val + 1;
                }
            }
            else
            {
                var val = this.GetMaxSortOrderValue(nodeToMove.TreeList.Nodes);
                nodePosition.Reihenfolge = val + 1;
            }
            this.DataManager.DataProcessing(XpoDatamanagerCommands.Save);
            this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
        }

        /// <summary>
        /// Fits a new position into the order without saving. Below a structure position it becomes
        /// the last child: with 3 child nodes its Reihenfolge is 4. Next to a leaf it becomes a
        /// sibling right after it. Any other selection leaves newPosition unchanged.
        /// </summary>
        public void ApplySorting(IHierachicalOrderMgmtPosition newPosition, TreeListNode selectedNode)
        {
            if (selectedNode == null || selectedNode.Tag == null)
            {
                return;
            }

            var selectedNodePosition = selectedNode.Tag as IHierachicalOrderMgmtPosition;

            if (selectedNodePosition is IOrderMgmtStructurePosition)
            {
                newPosition.Parent = selectedNodePosition;

                // Reihenfolge
                newPosition.Reihenfolge = selectedNode.Nodes.Count + 1;
            }
            else
            {
                if (selectedNodePosition is IOrderMgmtPosition || selectedNodePosition is IOrderMgmtTextposition)
                {
                    newPosition.Parent = selectedNodePosition.Parent;

                    // Reihenfolge incr.
                    newPosition.Reihenfolge = selectedNodePosition.Reihenfolge + 1;

                    // Shifts every later sibling up by one so the new value stays free. With the
                    // selected node at 5, the new position gets 6 and later siblings at 6 and 7
                    // become 7 and 8.
                    for (var sibling = selectedNode.NextNode; sibling != null; sibling = sibling.NextNode)
                    {
                        var hierarchicalSibling = sibling.Tag as IHierachicalOrderMgmtPosition;
                        if (hierarchicalSibling != null)
                        {
                            hierarchicalSibling.Reihenfolge++;
                        }
                    }
                }
            }
        }

        #region OnDrag

        /// <summary>
        /// Runs while the pointer moves. The screen coordinates of the event are converted to
        /// client coordinates before the hit test, and a node without a position Tag counts as an
        /// empty destination.
        /// </summary>
        private void TreeList_DragOver(object sender, DragEventArgs e)
        {

            var dragNode = this.GetDragNode(e.Data);
            if (dragNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            var targetPoint = this.TreeList.PointToClient(new System.Drawing.Point(e.X, e.Y));
            var destinationNode = this.TreeList.CalcHitInfo(targetPoint).Node;

            var dragPosition = dragNode.Tag as IHierachicalOrderMgmtPosition;
            IHierachicalOrderMgmtPosition destinationPosition = null;
            if (destinationNode != null)
            {
                destinationPosition = destinationNode.Tag as IHierachicalOrderMgmtPosition;
            }

            if (this.CanDragOverNode(dragPosition, destinationPosition))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Only a drop on empty space is handled here. The position loses its parent and is
        /// numbered after the last root node. Drops onto nodes are left to the TreeList and then
        /// processed in AfterDragNode.
        /// </summary>
        private void TreeList_DragDrop(object sender, DragEventArgs e)
        {
            var dragNode = this.GetDragNode(e.Data);
            if (dragNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            var targetPoint = this.TreeList.PointToClient(new System.Drawing.Point(e.X, e.Y));
            var calcHitInfo = this.TreeList.CalcHitInfo(targetPoint);


            if (calcHitInfo.HitInfoType == HitInfoType.Empty)
            {
                var dragPosition = dragNode.Tag as IHierachicalOrderMgmtPosition;
                if (dragPosition == null)
                {
                    return;
                }

                dragPosition.Parent = null;

                var reihenfolgeWert = this.GetMaxSortOrderValue(dragNode.TreeList.Nodes);
                dragPosition.Reihenfolge = reihenfolgeWert + 1;

                this.DataManager.DataProcessing(XpoDatamanagerCommands.Save);
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);

                // Setting the effect to None and clearing the flag keeps AfterDragNode from
                // applying a second re-parenting and renumbering after this save.
                e.Effect = DragDropEffects.None;
                this._handleAfterDragNode = false;
            }
        }

        /// <summary>
        /// Runs after the TreeList has moved the node, so the node's new ParentNode is taken as the
        /// position's parent, or null at root level.
        /// </summary>
        private void TreeList_AfterDragNode(object sender, NodeEventArgs e)
        {
            if (!this._handleAfterDragNode)
            {
                this._handleAfterDragNode = true;


                return;
            }

            IHierachicalOrderMgmtPosition parentHierarchicalPosition = null;
            var childHierarchicalPosition = e.Node.Tag as IHierachicalOrderMgmtPosition;

            // NULL je nach fall
            if (e.Node.ParentNode != null)
            {
                parentHierarchicalPosition = e.Node.ParentNode.Tag as IHierachicalOrderMgmtPosition;
            }

            childHierarchicalPosition.Parent = parentHierarchicalPosition;

            // A leaf placed below another leaf is rolled back through Undo on the data manager.
            // The finally block hides the wait indicator even if Undo throws.
            if (this.IsLeaveType(parentHierarchicalPosition) && this.IsLeaveType(childHierarchicalPosition))
            {
                try
                {
                    this.TreeList.ShowWaitIndicator("Ungültige Positions-Verschiebung!", "Positionen werden neu angeordnet");
                    this.DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
                }
                finally
                {
                    this.TreeList.HideWaitIndicator();
                }

                return;
            }

            // orphan-nodes sortieren

            var nodesToSort = new[] { e.Node }.ToList();
            TreeListNode next;
            for (next = e.Node.NextNode; next != null; next = next.NextNode)
            {
                nodesToSort.Add(next);
            }

            // Renumbers the moved node and all later siblings, starting one above the previous
            // sibling or at 0 when there is none. If the previous sibling has 4, the moved node
            // gets 5 and the next ones 6, 7 and so on. The previous sibling's Tag must be a
            // position for the cast.
            var lastSortOrderValue = e.Node.PrevNode == null ? 0 : ((IHierachicalOrderMgmtPosition)e.Node.PrevNode.Tag).Reihenfolge + 1;
            foreach (var nodeToSort in nodesToSort)
            {
                var hierachicalOrderMgmtTextposition = nodeToSort.Tag as IHierachicalOrderMgmtPosition;

                if (hierachicalOrderMgmtTextposition != null)
                {
                    hierachicalOrderMgmtTextposition.Reihenfolge = lastSortOrderValue++;
                }
            }

            this.DataManager.DataProcessing(XpoDatamanagerCommands.Save);
            this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
        }

        #endregion OnDrag

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Dispose-Methode.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
