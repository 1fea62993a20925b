/*
 * Builds a tree of report groups from the report category repository and opens the report layout
 * designer for a clicked group that has reports. LoadMenu must run first: it creates the
 * repository session, syncs the user repository with it, fills the tree, and then restores the
 * expanded and focused nodes from application settings. When the parent form closes, the expanded
 * state and the focused group are written back to those settings.
 */
using Lorsanix.Framework;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Lorsanix.Business.Entities.ReportMgmt;
using TelviTo.Contracts.ReportMgmt;

namespace TelviTo.WinForms.Shell.Controls
{
    public partial class ReportDesignerMenuControl : DevExpress.XtraEditors.XtraUserControl
    {
        private IUserRepository userRepository;
        private IReportCategoryRepository reportCategoryRepository;
        /// <summary>
        /// Maps each group id to its node so a saved focus can be restored; Add throws on a
        /// duplicate id, so each group may appear only once in the hierarchy.
        /// </summary>
        private Dictionary<Guid, TreeListNode> nodes = new Dictionary<Guid, TreeListNode>();
        
        public ReportDesignerMenuControl()
        {
            InitializeComponent();
            new TreeListNodeHoverController(treeListReportDesign);
            treeListReportDesign.GetSelectImage += TreeListReportDesign_GetSelectImage;
            treeListReportDesign.MouseClick += treeListReportDesign_MouseClick;
        }

        private void LoadReportDesignerMenu()
        {
            treeListReportDesign.ClearNodes();
            nodes.Clear();
            
            var reportGroups = reportCategoryRepository.GetCollection();
            reportGroups.PreFetch(x => x.Childs);
            // Recursion starts only from root groups (Parent null), and children are sorted by
            // name at every level; for example, roots named B and A are added as A, then B.
            foreach (ReportGroup reportGroup in reportGroups.Where(x => x.Parent == null).OrderBy(x => x.Name))
            {
                AddReportGroup(reportGroup, null);
            }
        }

        private void AddReportGroup(ReportGroup reportGroup, TreeListNode parent)
        {
            var node = treeListReportDesign.AppendNode(new object[] { reportGroup.Name }, parent);
            node.Tag = reportGroup;
            nodes.Add(reportGroup.Id, node);
            foreach (ReportGroup childGroup in reportGroup.Childs.OrderBy(x => x.Name))
            {
                AddReportGroup(childGroup, node);
            }
        }

        private void SaveExpandedNodeState()
        {
            // The list is cleared first, so only the ids added by the save operation below remain.
            if (TelviTo.WinForms.Properties.Settings.Default.ExpandedReportDesignerNodes != null)
                TelviTo.WinForms.Properties.Settings.Default.ExpandedReportDesignerNodes.Clear();

            treeListReportDesign.NodesIterator.DoOperation(new SaveExpandedReportDesignerMenuNodeStateOperation());
            // The focused id is overwritten only when a group node has focus; otherwise the
            // previously saved id stays.
            var reportGroup = treeListReportDesign.FocusedNode?.Tag as ReportGroup;
            if (reportGroup != null)
                TelviTo.WinForms.Properties.Settings.Default.FocusedReportGroupId = reportGroup.Id;

        }

        private void RestoreExpandedNodeState()
        {
            // Expansion is restored before focus, and focus is set only if the saved id maps to a
            // loaded node, so a group that no longer exists is ignored.
            treeListReportDesign.NodesIterator.DoOperation(new RestoreExpandedReportDesignerMenuNodeStateOperation());

            if (nodes.ContainsKey(TelviTo.WinForms.Properties.Settings.Default.FocusedReportGroupId))
            {
                treeListReportDesign.FocusedNode = nodes[TelviTo.WinForms.Properties.Settings.Default.FocusedReportGroupId];
            }
        }

        private void ShowReportLayoutDesigner(ReportGroup reportGroup)
        {
            // The previous cursor is restored in finally even on failure; errors are shown in a
            // dialog and not rethrown.
            var currentCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                var usecase = IoC.Resolve<IShowReportLayoutEditView>();
                usecase.ReportGroup = reportGroup;
                usecase.ShowViewAsDialog = false;
                usecase.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                this.Cursor = currentCursor;
            }

        }

        /// <summary>
        /// The order matters: the session is created before the user repository is synced with it,
        /// and the tree is filled before the restore step, which looks up the nodes the load just
        /// built.
        /// </summary>
        public void LoadMenu()
        {
            reportCategoryRepository = IoC.Resolve<IReportCategoryRepository>();
            reportCategoryRepository.CreateSession();
            
            this.userRepository = IoC.Resolve<IUserRepository>();
            userRepository.SyncSession(reportCategoryRepository);
            
            LoadReportDesignerMenu();

            RestoreExpandedNodeState();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Falls back to FindForm when ParentForm is null; if neither finds a form, the
            // expanded state is never saved.
            var form = this.ParentForm ?? this.FindForm();
            if (form != null)
            {
                form.FormClosed += ParentForm_FormClosed;
            }
        }

        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveExpandedNodeState();
        }

        private void treeListReportDesign_MouseClick(object sender, MouseEventArgs e)
        {
            var treeList = sender as TreeList;
            var info = treeList.CalcHitInfo(e.Location);
            if (info != null && info.Node != null)
            {
                var reportGroup = info.Node.Tag as ReportGroup;
                // A group with no reports does nothing when clicked, even if it has child groups.
                if (reportGroup == null || reportGroup.Reports.Count <= 0)
                {
                    return;
                }
                ShowReportLayoutDesigner(reportGroup);
            }
        }

        private void TreeListReportDesign_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // Indexes follow svgImageCollection1: 0 is the closed folder, 1 the open folder, and 2
            // the report icon. For example, a group with no child groups and no child nodes gets 2
            // whether or not it is expanded.
            int imageIndex = e.Node.Expanded ? 1 : 0;

            var reportGroup = e.Node.Tag as ReportGroup;
            if (reportGroup != null && reportGroup.Childs.Count <= 0 && e.Node.Nodes.Count <= 0)
            {
                imageIndex = 2;
            }
            e.NodeImageIndex = imageIndex;
        }
    }



    internal class RestoreExpandedReportDesignerMenuNodeStateOperation : TreeListOperation
    {
        public override void Execute(TreeListNode node)
        {
            try
            {
                var reportGroup = node.Tag as ReportGroup;
                // Nodes that are not groups, hidden nodes, and a null settings list are skipped.
                // Any exception is swallowed, so the iteration moves on to the next node.
                if (reportGroup == null || TelviTo.WinForms.Properties.Settings.Default.ExpandedReportDesignerNodes == null || !node.Visible)
                    return;

                if (TelviTo.WinForms.Properties.Settings.Default.ExpandedReportDesignerNodes.Contains(reportGroup.Id))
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
