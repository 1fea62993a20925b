using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Business.Entities.CustomerMgmt;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    /// <summary>
    /// The element tree of one customer classification; the elements the customer is linked to
    /// are checked. Read-only unless AllowCheck is set (the element selection dialog).
    /// </summary>
    public class CustomerClassificationControl : XtraUserControl
    {
        private readonly TreeList treeList;

        public CustomerClassificationControl()
        {
            treeList = new TreeList { Dock = DockStyle.Fill, Name = "treeListClassificationElements" };
            treeList.KeyFieldName = treeList.ParentFieldName = string.Empty;
            var column = treeList.Columns.Add();
            column.FieldName = "KlassierungsElement";
            column.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            column.Visible = true;
            column.VisibleIndex = 0;
            treeList.OptionsBehavior.Editable = false;
            treeList.OptionsView.ShowColumns = false;
            treeList.OptionsView.ShowIndicator = false;
            treeList.OptionsView.ShowCheckBoxes = true;
            treeList.BeforeCheckNode += TreeList_BeforeCheckNode;
            treeList.AfterCheckNode += TreeList_AfterCheckNode;
            Controls.Add(treeList);
        }

        public KundenKlassierung CustomerClassification { get; set; }

        /// <summary>
        /// Whether the user may check and uncheck elements.
        /// </summary>
        public bool AllowCheck { get; set; }

        public void BeginUpdate() => treeList.BeginUpdate();

        public void EndUpdate() => treeList.EndUpdate();

        /// <summary>
        /// Rebuilds the tree from the classification's elements, ordered by Nr, and checks the
        /// elements of the given links.
        /// </summary>
        public void UpdateClassificationElmentsTree(Kunde customer, IEnumerable<KundenKlassierungsLink> classificationLinks)
        {
            treeList.ClearNodes();
            if (CustomerClassification == null)
            {
                return;
            }

            var linkedElementIds = new HashSet<Guid>(classificationLinks.Select(x => x.KlassierungsElement.Id));
            var elements = CustomerClassification.Elemente.ToList();
            AppendElements(elements, null, null, linkedElementIds);
            treeList.ExpandAll();
        }

        /// <summary>
        /// The elements whose nodes are checked.
        /// </summary>
        public IEnumerable<KundenKlassierungsElement> GetCheckedElements()
        {
            var result = new List<KundenKlassierungsElement>();
            treeList.NodesIterator.DoOperation(node =>
            {
                if (node.Checked && node.Tag is KundenKlassierungsElement element)
                {
                    result.Add(element);
                }
            });
            return result;
        }

        private void AppendElements(List<KundenKlassierungsElement> elements, KundenKlassierungsElement parent, TreeListNode parentNode, HashSet<Guid> linkedElementIds)
        {
            foreach (var element in elements.Where(x => x.Parent == parent).OrderBy(x => x.Nr))
            {
                var node = treeList.AppendNode(new object[] { $"{element.Nr.ToString("#.##").Trim('.')} - {element.Bezeichnung}" }, parentNode, element);
                node.Checked = linkedElementIds.Contains(element.Id);
                AppendElements(elements, element, node, linkedElementIds);
            }
        }

        private void TreeList_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Only the lowest level may be assigned when the classification says so.
            e.CanCheck = AllowCheck && !(CustomerClassification != null && CustomerClassification.ZuordnungNurUntersteStufe && e.Node.HasChildren);
        }

        private void TreeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Without multiple association a customer belongs to one element of the classification.
            if (e.Node.Checked && CustomerClassification != null && !CustomerClassification.Mehrfachzuordnung)
            {
                treeList.NodesIterator.DoOperation(node =>
                {
                    if (node != e.Node)
                    {
                        node.Checked = false;
                    }
                });
            }
        }
    }
}
