/*
 * Two hover trackers for a DevExpress TreeList that highlight the node under the mouse, each with
 * an optional predicate that can veto a node. TreeListNodeHoverController_New keeps the node in a
 * property whose setter refreshes the old and new node. It styles that node through NodeCellStyle
 * with a translucent background and an underlined font, and leaving the control clears it.
 * TreeListNodeHoverController tracks the node on MouseMove and DragOver and invalidates the
 * affected nodes. In CustomDrawNodeCell it underlines the tracked node and switches the cursor to
 * a hand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Lorsanix.Framework.UI.WinForms.Controllers
{

    /// <summary>
    /// Mausfelder auf TreeList Einträgen.
    /// </summary>
    public class TreeListNodeHoverController_New
    {

        private readonly TreeList treeList;
        private TreeListNode hotTrackNode;
        /// <summary>
        /// Optional; when null, every node hit on a cell may be highlighted.
        /// </summary>
        private readonly Func<TreeListNode, bool> allowHotTrack;

        /// <summary>
        /// Konstruktor. <see cref="TreeList"/> muss übergeben werden.
        /// </summary>
        /// <param name="treeList"></param>
        public TreeListNodeHoverController_New(TreeList treeList)
            : this(treeList, null)
        {

        }


        /// <summary>
        /// Konstruktor. <see cref="TreeList"/> muss übergeben werden.
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="allowHotTrack"></param>
        public TreeListNodeHoverController_New(TreeList treeList, Func<TreeListNode, bool> allowHotTrack)
        {
            this.allowHotTrack = allowHotTrack;
            this.treeList = treeList;

            // MouseMove picks the node, MouseLeave clears it and NodeCellStyle paints it; painting
            // reads HotTrackNode, so the look only changes after the setter refreshes the node.
            this.treeList.MouseMove += treeList_MouseMove;
            this.treeList.MouseLeave += treeList_MouseLeave;
            this.treeList.NodeCellStyle += treeList_NodeCellStyle;
        }


        private TreeListNode HotTrackNode
        {
            get => hotTrackNode;
            set
            {
                // Assigning the same node again does nothing, so repeated MouseMove events over
                // one node cause no refresh.
                if (hotTrackNode != value)
                {
                    var old = hotTrackNode;
                    hotTrackNode = value;

                    // the editor is posted only at refreshing its parent node. This is needed to avoid the editor's displaying artifacts.
                    if (treeList.ActiveEditor != null)
                        treeList.PostEditor();

                    // Both the node losing and the node gaining the highlight are refreshed, so
                    // NodeCellStyle runs again for each.
                    treeList.RefreshNode(old);
                    treeList.RefreshNode(hotTrackNode);
                }
            }
        }


        void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node == HotTrackNode)
            {
                // An alpha of 38 out of 255 keeps the tint mostly transparent.
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(38, 173, 216, 230);
                // The new Font copies the current one with its style replaced by Underline alone.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
            }
        }


        void treeList_MouseMove(object sender, MouseEventArgs e)
        {
            TreeList tree = sender as TreeList;
            try
            {
                // The try/finally pairs BeginUpdate with EndUpdate even if hit testing or the
                // predicate throws.
                tree.BeginUpdate();
                var info = tree.CalcHitInfo(new Point(e.X, e.Y));
                // Only hits on a cell count; any other hit type, such as empty space, clears the
                // highlight.
                var node = info.HitInfoType == HitInfoType.Cell ? info.Node : null;
                if (node != null)
                {
                    // A predicate returning false is handled like no node, which clears any
                    // highlight.
                    if (allowHotTrack != null && !allowHotTrack(node))
                        node = null;
                }
                HotTrackNode = node;
            }
            finally
            {
                tree.EndUpdate();
            }
        }

        void treeList_MouseLeave(object sender, EventArgs e)
        {
            HotTrackNode = null;
        }
    }


    /// <summary>
    /// Mausfelder auf TreeList Einträgen.
    /// </summary>
    public class TreeListNodeHoverController
    {

        private TreeListNode hotTrackNode;

        private readonly TreeList treeList;


        /// <summary>
        /// Konstruktor. <see cref="TreeList"/> muss übergeben werden.
        /// </summary>
        /// <param name="treeList"></param>
        public TreeListNodeHoverController(TreeList treeList)
            : this(treeList, null)
        {

        }


        /// <summary>
        /// Konstruktor. <see cref="TreeList"/> muss übergeben werden.
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="allowHotTrack"></param>
        public TreeListNodeHoverController(TreeList treeList, Func<TreeListNode, bool> allowHotTrack)
        {
            // Kept in a public settable property, so the predicate can be replaced after
            // construction.
            AllowHotTrack = allowHotTrack;
            this.treeList = treeList;

            this.treeList.MouseMove += treeList_MouseMove;
            this.treeList.CalcNodeDragImageIndex += treeList_CalcNodeDragImageIndex;
            this.treeList.DragOver += treeList_DragOver;
            this.treeList.CustomDrawNodeCell += treeList_CustomDrawNodeCell;
        }


        /// <summary>
        /// Kontrollroutine, ob der Hot Track Knoten verändert werden darf.
        /// </summary>
        public Func<TreeListNode, bool> AllowHotTrack { get; set; }



        /// <summary>
        /// Returns true when node is null or no predicate is set. If the predicate throws, the
        /// error is logged and true is kept, so a failing predicate still allows hot tracking.
        /// </summary>
        private bool GetAllowHotTrack(TreeListNode node)
        {
            var retvalue = true;

            if (node != null && AllowHotTrack != null)
            {
                try
                {
                    retvalue = AllowHotTrack(node);
                }
                catch (Exception ex)
                {
                    LoggingExtensions.Log(this).Error("!!! Unspecified Error !!!", ex);
                }
            }

            return retvalue;
        }

        void treeList_MouseMove(object sender, MouseEventArgs e)
        {
            TreeList tree = sender as TreeList;

            TreeListHitInfo info = tree.CalcHitInfo(new Point(e.X, e.Y));

            // A rejected node clears the tracked node and redraws the node under the mouse.
            if (!GetAllowHotTrack(info.Node))
            {
                hotTrackNode = null;
                tree.InvalidateNode(info.Node);
                return;
            }

            // Moving onto a different cell node redraws the old node without the highlight and the
            // new one with it; staying on the same node does nothing.
            if (info.HitInfoType == HitInfoType.Cell && info.Node != hotTrackNode)
            {
                if (hotTrackNode != null)
                {
                    tree.InvalidateNode(hotTrackNode);
                }

                hotTrackNode = info.Node;
                tree.InvalidateNode(hotTrackNode);
            }
            else if (info.HitInfoType != HitInfoType.Cell)
            {
                // Off the cells, the highlight is cleared. The old node is kept in a local so it
                // can still be invalidated after the field is reset.
                if (hotTrackNode != null)
                {
                    TreeListNode oldHotTrackNode = hotTrackNode;
                    hotTrackNode = null;
                    tree.InvalidateNode(oldHotTrackNode);
                }
            }
        }

        void treeList_DragOver(object sender, DragEventArgs e)
        {
            TreeList tree = sender as TreeList;
            Point p = new Point(e.X, e.Y);
            // DragEventArgs carries screen coordinates, so the point is converted to client
            // coordinates before hit testing; MouseEventArgs in treeList_MouseMove are already
            // client-relative.
            p = tree.PointToClient(p);
            TreeListHitInfo hi = tree.CalcHitInfo(p);

            // From here on, the same steps as treeList_MouseMove apply, so the highlight follows
            // the pointer while something is dragged over the tree.
            if (!GetAllowHotTrack(hi.Node))
            {
                hotTrackNode = null;
                treeList.InvalidateNode(hi.Node);
                return;
            }

            if (hi.HitInfoType == HitInfoType.Cell && hi.Node != hotTrackNode)
            {
                if (hotTrackNode != null)
                {
                    tree.InvalidateNode(hotTrackNode);
                }
                hotTrackNode = hi.Node;
                tree.InvalidateNode(hotTrackNode);
            }
            else if (hi.HitInfoType != HitInfoType.Cell)
            {
                if (hotTrackNode != null)
                {
                    TreeListNode oldHotTrackNode = hotTrackNode;
                    hotTrackNode = null;
                    tree.InvalidateNode(oldHotTrackNode);
                }
            }
        }

        void treeList_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            // An index of -1 shows no drag image next to the target node.
            e.ImageIndex = -1;
        }

        void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Every cell draw sets the font and the control's cursor again: underline and hand for
            // the tracked node, regular and default for all others.
            if (e.Node == hotTrackNode)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                treeList.Cursor = Cursors.Hand;
            }
            else
            {
                // Replacing the style with Regular also drops any other style, such as bold, from
                // the appearance font.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                treeList.Cursor = Cursors.Default;
            }
        }

    }

}
