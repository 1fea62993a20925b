/*
 * Adds the Id of each visible, expanded menu-group node to the ExpandedMenuNodes setting, one node
 * per Execute call. Nodes with other tags, hidden nodes and ids already present are skipped, and
 * no id is ever removed.
 */
using System;
using System.Collections;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace TelviTo.WinForms.Shell.Controls {
    internal sealed class SaveExpandedMainMenuNodeStateOperation : TreeListOperation {
        public override void Execute(TreeListNode node) {
            try {
                var tag = node.Tag as Lorsanix.Master.Business.Entities.MenuGroup;
                if (tag == null || !node.Visible)
                    return;

                // The list is created lazily so the first expanded node has a list to add to.
                if (Properties.Settings.Default.ExpandedMenuNodes == null) Properties.Settings.Default.ExpandedMenuNodes = new ArrayList();
                if (node.Expanded && !Properties.Settings.Default.ExpandedMenuNodes.Contains(tag.Id))
                    Properties.Settings.Default.ExpandedMenuNodes.Add(tag.Id);
            }
            catch (Exception) {
            }
        }
    }
}
