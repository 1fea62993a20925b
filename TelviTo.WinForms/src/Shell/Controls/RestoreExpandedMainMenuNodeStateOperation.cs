/*
 * Tree operation that expands each visible node tagged with a MenuGroup whose Id is in the
 * ExpandedMenuNodes setting. Other nodes, hidden nodes and a null setting leave the tree
 * unchanged, and exceptions are swallowed, so the iteration goes on to the next node.
 */
using Lorsanix.Master.Business.Entities;
using TelviTo.WinForms.Properties;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;

namespace TelviTo.WinForms.Shell.Controls
{
    internal sealed class RestoreExpandedMainMenuNodeStateOperation : TreeListOperation
    {
        public override void Execute(TreeListNode node)
        {
            try
            {
                var menuGroup = node.Tag as MenuGroup;
                if (menuGroup == null || Settings.Default.ExpandedMenuNodes == null || ! node.Visible)
                    return;

                if (Settings.Default.ExpandedMenuNodes.Contains(menuGroup.Id))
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
