/*
 * Keeps tri-state check boxes in a DevExpress TreeList consistent. Every check by the user toggles
 * a node between Checked and Unchecked. The new state is then copied to all descendants and rolled
 * up through the ancestors, where a parent becomes Indeterminate as soon as one child differs.
 * CheckAll, UncheckAll and the parameterless ApplyNodeCheckedState detach handlers while they walk
 * every node. Suppress and Resume detach and reattach the same handlers for callers, and Dispose
 * unhooks them and drops the tree reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Lorsanix.Framework.UI.WinForms.Controllers
{

    /// <summary>
    /// Controller welcher die <see cref="TreeList"/> verwaltet.
    /// Quelle: http://www.devexpress.com/Support/Center/Example/Details/E694
    /// </summary>
    public class TreeListCheckedNodeController : IDisposable
    {

        /// <summary>
        /// Makes repeated Dispose calls do nothing after the first.
        /// </summary>
        private bool disposed;


        #region Construction

        /// <summary>
        /// Konstruktor welcher dem Controller das zu steuernde <see cref="TreeList"/> mitgibt.
        /// </summary>
        /// <param name="treeList">Darzustellende <see cref="TreeList"/></param>
        public TreeListCheckedNodeController(TreeList treeList)
        {
            TreeList = treeList;
            // Allows the Indeterminate state that SetCheckedParentNodes assigns to partially
            // checked parents.
            TreeList.OptionsBehavior.AllowIndeterminateCheckState = true;
            RegisterEvents();
            IsSuppressed = false; // flag, welches indikator bildet, das die Events unterdrückt sind oder nicht
        }

        private void RegisterEvents()
        {
            TreeList.BeforeCheckNode += TreeList_BeforeCheckNode;
            TreeList.AfterCheckNode += TreeList_AfterCheckNode;
        }
        private void UnregisterEvents()
        {
            TreeList.BeforeCheckNode -= TreeList_BeforeCheckNode;
            TreeList.AfterCheckNode -= TreeList_AfterCheckNode;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Darzustellende <see cref="TreeList"/>.
        /// </summary>
        public TreeList TreeList { get; set; }


        /// <summary>
        /// Kennzeichnet, ob die Events dieses Controllers unterdrückt sind. Standardmässig ist
        /// sind die Events nicht unterdrückt.
        /// </summary>
        public bool IsSuppressed { get; private set; }

        #endregion


        #region Private Methods

        /// <summary>
        /// Depth-first: assigns the state to each child, then recurses into that child, so the
        /// whole subtree below node ends up with the same state; a node without children returns at
        /// once.
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }


        /// <summary>
        /// Walks up from node to the root. At each level, the parent gets check if all its children
        /// share that state, or Indeterminate otherwise. Example: checking A under P with sibling B
        /// unchecked makes P Indeterminate. The recursion then compares P's siblings to Checked,
        /// and since P itself is Indeterminate, P's parent becomes Indeterminate too.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;

                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    CheckState state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        // Turns false into true at the first child that differs; the break ends
                        // the scan there.
                        b = !b;
                        break;
                    }
                }

                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }


        private void ChangeAllCheckstate(bool @checked)
        {
            try
            {
                // Both check handlers are removed first, so the per-node propagation is not
                // started while every node is set directly.
                UnregisterEvents();
                // BeginUpdate and EndUpdate hold back redrawing until all nodes are set, and the
                // finally block ends the update even if an assignment throws.
                TreeList.BeginUpdate();
                TreeList.NodesIterator.DoOperation(node => node.Checked = @checked);
            }
            finally
            {
                TreeList.EndUpdate();
                // Handlers come back only when Suppress is not in effect, so a bulk change does
                // not undo a suppression.
                if (!IsSuppressed)
                    RegisterEvents();
            }
        }


        /// <summary>
        /// Sets node and every ancestor up to the root to the same value without looking at
        /// siblings, so parents become fully checked rather than Indeterminate.
        /// </summary>
        private void ProcessParentNodes(TreeListNode node, bool @checked)
        {
            for (var n = node; n != null; n = n.ParentNode)
                n.Checked = @checked;
        }

        #endregion


        #region Protected Virtual Methods

        /// <summary/>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (TreeList != null)
                        UnregisterEvents();

                    // After this, the parameterless ApplyNodeCheckedState returns at once because
                    // it tests TreeList for null.
                    TreeList = null;
                }
                disposed = true;
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Markiert die komplette Zustandshierarchie
        /// </summary>
        public void ApplyNodeCheckedState()
        {
            if (TreeList == null)
                return;

            try
            {
                // Only AfterCheckNode is detached for this walk; BeforeCheckNode stays attached.
                TreeList.AfterCheckNode -= TreeList_AfterCheckNode; // die Events unterdrücken
                TreeList.NodesIterator.DoOperation(node =>
                {
                    // Each checked node pulls its whole ancestor chain to Checked, e.g. one
                    // checked leaf makes its parent and grandparent Checked even if they have
                    // unchecked children.
                    if (node.Checked)
                        ProcessParentNodes(node, node.Checked);
                });
            }
            finally
            {
                TreeList.AfterCheckNode += TreeList_AfterCheckNode; // die Events wieder zurückaktivieren
            }
        }


        /// <summary>
        /// Markiert alle
        /// </summary>
        public void CheckAll()
        {
            ChangeAllCheckstate(true);
        }


        /// <summary>
        /// Entfernt alle
        /// </summary>
        public void UncheckAll()
        {
            ChangeAllCheckstate(false);
        }


        /// <summary>
        /// Alle markierten Knoten.
        /// </summary>
        /// <returns></returns>
        public List<TreeListNode> GetCheckedNodes()
        {
            List<TreeListNode> result = new List<TreeListNode>();

            TreeList.NodesIterator.DoOperation(node =>
            {
                // Indeterminate counts as checked here, so partially checked parents are returned
                // along with fully checked nodes.
                if (node.CheckState != CheckState.Unchecked)
                    result.Add(node);
            });

            return result;
        }


        /// <summary>
        /// Der Funktionsaufruf markiert alle Knoten als übergeordnet und untergeordnet.
        /// </summary>
        /// <param name="node">Knoten, dessen Zustand übertragen wird</param>
        public void ApplyNodeCheckedState(TreeListNode node)
        {
            // Runs the same propagation as a user click, for a node whose CheckState was set in
            // code: first the subtree, then the ancestors.
            SetCheckedChildNodes(node, node.CheckState);
            SetCheckedParentNodes(node, node.CheckState);
        }


        /// <summary>
        /// Unterdrückt die Events, welche vom Controller unterstützt werden
        /// </summary>
        public void Suppress()
        {
            // The flag is set so ChangeAllCheckstate leaves the handlers detached after a bulk
            // change.
            IsSuppressed = true;
            TreeList.BeforeCheckNode -= TreeList_BeforeCheckNode;
            TreeList.AfterCheckNode -= TreeList_AfterCheckNode;
        }


        /// <summary>
        /// Behebt die Unterdrückung der Events, welche vom Controller unterstützt werden
        /// </summary>
        public void Resume()
        {
            TreeList.BeforeCheckNode += TreeList_BeforeCheckNode;
            TreeList.AfterCheckNode += TreeList_AfterCheckNode;
            IsSuppressed = false;
        }

        #endregion


        #region Events

        private void TreeList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Maps the previous state to the next one: Checked goes to Unchecked, while Unchecked
            // and Indeterminate both go to Checked, so a click never leaves a node Indeterminate.
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }


        private void TreeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Pushes the clicked node's new state down through its subtree and up through its
            // ancestors.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        #endregion


        #region IDispose Implementation

        /// <summary>
        /// Standard IDispose Implementierung
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        #endregion


    }

}
