/*
 * Lays out a group node and its sub-nodes as a vertical stack: the group's own row comes first,
 * then each sub-node, indented one level. Height and Width are recomputed from the sub-nodes on
 * every read, so nested groups add up recursively. CalcTextBounds and ClearViewInfo recurse into
 * the sub-nodes. UpdateBounds places the sub-nodes once the group's own Top and Left are set.
 */
using DevExpress.XtraEditors.Drawing;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    public class GroupNodeViewInfo : NodeViewInfo
    {
        /// <summary>
        /// Holds Width as it was after the last CalcTextBounds or ClearViewInfo.
        /// </summary>
        internal int NodeWidth;

        public GroupNodeViewInfo(Node owner)
            : base(owner)
        {
        }

        public new GroupNode Owner => (GroupNode)fOwner;

        public override int Height
        {
            get
            {
                int subNodesHeight = 0;
                foreach (Node subNode in Owner.SubNodes)
                    subNodesHeight += subNode.ViewInfo.Height;
                // For example, with two clause sub-nodes and a NodeHeight of 20, the group is 20 +
                // 20 + 20 = 60 high.
                return ControlViewInfo.NodeHeight + subNodesHeight;
            }
        }

        public override int Width
        {
            get
            {
                // 40 is the minimum width. The widest sub-node raises it, and then one LevelIndent
                // is added.
                int subNodesWidth = 40;
                foreach (Node subNode in Owner.SubNodes)
                {
                    int width = subNode.ViewInfo.Width;
                    if (width > subNodesWidth)
                        subNodesWidth = width;
                }
                return subNodesWidth + ControlViewInfo.LevelIndent;
            }
        }

        public override void CalcTextBounds(ControlGraphicsInfoArgs info)
        {
            // Sub-nodes are measured first so that Width, read afterwards, reflects their new
            // sizes.
            foreach (Node subNode in Owner.SubNodes)
                subNode.ViewInfo.CalcTextBounds(info);
            base.CalcTextBounds(info);
            NodeWidth = Width;
        }

        public override void ClearViewInfo()
        {
            NodeWidth = Width;
            foreach (Node subNode in Owner.SubNodes)
                subNode.ViewInfo.ClearViewInfo();
            base.ClearViewInfo();
        }

        public override void UpdateBounds()
        {
            // The first sub-node starts one row below the group's own row, and each later one
            // starts below the full height of the one before.
            int top = Top + ControlViewInfo.NodeHeight;
            foreach (Node subNode in Owner.SubNodes)
            {
                subNode.ViewInfo.Top = top;
                subNode.ViewInfo.Left = Left + ControlViewInfo.LevelIndent;
                // Called after Top and Left are set, so a nested group lays out its own children
                // from its new position.
                subNode.ViewInfo.UpdateBounds();
                top += subNode.ViewInfo.Height;
            }
        }
    }
}
