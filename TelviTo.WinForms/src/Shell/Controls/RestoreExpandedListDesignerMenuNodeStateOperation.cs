/*
 * Tree operation that expands a visible node when its Tag is a TableGroup or a Table whose Id is
 * listed in the ExpandedListDesignerNodes setting; it does nothing when that setting is null. The
 * internal constructor limits creation to this assembly.
 */
using Lorsanix.Business.Entities.TableMgmt;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;

namespace TelviTo.WinForms.Shell.Controls
{
    public class RestoreExpandedListDesignerMenuNodeStateOperation : TreeListOperation
    {
        internal RestoreExpandedListDesignerMenuNodeStateOperation()
        {
        }

        public override void Execute(TreeListNode node)
        {
            try
            {
                // Hidden nodes are never expanded here, whatever their saved state.
                if (Properties.Settings.Default.ExpandedListDesignerNodes == null || !node.Visible)
                    return;

                // The two type checks are independent, so either tag type can expand the node, and
                // a tag of neither type is ignored. Exceptions are swallowed, so the iteration
                // continues.
                var TableGroup = node.Tag as TableGroup;
                if ( TableGroup != null && Properties.Settings.Default.ExpandedListDesignerNodes.Contains(TableGroup.Id))
                {
                    node.Expanded = true;
                }

                var table = node.Tag as Table;
                if (table != null && Properties.Settings.Default.ExpandedListDesignerNodes.Contains(table.Id))
                {
                    node.Expanded = true;
                }

            }
            catch (Exception)
            {
            }
        }
    }
}
