/*
 * Expands a TreeList along a backslash-separated path. Each segment is matched, ignoring case
 * under the current culture, against the first-column value of nodes at the current level. The
 * last node matched is then focused and scrolled into view.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public class TreeListHelper
    {
        public static void ExpandPath(TreeList treeList, string path)
        {
            TreeListNode targetNode = null;
            TreeListNodes nodes = treeList.Nodes;

            foreach (string part in path.Split('\\'))
            {
                if (nodes == null)
                {
                    return;
                }

                foreach (TreeListNode node in nodes)
                {
                    // A null value is treated as empty, and trailing backslashes are trimmed, so
                    // "C:\" matches the segment "C:" taken from "C:\Data".
                    string nodePath = node[0] != null ? node[0].ToString() : string.Empty;
                    nodePath = nodePath.TrimEnd('\\');

                    if (part.Equals(nodePath, System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        node.Expanded = true;
                        targetNode = node;
                        nodes = node.Nodes;
                    }
                }
            }

            // When no segment matched, focus and scrolling are left unchanged.
            if (targetNode != null)
            {
                treeList.FocusedNode = targetNode;
                treeList.MakeNodeVisible(targetNode);
            }
        }
    }
}
