/*
 * Hides menu-group nodes that have no visible non-group item anywhere beneath them, checking each
 * node by walking its children recursively; other nodes are left as they are.
 */
using Lorsanix.Master.Business.Entities;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;

namespace TelviTo.WinForms.Shell.Controls
{
    internal sealed class RemoveEmptyMenuGroupOperation : TreeListOperation
    {
        public override void Execute(TreeListNode node)
        {
            try
            {
                // Hides rather than removes, so the node stays in the tree and a later pass can
                // still see it.
                if (node.Tag is MenuGroup menuGroup && !HasVisibleItem(node))
                {
                    node.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private static bool HasVisibleItem(TreeListNode node)
        {
            foreach (TreeListNode child in node.Nodes)
            {
                // A visible nested group counts only if it holds a visible item itself, so groups
                // containing just empty groups are hidden too.
                if (child.Visible && (!(child.Tag is MenuGroup) || HasVisibleItem(child)))
                {
                    return true;
                }
            }
            // A group with no children ends here and is hidden.
            return false;
        }
    }
}
