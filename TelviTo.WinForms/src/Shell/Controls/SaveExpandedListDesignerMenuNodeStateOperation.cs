/*
 * Records which table-group and table nodes of a tree are expanded by adding each node's Id to the
 * ExpandedListDesignerNodes list in the application settings. Execute handles one node per call.
 * It skips hidden nodes and ids already stored, so a walk over many nodes leaves each Id in the
 * list once. This code only adds ids and never removes one.
 */
using System;
using System.Collections;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace TelviTo.WinForms.Shell.Controls {
    public class SaveExpandedListDesignerMenuNodeStateOperation : TreeListOperation {
        internal SaveExpandedListDesignerMenuNodeStateOperation() {
        }

        public override void Execute(TreeListNode node) {
            try {
                if (!node.Visible)
                    return;

                // The list is created on first use so that the Contains and Add calls below have a
                // list to work on.
                if (Properties.Settings.Default.ExpandedListDesignerNodes == null)
                    Properties.Settings.Default.ExpandedListDesignerNodes = new ArrayList();

                var tableGroup = node.Tag as Lorsanix.Business.Entities.TableMgmt.TableGroup;
                if (tableGroup != null && node.Expanded && !Properties.Settings.Default.ExpandedListDesignerNodes.Contains(tableGroup.Id))
                    Properties.Settings.Default.ExpandedListDesignerNodes.Add(tableGroup.Id);

                // Groups and tables go into the same list, so a group and a table with equal Id
                // values share one entry.
                var table = node.Tag as Lorsanix.Business.Entities.TableMgmt.Table;
                if (table != null && node.Expanded && !Properties.Settings.Default.ExpandedListDesignerNodes.Contains(table.Id))
                    Properties.Settings.Default.ExpandedListDesignerNodes.Add(table.Id);
            }
            catch (Exception) {
            }
        }
    }
}
