/*
 * Tree operation that hides, rather than removes, each node whose Tag is a MenuItemInfo whose Id
 * is not in the given list of accessible ids. Nodes with any other tag are left unchanged.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Lorsanix.Master.Business.Entities;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace TelviTo.WinForms.Shell.Controls
{
    internal sealed class RemoveInaccessibleMenuItemNodes : TreeListOperation
    {
        private ReadOnlyCollection<Guid> accessibleMenuItemIds;

        public RemoveInaccessibleMenuItemNodes(ReadOnlyCollection<Guid> accessibleMenuItemIds)
        {
            this.accessibleMenuItemIds = accessibleMenuItemIds;
        }

        public override void Execute(TreeListNode node)
        {
            try
            {
                var menuItemInfo = node.Tag as MenuItemInfo;
                if (menuItemInfo == null) return;

                // A null list hides every menu item node, just as an empty list does.
                if (accessibleMenuItemIds == null || ! accessibleMenuItemIds.Contains(menuItemInfo.Id))
                {
                    node.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
