// Stand-in for DevExpress.XtraTreeList.Nodes: tree nodes (values, tag, check state, expand state), node collections and node operations.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>One node of a TreeList.</summary>
    public class TreeListNode
    {
        private bool expanded;
        private bool visible = true;
        private CheckState checkState = CheckState.Unchecked;
        internal object[] values;
        internal TreeNode ViewNode;

        public TreeListNode(int id, TreeListNodes owner)
        {
            Id = id;
            Owner = owner;
            Nodes = new TreeListNodes(owner?.TreeList, this);
        }

        public int Id { get; }
        public TreeListNodes Owner { get; internal set; }
        public TreeListNodes Nodes { get; }
        public TreeList TreeList => Owner?.TreeList;
        public TreeListNode ParentNode => Owner?.ParentNode;
        public TreeListNode RootNode { get { var n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
        public object Tag { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool HasAsParent(TreeListNode node) { for (var p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true; return false; }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public int Index => Owner?.IndexOf(this) ?? -1;
        public bool IsVisible => Visible && (ParentNode == null || (ParentNode.Expanded && ParentNode.IsVisible));
        public bool Selected
        {
            get => TreeList != null && TreeList.Selection.Contains(this);
            set { if (TreeList == null) return; if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); }
        }

        internal object DataRecord { get; set; }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                var tl = TreeList;
                if (tl != null && !tl.OnNodeExpanding(this, value)) return;
                expanded = value;
                tl?.OnNodeExpanded(this, value);
            }
        }

        internal void SetExpandedSilently(bool value) => expanded = value;

        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; TreeList?.OnNodeVisibilityChanged(this); }
        }

        public bool Checked
        {
            get => checkState == CheckState.Checked;
            set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public CheckState CheckState
        {
            get => checkState;
            set
            {
                if (checkState == value) return;
                checkState = value;
                TreeList?.OnNodeCheckChanged(this);
            }
        }

        internal void SetCheckStateSilently(CheckState value) => checkState = value;

        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        public TreeListNode NextNode { get { int i = Index; return Owner != null && i >= 0 && i + 1 < Owner.Count ? Owner[i + 1] : null; } }
        public TreeListNode PrevNode { get { int i = Index; return Owner != null && i > 0 ? Owner[i - 1] : null; } }

        /// <summary>The cell value of a column (given as column, field name or column index).</summary>
        public object GetValue(object columnId) => TreeList?.GetNodeValue(this, TreeList.ResolveColumn(columnId), columnId);
        public void SetValue(object columnId, object value) => TreeList?.SetNodeValue(this, TreeList.ResolveColumn(columnId), columnId, value);
        public object this[object columnId] { get => GetValue(columnId); set => SetValue(columnId, value); }
        public string GetDisplayText(object columnId) => TreeList?.GetNodeDisplayText(this, TreeList.ResolveColumn(columnId)) ?? Convert.ToString(GetValue(columnId));

        public void ExpandAll()
        {
            Expanded = true;
            foreach (var child in Nodes) child.ExpandAll();
        }

        public void CollapseAll()
        {
            foreach (var child in Nodes) child.CollapseAll();
            Expanded = false;
        }

        public void CheckAll() { Checked = true; foreach (var c in Nodes) c.CheckAll(); }
        public void UncheckAll() { Checked = false; foreach (var c in Nodes) c.UncheckAll(); }

        public override string ToString() => TreeList != null && TreeList.Columns.Count > 0 ? GetDisplayText(TreeList.Columns[0]) : base.ToString();
    }

    /// <summary>The child nodes of a node (or the root nodes of a TreeList).</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly List<TreeListNode> items = new List<TreeListNode>();

        public TreeListNodes(TreeList treeList) : this(treeList, null) { }
        public TreeListNodes(TreeList treeList, TreeListNode parentNode) { TreeList = treeList; ParentNode = parentNode; }

        public TreeList TreeList { get; internal set; }
        public TreeListNode ParentNode { get; }
        public int Count => items.Count;
        public TreeListNode this[int index] => index >= 0 && index < items.Count ? items[index] : null;
        public TreeListNode FirstNode => items.Count > 0 ? items[0] : null;
        public TreeListNode LastNode => items.Count > 0 ? items[items.Count - 1] : null;
        public int IndexOf(TreeListNode node) => items.IndexOf(node);
        public bool Contains(TreeListNode node) => items.Contains(node);
        public TreeListNode Add(object nodeData) => TreeList?.AppendNode(nodeData, ParentNode);
        public void Remove(TreeListNode node) => TreeList?.DeleteNode(node);
        public void Clear() { foreach (var n in items.ToList()) TreeList?.DeleteNode(n); items.Clear(); }

        internal void AddCore(TreeListNode node) { node.Owner = this; items.Add(node); }
        internal void InsertCore(int index, TreeListNode node) { node.Owner = this; items.Insert(Math.Max(0, Math.Min(index, items.Count)), node); }
        internal bool RemoveCore(TreeListNode node) => items.Remove(node);
        internal void ClearCore() => items.Clear();
        internal void SortCore(Comparison<TreeListNode> comparison) => items.Sort(comparison);

        public IEnumerator<TreeListNode> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Runs an operation over every node, depth-first.</summary>
    public class TreeListNodesIterator
    {
        private readonly TreeList treeList;
        public TreeListNodesIterator(TreeList treeList) { this.treeList = treeList; }

        public void DoOperation(TreeListOperation operation) => DoOperation(treeList.Nodes, operation);

        public void DoOperation(TreeListNodes nodes, TreeListOperation operation)
        {
            if (operation == null || nodes == null) return;
            Visit(nodes, operation);
            operation.FinalizeOperation();
        }

        private static bool Visit(TreeListNodes nodes, TreeListOperation operation)
        {
            foreach (var node in nodes)
            {
                if (!operation.CanContinueIteration(node)) return false;
                operation.Execute(node);
                if (operation.NeedsVisitChildren(node) && !Visit(node.Nodes, operation)) return false;
            }
            return true;
        }

        public void DoOperation(Action<TreeListNode> operation) => DoOperation(new DelegateOperation(operation));
        public void DoLocalOperation(TreeListOperation operation, TreeListNodes nodes)
        {
            foreach (var node in nodes) operation.Execute(node);
        }
        public void DoLocalOperation(Action<TreeListNode> operation, TreeListNodes nodes) => DoLocalOperation(new DelegateOperation(operation), nodes);

        private sealed class DelegateOperation : TreeListOperation
        {
            private readonly Action<TreeListNode> action;
            public DelegateOperation(Action<TreeListNode> action) { this.action = action; }
            public override void Execute(TreeListNode node) => action?.Invoke(node);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An operation run on each node by the nodes iterator.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) => true;
        public virtual bool CanContinueIteration(TreeListNode node) => true;
        public virtual void FinalizeOperation() { }
    }

    /// <summary>Collects the nodes that are hidden.</summary>
    public class GetInvisibleNodesOperation : TreeListOperation
    {
        public List<TreeListNode> InvisibleNodes { get; } = new List<TreeListNode>();
        public override void Execute(TreeListNode node) { if (!node.Visible) InvisibleNodes.Add(node); }
    }
}

namespace DevExpress.XtraTreeList.Native
{
    public class XtraListNodes : Nodes.TreeListNodes
    {
        public XtraListNodes(TreeList treeList) : base(treeList) { }
    }
}
