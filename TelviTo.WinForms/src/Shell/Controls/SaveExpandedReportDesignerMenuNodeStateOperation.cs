/*
 * Adds the Id of each visible, expanded report-group node to the ExpandedReportDesignerNodes
 * setting, one node per Execute call. Nodes with other tags, hidden nodes and ids already stored
 * are skipped, and nothing is removed.
 */
using System;
using System.Collections;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace TelviTo.WinForms.Shell.Controls {
    internal sealed class SaveExpandedReportDesignerMenuNodeStateOperation : TreeListOperation {
        public override void Execute(TreeListNode node) {
            try {
                var tag = node.Tag as Lorsanix.Business.Entities.ReportMgmt.ReportGroup;
                if (tag == null || !node.Visible)
                    return;

                if (Properties.Settings.Default.ExpandedReportDesignerNodes == null) 
                    Properties.Settings.Default.ExpandedReportDesignerNodes = new ArrayList();
                // The Contains check keeps each Id in the list at most once, however often the
                // tree is walked.
                if (node.Expanded && !Properties.Settings.Default.ExpandedReportDesignerNodes.Contains(tag.Id))
                    Properties.Settings.Default.ExpandedReportDesignerNodes.Add(tag.Id);
            }
            catch (Exception) {
            }
        }
    }
}
