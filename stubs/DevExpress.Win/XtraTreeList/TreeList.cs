// Stand-in for DevExpress.XtraTreeList.TreeList: a UserControl that shows its nodes (bound, virtual or added by code) in a TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Only ShowCheckBoxes, ShowRoot and ShowButtons reach the tree view here, through
    /// ApplyViewOptions. The others, such as ShowColumns, ShowIndicator and the line switches, are
    /// kept but change nothing. In the library they hide the column headers, the indicator and the
    /// grid lines.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AutoWidth { get; set; } = true;
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public bool ShowButtons { get; set; } = true;
        /// <summary>The obsolete switch over CheckBoxStyle: check boxes are shown unless the style is Default.</summary>
        public bool ShowCheckBoxes { get => CheckBoxStyle != DefaultNodeCheckBoxStyle.Default; set => CheckBoxStyle = value ? DefaultNodeCheckBoxStyle.Check : DefaultNodeCheckBoxStyle.Default; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowFilterPanelMode { get; set; }
        public bool ShowPreview { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool Editable { get; set; } = true;
        public TreeListEditorShowMode EditorShowMode { get; set; }
        public bool EnableFiltering { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    /// <summary>
    /// These switches are stored only. The tree view shows no column headers, so nothing is sorted,
    /// moved, resized or filtered, as it is in the library.
    /// </summary>
    public class TreeListOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class TreeListOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public FilterMode FilterMode { get; set; }
        public bool ShowAllValuesInFilterPopup { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class TreeListOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; }
        public bool UseTabKey { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }

    /// <summary>
    /// Both values are kept, but no find panel is ever shown here, unlike the library, where they
    /// show the search panel above the nodes.
    /// </summary>
    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
    }

    /// <summary>
    /// No appearance here is read in this stub. Rows take colours only from FormatConditions and
    /// NodeCellStyle in ApplyStyle, whereas the library paints rows, headers, focus and lines with
    /// them.
    /// </summary>
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
    }

    /// <summary>The selected nodes of a TreeList.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private readonly TreeList owner;
        internal TreeListMultiSelection(TreeList owner) { this.owner = owner; }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public bool Contains(TreeListNode node) => nodes.Contains(node);
        public void Add(TreeListNode node) { if (node != null && !nodes.Contains(node)) { nodes.Add(node); owner.RaiseSelectionChanged(); } }
        public void Add(IEnumerable<TreeListNode> list) { foreach (var n in list) Add(n); }
        public void Remove(TreeListNode node) { if (nodes.Remove(node)) owner.RaiseSelectionChanged(); }
        public void Clear() { if (nodes.Count == 0) return; nodes.Clear(); owner.RaiseSelectionChanged(); }
        public void Set(TreeListNode node) { nodes.Clear(); if (node != null) nodes.Add(node); owner.RaiseSelectionChanged(); }
        internal void ClearSilently() => nodes.Clear();
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A tree of nodes with columns; nodes come from DataSource (KeyFieldName/ParentFieldName or IVirtualTreeListData) or AppendNode.</summary>
    [ToolboxItem(true)]
    public partial class TreeList : UserControl, ISupportInitialize
    {
        /// <summary>Data source of a virtual tree: each object returns its children and cell values.</summary>
        public interface IVirtualTreeListData
        {
            void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info);
            void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);
            void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info);
        }

        private readonly TreeView view;
        private readonly Dictionary<object, TreeListNode> nodesByKey = new Dictionary<object, TreeListNode>();
        private TreeListNode focusedNode;
        private object dataSource;
        private ListDataAccess data;
        private int nextId;
        private int updateCount;
        private int syncing;
        private bool initializing;
        private bool rebuildPending;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            NodesIterator = new TreeListNodesIterator(this);
            Selection = new TreeListMultiSelection(this);
            view = new TreeView
            {
                Dock = DockStyle.Fill,
                HideSelection = false,
                FullRowSelect = true,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                ShowLines = true,
                ShowPlusMinus = true,
                ShowRootLines = true,
            };
            view.BeforeExpand += OnViewBeforeExpand;
            view.BeforeCollapse += OnViewBeforeCollapse;
            view.BeforeCheck += OnViewBeforeCheck;
            view.BeforeSelect += OnViewBeforeSelect;
            view.ItemDrag += OnViewItemDrag;
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragDrop += OnViewDragDrop;
            view.DragLeave += (s, e) => OnDragLeave(e);
            view.MouseDown += (s, e) => { OnMouseDown(e); OnViewMouseDown(e); };
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.MouseClick += (s, e) => { OnClick(DXMouseEventArgs.GetMouseArgs(e)); OnMouseClick(e); OnViewMouseClick(e); };
            view.MouseDoubleClick += (s, e) => { OnDoubleClick(DXMouseEventArgs.GetMouseArgs(e)); OnMouseDoubleClick(e); };
            view.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled && (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)) ShowEditor(); };
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseLeave += (s, e) => OnMouseLeave(e);
            Controls.Add(view);
        }

        // ---- properties ----

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public TreeListMultiSelection Selection { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public object MenuManager { get; set; }
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        /// <summary>
        /// Reads back only Percent50 or None, because just the tree view's ShowLines flag is kept.
        /// Setting any other visible style reads as Percent50, while the library returns the value
        /// that was set.
        /// </summary>
        public LineStyle TreeLineStyle { get => view.ShowLines ? LineStyle.Percent50 : LineStyle.None; set => view.ShowLines = value != LineStyle.None; }
        /// <summary>
        /// Stored only: the inner tree view always has no border and the control's own border is
        /// not changed, unlike the library, which draws the chosen border.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// ColumnPanelRowHeight and RowHeight are stored only. Rows keep the tree view's own
        /// height, whereas the library sizes the header and node rows by them.
        /// </summary>
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public string Caption { get; set; } = string.Empty;
        public TreeListState State => activeEditor != null ? TreeListState.Editing : TreeListState.Regular;
        public TreeListColumn FocusedColumn { get; set; }
        public Control ActiveEditor => activeEditor;
        public object EditingValue { get => activeEditor?.EditValue; set { if (activeEditor != null) activeEditor.EditValue = value; } }

        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; }
        public string DataMember { get; set; } = string.Empty;

        /// <summary>The rows (list, DataTable, XPCollection) or a virtual tree root that the nodes come from.</summary>
        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (data?.List is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                data = value == null || value is IVirtualTreeListData ? null : new ListDataAccess(value, DataMember);
                if (data?.List is IBindingList bl) bl.ListChanged += OnListChanged;
                if (!initializing) LoadFromDataSource();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // ---- events ----

        public event EventHandler DataSourceChanged;
        public event BeforeExpandEventHandler BeforeExpand;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterFocusNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;
        public event NodeChangedEventHandler NodeChanged;
        public event NodeEventHandler AfterDragNode;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event GetNodeDisplayValueEventHandler GetNodeDisplayValue;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event GetSelectImageEventHandler GetSelectImage;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        /// <summary>
        /// CustomDrawNodeCell, CustomDrawNodeImages and CalcNodeDragImageIndex are never raised in
        /// this stub, which leaves painting to the tree view. The library raises them while drawing
        /// nodes and while dragging.
        /// </summary>
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler SelectionChanged;

        // ---- init / update ----

        public virtual void BeginInit() => initializing = true;

        public virtual void EndInit()
        {
            initializing = false;
            if (dataSource != null) LoadFromDataSource(); else RebuildView();
        }

        public void BeginUpdate() { updateCount++; view.BeginUpdate(); }
        public void EndUpdate()
        {
            if (updateCount == 0) return;
            view.EndUpdate();
            if (--updateCount == 0 && rebuildPending) RebuildView();
        }
        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();
        /// <summary>
        /// Only re-reads the node texts, and defers that while an update is open. The library
        /// recalculates the whole layout and repaints.
        /// </summary>
        public void LayoutChanged() => RefreshTexts();
        public void ForceInitialize() { if (dataSource != null && Nodes.Count == 0) LoadFromDataSource(); }

        /// <summary>Re-reads the data source and rebuilds the nodes, keeping the focus on the same record.</summary>
        public void RefreshDataSource()
        {
            if (dataSource == null) { RefreshTexts(); return; }
            var focusedRecord = focusedNode?.DataRecord;
            var expandedRecords = new HashSet<object>(AllNodes().Where(n => n.Expanded && n.DataRecord != null).Select(n => n.DataRecord));
            if (!(dataSource is IVirtualTreeListData)) data = new ListDataAccess(dataSource, DataMember);
            LoadFromDataSource();
            foreach (var n in AllNodes()) if (n.DataRecord != null && expandedRecords.Contains(n.DataRecord)) n.SetExpandedSilently(true);
            RebuildView();
            var again = focusedRecord == null ? null : AllNodes().FirstOrDefault(n => ReferenceEquals(n.DataRecord, focusedRecord));
            if (again != null) FocusedNode = again;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (IsHandleCreated && InvokeRequired) { BeginInvoke(new Action(() => OnListChanged(sender, e))); return; }
            if (e.ListChangedType == ListChangedType.ItemChanged) RefreshTexts();
            else RefreshDataSource();
        }

        // ---- nodes ----

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId), null);

        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag) => AppendNode(nodeData, FindNodeByID(parentNodeId), tag);

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
            => AppendNode(nodeData, FindNodeByID(parentNodeId), imageIndex, selectImageIndex, stateImageIndex);

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            var node = AppendNode(nodeData, parentNode);
            node.ImageIndex = imageIndex; node.SelectImageIndex = selectImageIndex; node.StateImageIndex = stateImageIndex;
            return node;
        }

        /// <summary>Adds a node under the parent (null: a root node); nodeData is an array of cell values in column order, or a data record.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) => AppendNode(nodeData, parentNode, tag, null);

        /// <summary>Adds a node with the check state (as the overload with a tag, without one).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, CheckState checkState) => AppendNode(nodeData, parentNode, null, checkState);

        private TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag, CheckState? checkState)
        {
            var owner = parentNode?.Nodes ?? Nodes;
            var node = new TreeListNode(nextId++, owner) { Tag = tag };
            if (nodeData is object[] values) node.values = (object[])values.Clone();
            else if (nodeData is IList list && !(nodeData is string)) node.values = list.Cast<object>().ToArray();
            else if (nodeData != null) { if (IsPlainValue(nodeData)) node.values = new[] { nodeData }; else node.DataRecord = nodeData; }
            owner.AddCore(node);
            if (checkState.HasValue) node.SetCheckStateSilently(checkState.Value);
            else if (parentNode != null && parentNode.CheckState == CheckState.Checked && OptionsBehavior.AllowRecursiveNodeChecking) node.SetCheckStateSilently(CheckState.Checked);
            AddViewNode(node);
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Add));
            // As in the library, focus moves to the added node when no node is focused (the first node of an empty tree).
            if (focusedNode == null) FocusedNode = node;
            return node;
        }

        private static bool IsPlainValue(object o) => o is string || o.GetType().IsPrimitive || o is decimal || o is DateTime || o is Guid || o is Enum;

        /// <summary>Adds a node made outside the tree (a field picker's data-member node) to the collection it was made for.</summary>
        internal void AttachNode(TreeListNode node)
        {
            node.Owner.AddCore(node);
            AddViewNode(node);
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Add));
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node?.Owner == null) return;
            bool hadFocus = focusedNode == node || (focusedNode != null && focusedNode.HasAsParent(node));
            var next = node.NextNode ?? node.PrevNode ?? node.ParentNode;
            node.Owner.RemoveCore(node);
            Selection.Remove(node);
            RemoveViewNode(node);
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Remove));
            if (hadFocus) { focusedNode = null; FocusedNode = next; }
        }

        public void ClearNodes()
        {
            var old = focusedNode;
            Nodes.ClearCore();
            nodesByKey.Clear();
            Selection.ClearSilently();
            focusedNode = null;
            RebuildView();
            if (old != null) RaiseFocusChanged(old, null);
        }

        /// <summary>Moves a node under another parent (null: to the root).</summary>
        public bool MoveNode(TreeListNode sourceNode, TreeListNode destinationNode) => MoveNode(sourceNode, destinationNode, false);

        public bool MoveNode(TreeListNode sourceNode, TreeListNode destinationNode, bool modifySource)
        {
            if (sourceNode == null || sourceNode == destinationNode || (destinationNode != null && destinationNode.HasAsParent(sourceNode))) return false;
            sourceNode.Owner.RemoveCore(sourceNode);
            (destinationNode?.Nodes ?? Nodes).AddCore(sourceNode);
            if (sourceNode.DataRecord != null && data != null && !string.IsNullOrEmpty(ParentFieldName))
            {
                object parentKey = destinationNode?.DataRecord != null ? data.GetValue(destinationNode.DataRecord, KeyFieldName) : RootValue;
                string field = ParentFieldName;
                // "Parent!Key" names the key of a reference: the reference itself is set to the new parent record.
                if (field.EndsWith("!Key", StringComparison.Ordinal)) { field = field.Substring(0, field.Length - 4); parentKey = destinationNode?.DataRecord; }
                try { data.SetValue(sourceNode.DataRecord, field, parentKey); } catch (Exception) { }
            }
            RequestRebuild();
            return true;
        }

        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node?.Owner == null) return;
            var owner = node.Owner;
            owner.RemoveCore(node);
            owner.InsertCore(index, node);
            RequestRebuild();
        }

        public TreeListNode FindNodeByID(int nodeId) => AllNodes().FirstOrDefault(n => n.Id == nodeId);
        public TreeListNode FindNodeByKeyID(object keyId) => keyId != null && nodesByKey.TryGetValue(keyId, out var n) ? n : AllNodes().FirstOrDefault(x => x.DataRecord != null && Equals(data?.GetValue(x.DataRecord, KeyFieldName), keyId));

        public object GetDataRecordByNode(TreeListNode node) => node?.DataRecord;

        internal IEnumerable<TreeListNode> AllNodes() => Flatten(Nodes);
        private static IEnumerable<TreeListNode> Flatten(TreeListNodes nodes)
        {
            foreach (var n in nodes)
            {
                yield return n;
                foreach (var c in Flatten(n.Nodes)) yield return c;
            }
        }

        private IEnumerable<TreeListNode> VisibleNodes() => AllNodes().Where(n => n.IsVisible);

        internal TreeListNode GetNextVisible(TreeListNode node, int step)
        {
            var list = VisibleNodes().ToList();
            int i = list.IndexOf(node) + step;
            return i >= 0 && i < list.Count ? list[i] : null;
        }

        public void ExpandAll() { BeginUpdate(); try { foreach (var n in AllNodes().ToList()) n.Expanded = true; } finally { EndUpdate(); } }
        public void CollapseAll() { BeginUpdate(); try { foreach (var n in AllNodes().ToList()) n.Expanded = false; } finally { EndUpdate(); } }
        public void CheckAll() { foreach (var n in AllNodes()) n.Checked = true; }
        public void UncheckAll() { foreach (var n in AllNodes()) n.Checked = false; }

        // ---- focus ----

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value) return;
                var old = focusedNode;
                if (BeforeFocusNode != null)
                {
                    var e = new BeforeFocusNodeEventArgs(old, value);
                    BeforeFocusNode(this, e);
                    if (!e.CanFocus) return;
                }
                focusedNode = value;
                if (!OptionsSelection.MultiSelect) Selection.Set(value);
                SyncViewSelection();
                RaiseFocusChanged(old, value);
            }
        }

        private void RaiseFocusChanged(TreeListNode old, TreeListNode value)
        {
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            AfterFocusNode?.Invoke(this, new NodeEventArgs(value));
        }

        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;

        public void MoveFirst() => FocusedNode = VisibleNodes().FirstOrDefault();
        public void MoveLast() => FocusedNode = VisibleNodes().LastOrDefault();
        public void MoveNext() { var n = focusedNode == null ? VisibleNodes().FirstOrDefault() : GetNextVisible(focusedNode, 1); if (n != null) FocusedNode = n; }
        public void MovePrev() { var n = focusedNode == null ? null : GetNextVisible(focusedNode, -1); if (n != null) FocusedNode = n; }
        public void MakeNodeVisible(TreeListNode node)
        {
            for (var p = node?.ParentNode; p != null; p = p.ParentNode) p.Expanded = true;
            node?.ViewNode?.EnsureVisible();
        }

        internal void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, EventArgs.Empty);

        // ---- values ----

        internal TreeListColumn ResolveColumn(object columnId)
        {
            switch (columnId)
            {
                case TreeListColumn c: return c;
                case int i: return Columns[i];
                case string s: return Columns.ColumnByFieldName(s) ?? Columns.ColumnByName(s);
                default: return null;
            }
        }

        internal object GetNodeValue(TreeListNode node, TreeListColumn column, object columnId)
        {
            if (node.values != null)
            {
                int index = column != null ? column.AbsoluteIndex : columnId is int i ? i : -1;
                if (index >= 0 && index < node.values.Length) return node.values[index];
                return null;
            }
            var record = node.DataRecord;
            if (record is IVirtualTreeListData virtualRecord && column != null)
            {
                var info = new VirtualTreeGetCellValueInfo(record, column);
                virtualRecord.VirtualTreeGetCellValue(info);
                return info.CellData;
            }
            if (record == null) return null;
            string field = column?.FieldName ?? columnId as string;
            return ListDataAccess.GetFieldValue(record, field, data?.Properties);
        }

        internal void SetNodeValue(TreeListNode node, TreeListColumn column, object columnId, object value)
        {
            object old = GetNodeValue(node, column, columnId);
            if (node.values != null || node.DataRecord == null)
            {
                int index = column != null ? column.AbsoluteIndex : columnId is int i ? i : -1;
                if (index < 0) return;
                if (node.values == null) node.values = new object[Math.Max(Columns.Count, index + 1)];
                if (index >= node.values.Length) Array.Resize(ref node.values, index + 1);
                node.values[index] = value;
            }
            else if (node.DataRecord is IVirtualTreeListData virtualRecord && column != null)
            {
                var info = new VirtualTreeSetCellValueInfo(old, value, node.DataRecord, column);
                virtualRecord.VirtualTreeSetCellValue(info);
                if (info.Cancel) return;
            }
            else
            {
                string field = column?.FieldName ?? columnId as string;
                if (data != null) data.SetValue(node.DataRecord, field, value);
                else new ListDataAccess(new[] { node.DataRecord }, null).SetValue(node.DataRecord, field, value);
            }
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column, node, value) { OldValue = old });
            UpdateText(node);
        }

        /// <summary>The shown text of a cell: value, GetNodeDisplayValue, format, CustomColumnDisplayText.</summary>
        internal string GetNodeDisplayText(TreeListNode node, TreeListColumn column)
        {
            if (column == null) return string.Empty;
            object value = GetNodeValue(node, column, column);
            if (GetNodeDisplayValue != null)
            {
                var e = new GetNodeDisplayValueEventArgs(column, node) { Value = value };
                GetNodeDisplayValue(this, e);
                value = e.Value;
            }
            string text;
            if (column.Format.FormatType != FormatType.None && !string.IsNullOrEmpty(column.Format.FormatString)) text = column.Format.GetDisplayText(value);
            else if (column.ColumnEdit != null) text = column.ColumnEdit.GetDisplayText(value);
            else text = ListDataAccess.Format(value, null);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, node, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        internal Type GetColumnType(TreeListColumn column)
        {
            switch (column.UnboundType)
            {
                case Data.UnboundColumnType.Boolean: return typeof(bool);
                case Data.UnboundColumnType.DateTime: return typeof(DateTime);
                case Data.UnboundColumnType.Decimal: return typeof(decimal);
                case Data.UnboundColumnType.Integer: return typeof(int);
                case Data.UnboundColumnType.String: return typeof(string);
            }
            return data?.GetFieldType(column.FieldName) ?? typeof(object);
        }

        internal List<TreeListColumn> VisibleColumns => Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        // ---- data source ----

        private void LoadFromDataSource()
        {
            var old = focusedNode;
            Nodes.ClearCore();
            nodesByKey.Clear();
            Selection.ClearSilently();
            focusedNode = null;
            if (dataSource is IVirtualTreeListData root)
            {
                LoadVirtual(root, null, new HashSet<object>());
            }
            else if (data != null)
            {
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
                bool hierarchical = data.HasField(KeyFieldName) && data.HasField(ParentFieldName);
                var created = new List<Tuple<TreeListNode, object>>();
                for (int i = 0; i < data.Count; i++)
                {
                    var record = data[i];
                    var node = new TreeListNode(nextId++, Nodes) { DataRecord = record };
                    object key = hierarchical || data.HasField(KeyFieldName) ? data.GetValue(record, KeyFieldName) : null;
                    if (key != null && !nodesByKey.ContainsKey(key)) nodesByKey[key] = node;
                    created.Add(Tuple.Create(node, hierarchical ? data.GetValue(record, ParentFieldName) : null));
                }
                foreach (var t in created)
                {
                    var parentKey = t.Item2;
                    TreeListNode parent = null;
                    if (parentKey != null && !Equals(parentKey, RootValue)) nodesByKey.TryGetValue(parentKey, out parent);
                    if (parent == t.Item1 || (parent != null && parent.HasAsParent(t.Item1))) parent = null;
                    (parent?.Nodes ?? Nodes).AddCore(t.Item1);
                }
            }
            RebuildView();
            var first = Nodes.FirstNode;
            if (first != null) FocusedNode = first;
            else if (old != null) RaiseFocusChanged(old, null);
        }

        private void LoadVirtual(IVirtualTreeListData record, TreeListNode parent, HashSet<object> seen)
        {
            var info = new VirtualTreeGetChildNodesInfo(record);
            record.VirtualTreeGetChildNodes(info);
            if (info.Children == null) return;
            foreach (var child in info.Children)
            {
                if (child == null || !seen.Add(child)) continue;
                var owner = parent?.Nodes ?? Nodes;
                var node = new TreeListNode(nextId++, owner) { DataRecord = child };
                owner.AddCore(node);
                if (child is IVirtualTreeListData v) LoadVirtual(v, node, seen);
            }
        }

        public void PopulateColumns()
        {
            if (data?.Properties == null) return;
            foreach (PropertyDescriptor pd in data.Properties)
            {
                if (!pd.IsBrowsable || pd.Name == KeyFieldName || pd.Name == ParentFieldName) continue;
                var c = Columns.AddField(pd.Name);
                c.Caption = pd.DisplayName;
                c.VisibleIndex = Columns.Count - 1;
            }
        }

        // ---- editing (the focused column's editor over its part of the node's text) ----

        private DevExpress.XtraEditors.BaseEdit activeEditor;
        private TreeListNode editorNode;
        private TreeListColumn editorColumn;

        /// <summary>Opens the editor of the focused node's focused cell (the first focusable column when none is focused), unless ShowingEditor cancels.</summary>
        public void ShowEditor()
        {
            var node = focusedNode;
            var column = FocusedColumn ?? VisibleColumns.FirstOrDefault(c => c.OptionsColumn.AllowFocus);
            if (activeEditor != null || node?.ViewNode == null || column == null || !column.Visible || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly
                || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return;
            FocusedColumn = column;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return;
            var type = GetColumnType(column);
            var item = column.ColumnEdit ?? (type == typeof(bool) || type == typeof(bool?) ? new RepositoryItemCheckEdit() : new RepositoryItemTextEdit());
            if (CustomNodeCellEdit != null) { var ce = new GetCustomNodeCellEditEventArgs(column, node, item); CustomNodeCellEdit(this, ce); item = ce.RepositoryItem ?? item; }
            if (item.ReadOnly) return;
            var editor = item.CreateEditor();
            editor.EditValue = GetNodeValue(node, column, column);
            var cell = CellBounds(node).FirstOrDefault(c => c.Item1 == column)?.Item2 ?? node.ViewNode.Bounds;
            editor.Bounds = new Rectangle(view.Left + cell.X, view.Top + cell.Y, Math.Max(cell.Width, 80), Math.Max(cell.Height, editor.Height));
            activeEditor = editor; editorNode = node; editorColumn = column;
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += (s, a) => { if (s == activeEditor) CloseEditor(); };
            bool focus = view.Focused;
            Controls.Add(editor);
            editor.BringToFront();
            if (focus) editor.Focus();
        }

        /// <summary>Closes the editor without writing its value.</summary>
        public void HideEditor() => CloseEditor(false);
        /// <summary>Writes the editor's value to the cell and closes the editor.</summary>
        public void CloseEditor() => CloseEditor(true);
        public void EndCurrentEdit() => CloseEditor();

        /// <summary>Writes the editor's value to the cell; the editor stays open.</summary>
        public bool PostEditor()
        {
            if (activeEditor == null || editorNode?.Owner == null) return true;
            var value = ListDataAccess.ConvertTo(activeEditor.EditValue, GetColumnType(editorColumn));
            if (Equals(value, GetNodeValue(editorNode, editorColumn, editorColumn))) return true;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editorColumn, editorNode, value));
            SetNodeValue(editorNode, editorColumn, editorColumn, value);
            return true;
        }

        private void CloseEditor(bool post)
        {
            var editor = activeEditor;
            if (editor == null) return;
            if (post) PostEditor();
            activeEditor = null;
            if (editor.ContainsFocus) view.Focus();
            Controls.Remove(editor);
            editor.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Enter writes the value, Escape drops it; either closes the editor.</summary>
        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != activeEditor || (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape)) return;
            e.Handled = true;
            CloseEditor(e.KeyCode == Keys.Enter);
        }

        /// <summary>Each visible column of the node with its part of the node's text (tree view coordinates; the columns' texts are joined in one label).</summary>
        private IEnumerable<Tuple<TreeListColumn, Rectangle>> CellBounds(TreeListNode node)
        {
            var b = node.ViewNode.Bounds;
            string shown = string.Empty;
            int left = 0;
            foreach (var column in VisibleColumns)
            {
                if (shown.Length > 0) { shown += ColumnSeparator; left = TextRenderer.MeasureText(shown, view.Font).Width; }
                shown += GetNodeDisplayText(node, column);
                int right = TextRenderer.MeasureText(shown, view.Font).Width;
                yield return Tuple.Create(column, new Rectangle(b.X + left, b.Y, right - left, b.Height));
            }
        }

        /// <summary>A click on a cell of the focused node focuses its column and opens its editor; F2 and Enter open the focused cell's editor.</summary>
        private void OnViewMouseClick(MouseEventArgs e)
        {
            var hit = view.HitTest(e.Location);
            if (e.Button != MouseButtons.Left || !(hit.Node?.Tag is TreeListNode node) || node != focusedNode
                || (hit.Location != TreeViewHitTestLocations.Label && hit.Location != TreeViewHitTestLocations.RightOfLabel)) return;
            var column = CellBounds(node).LastOrDefault(c => c.Item2.Left <= e.X)?.Item1;
            if (column == null || !column.OptionsColumn.AllowFocus) return;
            FocusedColumn = column;
            ShowEditor();
        }

        /// <summary>
        /// Both overloads do nothing here, unlike the library, where they resize the columns to fit
        /// their contents.
        /// </summary>
        public void BestFitColumns() { }
        public void BestFitColumns(bool applyAutoWidth) { }

        // ---- hit test ----

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var info = new TreeListHitInfo { MousePoint = pt };
            var p = view.PointToClient(PointToScreen(pt));
            var hit = view.HitTest(p);
            info.Node = hit.Node?.Tag as TreeListNode;
            switch (hit.Location)
            {
                case TreeViewHitTestLocations.Label:
                case TreeViewHitTestLocations.Image:
                case TreeViewHitTestLocations.RightOfLabel:
                    info.HitInfoType = info.Node != null ? HitInfoType.Cell : HitInfoType.Empty; break;
                case TreeViewHitTestLocations.StateImage: info.HitInfoType = HitInfoType.NodeCheckBox; break;
                case TreeViewHitTestLocations.PlusMinus: info.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.Indent: info.HitInfoType = HitInfoType.RowIndent; break;
                default: info.HitInfoType = info.Node != null ? HitInfoType.Row : HitInfoType.Empty; break;
            }
            // Column is the focused column, or the first visible one, not the one under the point,
            // since the tree view joins all columns into one label. The library returns the column
            // whose cell was hit.
            if (info.Node != null) info.Column = FocusedColumn ?? VisibleColumns.FirstOrDefault();
            return info;
        }

        // ---- export ----

        public void ExportToXlsx(string filePath) => TableExport.WriteXlsx(filePath, GetExportTable(), null);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => TableExport.WriteXlsx(filePath, GetExportTable(), options?.SheetName);
        public void ExportToXls(string filePath) => TableExport.WriteXls(filePath, GetExportTable(), null);
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => TableExport.WriteXls(filePath, GetExportTable(), options?.SheetName);
        public void ExportToCsv(string filePath) => TableExport.WriteCsv(filePath, GetExportTable());

        /// <summary>The visible nodes, in tree order, with the first column indented by level.</summary>
        private ExportTable GetExportTable()
        {
            var cols = VisibleColumns;
            var table = new ExportTable { Headers = cols.Select(c => c.GetCaption()).ToList() };
            foreach (var node in AllNodes().Where(n => n.Visible && (n.ParentNode == null || Ancestors(n).All(a => a.Visible))))
                table.Rows.Add(cols.Select((c, i) => new ExportCell(GetNodeValue(node, c, c), (i == 0 ? new string(' ', node.Level * 2) : string.Empty) + GetNodeDisplayText(node, c))).ToList());
            return table;
        }

        private static IEnumerable<TreeListNode> Ancestors(TreeListNode n) { for (var p = n.ParentNode; p != null; p = p.ParentNode) yield return p; }

        // ---- model -> view ----

        internal void OnColumnsChanged() { if (!initializing) RefreshTexts(); }

        public void RefreshNode(TreeListNode node) => UpdateText(node);
        public void InvalidateNode(TreeListNode node) => UpdateText(node);

        private void RefreshTexts()
        {
            if (updateCount > 0) { rebuildPending = true; return; }
            foreach (var n in AllNodes()) UpdateText(n);
        }

        private void RequestRebuild()
        {
            if (updateCount > 0 || initializing) { rebuildPending = true; return; }
            RebuildView();
        }

        /// <summary>Rebuilds the TreeView from the node model.</summary>
        private void RebuildView()
        {
            rebuildPending = false;
            syncing++;
            try
            {
                view.BeginUpdate();
                view.Nodes.Clear();
                ApplyViewOptions();
                foreach (var n in Nodes) BuildViewNode(n, view.Nodes);
                view.EndUpdate();
            }
            finally { syncing--; }
            SyncViewSelection();
        }

        private void BuildViewNode(TreeListNode node, TreeNodeCollection target)
        {
            node.ViewNode = null;
            if (!node.Visible) return;
            var tn = CreateViewNode(node);
            target.Add(tn);
            foreach (var c in node.Nodes) BuildViewNode(c, tn.Nodes);
            if (node.Expanded) tn.Expand(); else tn.Collapse();
        }

        private TreeNode CreateViewNode(TreeListNode node)
        {
            var tn = new TreeNode(NodeText(node)) { Tag = node, Checked = node.Checked };
            node.ViewNode = tn;
            ApplyImage(node, tn);
            ApplyStyle(node, tn);
            return tn;
        }

        private void ApplyImage(TreeListNode node, TreeNode tn)
        {
            if (!(SelectImageList is ImageList)) return;
            int image = node.ImageIndex, select = node.SelectImageIndex;
            if (GetSelectImage != null)
            {
                var e = new GetSelectImageEventArgs(node, false); GetSelectImage(this, e); image = e.NodeImageIndex;
                e = new GetSelectImageEventArgs(node, true); GetSelectImage(this, e); select = e.NodeImageIndex;
            }
            tn.ImageIndex = image; tn.SelectedImageIndex = select;
        }

        /// <summary>Colours a node by the format conditions and NodeCellStyle handlers (one colour per row in the tree view).</summary>
        private void ApplyStyle(TreeListNode node, TreeNode tn)
        {
            if (FormatConditions.Count == 0 && NodeCellStyle == null) return;
            var appearance = new AppearanceObject();
            foreach (var condition in FormatConditions)
                if (condition.IsFit(node)) appearance.Assign(condition.Appearance);
            if (NodeCellStyle != null)
                foreach (var column in VisibleColumns) NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(column, node, appearance));
            tn.ForeColor = appearance.Options.UseForeColor ? appearance.ForeColor : System.Drawing.Color.Empty;
            tn.BackColor = appearance.Options.UseBackColor ? appearance.BackColor : System.Drawing.Color.Empty;
        }

        private const string ColumnSeparator = "   |   ";

        private string NodeText(TreeListNode node)
        {
            var cols = VisibleColumns;
            if (cols.Count == 0) return node.values != null && node.values.Length > 0 ? Convert.ToString(node.values[0]) : Convert.ToString(node.DataRecord);
            return string.Join(ColumnSeparator, cols.Select(c => GetNodeDisplayText(node, c)));
        }

        private void UpdateText(TreeListNode node)
        {
            if (node?.ViewNode == null) return;
            syncing++;
            try
            {
                node.ViewNode.Text = NodeText(node);
                node.ViewNode.Checked = node.Checked;
                ApplyImage(node, node.ViewNode);
                ApplyStyle(node, node.ViewNode);
            }
            finally { syncing--; }
        }

        /// <summary>Copies the view options that the tree view can show (check boxes, root lines, buttons, images).</summary>
        private void ApplyViewOptions()
        {
            if (view.CheckBoxes != OptionsView.ShowCheckBoxes) view.CheckBoxes = OptionsView.ShowCheckBoxes;
            if (view.ShowRootLines != OptionsView.ShowRoot) view.ShowRootLines = OptionsView.ShowRoot;
            if (view.ShowPlusMinus != OptionsView.ShowButtons) view.ShowPlusMinus = OptionsView.ShowButtons;
            var images = SelectImageList as ImageList;
            if (view.ImageList != images) view.ImageList = images;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            syncing++;
            try { ApplyViewOptions(); }
            finally { syncing--; }
            base.OnVisibleChanged(e);
        }

        private void AddViewNode(TreeListNode node)
        {
            if (updateCount > 0 || initializing) { rebuildPending = true; return; }
            var parent = node.ParentNode;
            TreeNodeCollection target;
            if (parent == null) target = view.Nodes;
            else if (parent.ViewNode != null) target = parent.ViewNode.Nodes;
            else return;
            if (!node.Visible) return;
            syncing++;
            try { ApplyViewOptions(); target.Add(CreateViewNode(node)); }
            finally { syncing--; }
        }

        private void RemoveViewNode(TreeListNode node)
        {
            if (node.ViewNode == null) return;
            syncing++;
            try { node.ViewNode.Remove(); node.ViewNode = null; }
            finally { syncing--; }
        }

        private void SyncViewSelection()
        {
            if (updateCount > 0) return;
            syncing++;
            try { view.SelectedNode = focusedNode?.ViewNode; }
            finally { syncing--; }
        }

        internal bool OnNodeExpanding(TreeListNode node, bool expand)
        {
            if (!node.HasChildren) return true;
            if (expand && BeforeExpand != null) { var e = new BeforeExpandEventArgs(node); BeforeExpand(this, e); return e.CanExpand; }
            return true;
        }

        internal void OnNodeExpanded(TreeListNode node, bool expanded)
        {
            if (node.ViewNode != null && updateCount == 0)
            {
                syncing++;
                try { if (expanded) node.ViewNode.Expand(); else node.ViewNode.Collapse(); }
                finally { syncing--; }
            }
            else rebuildPending |= updateCount > 0;
            if (!node.HasChildren) return;
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Expanded));
            if (expanded) AfterExpand?.Invoke(this, new NodeEventArgs(node));
            else AfterCollapse?.Invoke(this, new NodeEventArgs(node));
        }

        internal void OnNodeVisibilityChanged(TreeListNode node)
        {
            if (!node.Visible && (focusedNode == node || (focusedNode != null && focusedNode.HasAsParent(node)))) focusedNode = null;
            RequestRebuild();
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Visible));
        }

        internal void OnNodeCheckChanged(TreeListNode node)
        {
            if (node.ViewNode != null)
            {
                syncing++;
                try { node.ViewNode.Checked = node.Checked; }
                finally { syncing--; }
            }
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.CheckedState));
        }

        // ---- view -> model ----

        private void OnViewBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing > 0 || !(e.Node?.Tag is TreeListNode node)) return;
            e.Cancel = true;
            node.Expanded = true;
        }

        private void OnViewBeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing > 0 || !(e.Node?.Tag is TreeListNode node)) return;
            e.Cancel = true;
            node.Expanded = false;
        }

        /// <summary>A user click on a check box: BeforeCheckNode, the new state (and children/parents when recursive), AfterCheckNode.</summary>
        private void OnViewBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing > 0 || !(e.Node?.Tag is TreeListNode node)) return;
            e.Cancel = true;
            var prev = node.CheckState;
            var next = prev == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            var args = new CheckNodeEventArgs(node, prev, next);
            BeforeCheckNode?.Invoke(this, args);
            if (!args.CanCheck) return;
            node.CheckState = args.State;
            if (OptionsBehavior.AllowRecursiveNodeChecking)
            {
                foreach (var c in Flatten(node.Nodes)) c.CheckState = args.State;
                for (var p = node.ParentNode; p != null; p = p.ParentNode)
                {
                    bool all = p.Nodes.All(c => c.CheckState == CheckState.Checked), none = p.Nodes.All(c => c.CheckState == CheckState.Unchecked);
                    p.CheckState = all ? CheckState.Checked : none ? CheckState.Unchecked : OptionsBehavior.AllowIndeterminateCheckState ? CheckState.Indeterminate : CheckState.Unchecked;
                }
            }
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.CheckedChanged));
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        /// <summary>A press of the left button on a node focuses it, as in the library: before MouseUp and Click (the view selects only on release, after Click).</summary>
        private void OnViewMouseDown(MouseEventArgs e)
        {
            var hit = view.HitTest(e.Location);
            if (e.Button == MouseButtons.Left && hit.Node != null && hit.Location != TreeViewHitTestLocations.PlusMinus && hit.Location != TreeViewHitTestLocations.StateImage)
                FocusFromView(hit.Node);
        }

        private void OnViewBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing > 0) return;
            e.Cancel = true;
            // A click has focused its node on the press already.
            if (e.Action != TreeViewAction.ByMouse) FocusFromView(e.Node);
        }

        private void FocusFromView(TreeNode viewNode)
        {
            var node = viewNode?.Tag as TreeListNode;
            // Control toggles a node in the selection and a plain click replaces it. Shift gives
            // no range here, while the library selects the nodes between the focused node and the
            // clicked one.
            if (OptionsSelection.MultiSelect && node != null && (ModifierKeys & Keys.Control) != 0)
            {
                if (Selection.Contains(node)) Selection.Remove(node); else Selection.Add(node);
            }
            else if (OptionsSelection.MultiSelect && node != null) Selection.Set(node);
            FocusedNode = node;
        }

        private void OnViewItemDrag(object sender, ItemDragEventArgs e)
        {
            if (OptionsDragAndDrop.DragNodesMode == DragNodesMode.None || !(((TreeNode)e.Item).Tag is TreeListNode node)) return;
            view.DoDragDrop(node, DragDropEffects.Move | DragDropEffects.Copy);
        }

        /// <summary>Raises DragDrop; unless a handler set the effect to None, moves a dragged node under the target and raises AfterDragNode.</summary>
        private void OnViewDragDrop(object sender, DragEventArgs e)
        {
            OnDragDrop(e);
            if (e.Effect == DragDropEffects.None || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None) return;
            if (!(e.Data.GetData(typeof(TreeListNode)) is TreeListNode dragged) || dragged.TreeList != this) return;
            var target = CalcHitInfo(PointToClient(new Point(e.X, e.Y))).Node;
            if (target == null || target == dragged || target.HasAsParent(dragged)) return;
            if (MoveNode(dragged, target)) AfterDragNode?.Invoke(this, new NodeEventArgs(dragged));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && data?.List is IBindingList bl) bl.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}
