/*
 * Shows the records of a data manager's repository as a tree under one root node, optionally
 * sorted into one folder per group value, and keeps the focused node and the manager's current
 * object in step. FillAsync rebuilds the tree from an XPView of key, text and group, focusing a
 * node fetches that object and makes it current, and events from the manager patch single nodes
 * after changes, saves and deletions. keysToNodes and groupToNodes map keys and group values to
 * nodes and must stay in line with the tree. Handlers are detached around each change the control
 * makes itself, so its own focus and current-object updates do not feed back into it. EndInit must
 * run before the first load, and the manager's handlers are first attached at the end of a load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Exceptions;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using System.Threading;
using log4net;

using Core.Images;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// The control extends the DevExpress TreeList itself, so the nodes it builds are the tree's
    /// own unbound nodes.
    /// </summary>
    [ToolboxItem(true)]
    public class TreeListDataNavigator2 : TreeList, IXpoDataNavigator
    {
        /// <summary>
        /// Positions in svgImageCollection1; they match the order of the Add calls in
        /// InitializeComponent.
        /// </summary>
        private const int ImageIndex_FolderOpen = 0;
        private const int ImageIndex_FolderClosed = 1;
        private const int ImageIndex_Entity = 2;
        private const int ImageIndex_EntityEdit = 3;
        private const int ImageIndex_EntityInactive = 4;

        /// <summary>
        /// Must be set before FillAsync, which reads its Repository, Filter and Sorting without a
        /// null check.
        /// </summary>
        [Category("Lorsanix 01 Data"), Description("")]
        public IXpoDataManager DataManager
        {
            get;
            set;
        }

        /// <summary>
        /// Evaluated in two places: as the "Text" column of the XPView and against single business
        /// entities in GetNodeText, so it must be valid in both.
        /// </summary>
        [Category("Lorsanix 01 Data"), Description("")]
        public string DisplayExpression
        {
            get;
            set;
        }

        /// <summary>
        /// Caption of the single top-level node that FillAsync appends on each load.
        /// </summary>
        [Category("Lorsanix 01 Data"), Description("")]
        public string RootName
        {
            get;
            set;
        }

        /// <summary>
        /// Read only in CheckInactiveNode, where its value is converted to a boolean; null or empty
        /// skips that check.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [Description("")]
        [DefaultValue("")]
        public string InactiveProperty
        {
            get;
            set;
        }

        /// <summary>
        /// A non-blank value turns on grouping: every record node is placed under a folder node for
        /// its evaluated group value, and records whose value is null or cannot be read go under a
        /// folder named "Standard".
        /// </summary>
        [Category("Lorsanix 01 Data"), Description("")]
        public string GroupByDisplayExpression
        {
            get;
            set;
        }

        public TreeListDataNavigator2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Built on the first load only and reused afterwards, so columns and sorting stay as first
        /// built while Criteria is renewed on every load; disposed in Dispose.
        /// </summary>
        private XPView view;
        private TreeListNode root = null;
        /// <summary>
        /// Captured in DataManager_Deleting and read in DataManager_Deleted to find the node to
        /// remove.
        /// </summary>
        private object businessObjectKeyValueToDelete = null;

        /// <summary>
        /// One entry per record key; AddNode skips records whose key is already present, so a key
        /// never gets a second node.
        /// </summary>
        private Dictionary<object, NodeData> keysToNodes = null;
        /// <summary>
        /// Maps an evaluated group value to its folder node; UpdateNode removes the entry when a
        /// folder is left empty.
        /// </summary>
        private Hashtable groupToNodes = null;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private IContainer components;

        /// <summary>
        /// Called from EndInit; creates the two maps, which FillAsync clears without a null check.
        /// </summary>
        private void Init()
        {
            // The instance is not kept; only its constructor runs with this tree.
            new TreeListNodeHoverController(this);

            this.keysToNodes = new Dictionary<object, NodeData>();
            this.groupToNodes = new Hashtable();

            this.OptionsBehavior.Editable = false;
            this.OptionsView.ShowIndicator = false;
            this.OptionsView.ShowColumns = false;
            this.OptionsView.ShowHorzLines = false;
            this.OptionsView.ShowVertLines = false;
            this.OptionsView.FocusRectStyle = DrawFocusRectStyle.None;
            this.OptionsSelection.InvertSelection = true;
            this.SelectImageList = this.svgImageCollection1;
            // Attached once here and not part of RegisterEvents, so node images keep being drawn
            // while the other handlers are detached.
            this.CustomDrawNodeImages += this.TreeListDataNavigator_CustomDrawNodeImages;
        }

        /// <summary>
        /// UnregisterEvents is always called first by the loading code, so calling this again does
        /// not subscribe a handler twice.
        /// </summary>
        private void RegisterEvents()
        {
            if (this.DataManager != null)
            {
                this.DataManager.CurrentObjectChanged += this.DataManager_CurrentObjectChanged;
                this.DataManager.CurrentObjectChanging += this.DataManager_CurrentObjectChanging;
                this.DataManager.DataStateChanged += this.DataManager_DataStateChanged;
                this.DataManager.Deleting += this.DataManager_Deleting;
                this.DataManager.Deleted += this.DataManager_Deleted;
                this.DataManager.Saved += this.DataManager_Saved;
                this.DataManager.RequestTitleRefresh += this.DataManager_RequestTitleRefresh;
            }
            this.AfterFocusNode += this.TreeListDataNavigator_AfterFocusNode;
            this.EnabledChanged += this.TreeListDataNavigator_EnabledChanged;
            this.AfterExpand += this.TreeListDataNavigator_AfterExpand;
        }

        private void UnregisterEvents()
        {
            if (this.DataManager != null)
            {
                this.DataManager.CurrentObjectChanged -= this.DataManager_CurrentObjectChanged;
                this.DataManager.CurrentObjectChanging -= this.DataManager_CurrentObjectChanging;
                this.DataManager.DataStateChanged -= this.DataManager_DataStateChanged;
                this.DataManager.Deleting -= this.DataManager_Deleting;
                this.DataManager.Deleted -= this.DataManager_Deleted;
                this.DataManager.Saved -= this.DataManager_Saved;
                this.DataManager.RequestTitleRefresh -= this.DataManager_RequestTitleRefresh;
            }
            this.AfterFocusNode -= this.TreeListDataNavigator_AfterFocusNode;
            this.EnabledChanged -= this.TreeListDataNavigator_EnabledChanged;
            this.AfterExpand -= this.TreeListDataNavigator_AfterExpand;
        }

        /// <summary>
        /// Only entities in the Changed or Unchanged state go on to the inactive check; New,
        /// Deleting and Deleted leave the node as it is.
        /// </summary>
        private void UpdateNodeImage(TreeListNode treeListNode)
        {
            if (treeListNode == null)
            {
                return;
            }

            var nodeData = treeListNode.Tag as NodeData;
            if (nodeData == null || nodeData.BusinessEntity == null)
            {
                return;
            }

            switch (nodeData.BusinessEntity.State)
            {
                case BusinessEntityState.New:
                case BusinessEntityState.Deleting:
                case BusinessEntityState.Deleted:
                    break;
                case BusinessEntityState.Changed:
                    this.CheckInactiveNode(treeListNode);
                    break;
                case BusinessEntityState.Unchanged:
                    this.CheckInactiveNode(treeListNode);
                    break;
            }
        }
        /// <summary>
        /// Runs only from the data manager's state handler, so DataManager is never null here;
        /// nodes whose entity is not the current object are left alone.
        /// </summary>
        private void UpdateFocusedNodeImage(DataState datastate)
        {
            TreeListNode node = this.FocusedNode;

            if (node == null)
            {
                return;
            }

            var nodeData = node.Tag as NodeData;

            if (nodeData == null)
            {
                return;
            }

            if (nodeData.BusinessEntity != this.DataManager.CurrentObject)
            {
                return;
            }

            switch (datastate)
            {
                case DataState.Undefined:
                case DataState.Empty:
                case DataState.New:
                case DataState.Modified:
                    break;
                case DataState.Exists:
                    this.CheckInactiveNode(node);
                    break;
            }
        }

        /// <summary>
        /// Adds a node from a view record, which carries no business entity yet; its
        /// NodeData.BusinessEntity stays null until the object becomes current or is saved.
        /// Example: records (1,"A","X"), (2,"B","X"), (3,"C",null) give folders X and Standard
        /// under the root, with A and B in X and C in Standard.
        /// </summary>
        private TreeListNode AddNode(TreeListNode parentNode, ViewRecord item)
        {
            TreeListNode node = null;

            object id = item["Id"];
            object text = item["Text"];

            TreeListNode lParentNode = parentNode;

            // A failure to read the "Group" column is logged and the record falls back to the
            // "Standard" folder.
            if (!string.IsNullOrWhiteSpace(this.GroupByDisplayExpression))
            {
                object group = "Standard";
                try
                {
                    group = item["Group"] ?? "Standard";
                }
                catch (Exception ex)
                {
                    this.Log().Error("Can't get group by value.", ex);
                }

                if (this.groupToNodes.ContainsKey(group))
                {
                    lParentNode = this.groupToNodes[group] as TreeListNode;
                }
                else
                {
                    // A new group folder carries no Tag; GetImageIndex and AfterFocusNode use that
                    // to tell folders from records.
                    lParentNode = this.AppendNode(new object[] { group }, parentNode);
                    this.groupToNodes.Add(group, lParentNode);
                }
            }

            // For a key already present the existing node is returned and no new node is made.
            if (!this.keysToNodes.ContainsKey(id))
            {
                node = this.AppendNode(new object[] { text }, lParentNode);
                var nodeData = new NodeData { Key = id, Node = node, NodeDisplayName = text };
                node.Tag = nodeData;
                this.keysToNodes.Add(id, nodeData);
            }
            else
                node = this.keysToNodes[id].Node;

            this.CheckInactiveNode(node);

            return node;
        }
        /// <summary>
        /// Same placement as the view-record overload, but the key, text and group come from the
        /// entity itself and the entity is stored in the new NodeData.
        /// </summary>
        private TreeListNode AddNode(TreeListNode parentNode, BusinessEntity businessObject)
        {
            TreeListNode node = null;

            object id = businessObject.GetKeyValue();
            object text = this.GetNodeText(businessObject);

            TreeListNode lParentNode = parentNode;

            if (!string.IsNullOrWhiteSpace(this.GroupByDisplayExpression))
            {
                object group = "Standard";
                try
                {
                    group = businessObject.Evaluate(this.GroupByDisplayExpression) ?? "Standard";
                }
                catch (Exception ex)
                {
                    this.Log().Error($"Can't get group by value from expressions '{this.GroupByDisplayExpression}'.", ex);
                }

                if (this.groupToNodes.ContainsKey(group))
                {
                    lParentNode = this.groupToNodes[group] as TreeListNode;
                }
                else
                {
                    lParentNode = this.AppendNode(new object[] { group }, parentNode);
                    this.groupToNodes.Add(group, lParentNode);
                }
            }

            if (!this.keysToNodes.ContainsKey(id))
            {
                node = this.AppendNode(new object[] { text }, lParentNode);
                var nodeData = new NodeData { Key = id, Node = node, NodeDisplayName = text, BusinessEntity = businessObject };
                node.Tag = nodeData;
                this.keysToNodes.Add(id, nodeData);
            }
            else
                node = this.keysToNodes[id].Node;

            this.CheckInactiveNode(node);

            return node;
        }
        /// <summary>
        /// Refreshes the text and group folder of an existing node; when only nodeData is given,
        /// the manager's current object is added under the root and selected instead.
        /// </summary>
        private void UpdateNode(TreeListNode node, NodeData nodeData)
        {
            if (node != null && nodeData != null)
            {
                var text = this.GetNodeText(nodeData);

                TreeListNode lParentNode = node.ParentNode;

                if (!string.IsNullOrWhiteSpace(this.GroupByDisplayExpression))
                {
                    object group = "Standard";
                    try
                    {
                        group = nodeData.BusinessEntity.Evaluate(this.GroupByDisplayExpression) ?? "Standard";
                    }
                    catch (Exception ex)
                    {
                        this.Log().Error($"Can't get group by value from expressions '{this.GroupByDisplayExpression}'.", ex);
                    }

                    // The evaluated group is compared with the display text in column 0 of the
                    // current parent. Example: a record whose group changes from "X" to "Y" moves
                    // from folder X to folder Y.
                    var currentparentgroup = lParentNode.GetDisplayText(0);
                    if (!group.Equals(currentparentgroup))
                    {
                        TreeListNode newlParentNode = null;
                        if (this.groupToNodes.ContainsKey(group))
                        {
                            newlParentNode = this.groupToNodes[group] as TreeListNode;
                        }
                        else
                        {
                            // A missing folder is created beside the old one, under the old
                            // folder's own parent.
                            newlParentNode = this.AppendNode(new object[] { group }, lParentNode.ParentNode);
                            this.groupToNodes.Add(group, newlParentNode);
                        }

                        this.MoveNode(node, newlParentNode);

                        // A group folder left with no children is removed from its own parent and
                        // from groupToNodes, so a later record with the same group gets a new folder.
                        if (lParentNode.Nodes.Count <= 0 && lParentNode.ParentNode != null)
                        {
                            lParentNode.ParentNode.Nodes.Remove(lParentNode);
                            foreach (DictionaryEntry entry in this.groupToNodes)
                            {
                                if (entry.Value == lParentNode)
                                {
                                    this.groupToNodes.Remove(entry.Key);
                                    // Stopping here is required, because changing the Hashtable
                                    // while enumerating it would make the next MoveNext throw.
                                    break;
                                }
                            }
                        }
                    }
                }

                node.Tag = nodeData;
                node.SetValue(0, text);

                this.CheckInactiveNode(node);
            }
            else if (node == null && nodeData != null)
            {
                node = this.AddNode(this.root, this.DataManager.CurrentObject);
                this.SetSelectedTreeNode();
            }

            this.MakeNodeVisible(node);
        }
        /// <summary>
        /// Setting FocusedNode raises AfterFocusNode, which loads the object and makes it current;
        /// callers that must not trigger that detach the handlers first.
        /// </summary>
        private void SetSelectedTreeNode()
        {
            TreeListNode node = this.GetNodeForCurrentObject();
            if (node != null)
            {
                this.FocusedNode = node;
                this.MakeNodeVisible(node);
            }
        }
        /// <summary>
        /// Besides finding the node, this stores the current entity instance in the node's
        /// NodeData, so later text and group evaluation uses that instance.
        /// </summary>
        private TreeListNode GetNodeForCurrentObject()
        {
            TreeListNode node = null;
            if (this.DataManager != null && DataManager.CurrentObject != null)
            {
                BusinessEntity businessObject = this.DataManager.CurrentObject;
                node = this.GetNode(businessObject.GetKeyValue());

                if (node != null)
                {
                    var nodeData = node.Tag as NodeData;
                    if (nodeData != null && nodeData.Key.Equals(businessObject.GetKeyValue()))
                        nodeData.BusinessEntity = businessObject;
                }
            }
            return node;
        }
        /// <summary>
        /// A null key returns null before the dictionary is touched, since Dictionary throws on a
        /// null key.
        /// </summary>
        private TreeListNode GetNode(object key)
        {
            TreeListNode node = null;
            if (key != null && this.keysToNodes.ContainsKey(key))
            {
                node = this.keysToNodes[key].Node;
            }

            return node;
        }
        /// <summary>
        /// Falls back to the stored display name while the node has no entity, and keeps it when
        /// evaluation throws.
        /// </summary>
        private string GetNodeText(NodeData nodeData)
        {
            string displayText = nodeData.NodeDisplayName.ToString();
            try
            {
                if (nodeData.BusinessEntity != null)
                {
                    displayText = nodeData.BusinessEntity.Evaluate(this.DisplayExpression).ToString();
                    // Each newline is replaced by a space, the character with code 9679 and
                    // another space, so a multi-line expression shows on one line; "a\nb" becomes
                    // "a", that separator and "b".
                    displayText = displayText.Replace("\n", $" {Convert.ToChar(9679)} ");
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return displayText;
        }
        private string GetNodeText(BusinessEntity businessObject)
        {
            // A null entity, or one whose display expression throws, gets this placeholder text.
            string displayText = "Neuer Datensatz";
            try
            {
                if (businessObject != null)
                {
                    displayText = businessObject.Evaluate(this.DisplayExpression).ToString();
                    displayText = displayText.Replace("\n", $" {Convert.ToChar(9679)} ");
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return displayText;
        }

        /// <summary>
        /// Evaluates only for nodes that carry an entity while InactiveProperty is set; any
        /// exception from the evaluation or the conversion is swallowed.
        /// </summary>
        private void CheckInactiveNode(TreeListNode node)
        {
            try
            {
                var nodeData = node.Tag as NodeData;
                if (nodeData != null && nodeData.BusinessEntity != null && !string.IsNullOrEmpty(this.InactiveProperty))
                {
                    Convert.ToBoolean(nodeData.BusinessEntity.Evaluate(this.InactiveProperty));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stored in each record node's Tag; Node points back to the tree node, and BusinessEntity
        /// is null for nodes loaded from the view until the object has been current or saved.
        /// </summary>
        public class NodeData
        {
            public object Key { get; set; }
            public object NodeDisplayName { get; set; }
            public object GroupName { get; set; }
            public TreeListNode Node { get; set; }
            public BusinessEntity BusinessEntity { get; set; }
        }

        /// <summary>
        /// The root and Tag-less group folders get an open or closed folder image by their Expanded
        /// state; a record node gets the edit image only while it holds the current object and the
        /// manager's state is Modified.
        /// </summary>
        private int GetImageIndex(TreeListNode node)
        {
            int idx = -1;
            if (node.Equals(this.root) || node.Tag == null)
            {
                idx = (node.Expanded) ? ImageIndex_FolderOpen : ImageIndex_FolderClosed;
            }
            else
            {
                var nodeData = node.Tag as NodeData;
                if (nodeData != null && this.DataManager.CurrentObject != null && this.DataManager.CurrentObject.Equals(nodeData.BusinessEntity))
                {
                    idx = (this.DataManager.DataState == DataState.Modified ? ImageIndex_EntityEdit : ImageIndex_Entity);
                }
                else
                {
                    idx = ImageIndex_Entity;
                }
            }
            return idx;
        }

        /// <summary>
        /// Without force, a call made while a load is running returns at once; with force, the
        /// running load's token is cancelled and this call takes over.
        /// </summary>
        public async Task FillAsync(bool force = false)
        {
            if (force && this.isLoading && this.cts != null)
            {
                this.cts.Cancel();
                // A cancelled token's wait handle is already signalled, so this returns at once;
                // the old load stops at its next cancellation check in the record loop.
                this.cts.Token.WaitHandle.WaitOne();
                this.isLoading = false;
            }

            if (this.isLoading)
            {
                return;
            }

            CancellationTokenSource localCts = null;
            try
            {
                this.isLoading = true;

                // Each load keeps its own token source in localCts; comparing it with this.cts
                // later tells whether this load is still the current one.
                this.cts = localCts = new CancellationTokenSource();

                // Handlers stay detached for the whole rebuild so that clearing and refilling
                // nodes causes no focus or current-object traffic.
                this.UnregisterEvents();
                this.Nodes.Clear();
                this.keysToNodes.Clear();
                this.groupToNodes.Clear();
                this.BeginUnboundLoad();

                // An unbound TreeList shows values only through a column, so one untitled column
                // is created on the first load.
                if (this.Columns.Count == 0)
                {
                    var column = this.Columns.Add();
                    column.VisibleIndex = 1;
                    column.Caption = string.Empty;
                }

                this.root = this.AppendNode(new object[] { this.RootName }, null);

                if (this.view == null)
                {
                    var classInfo = this.DataManager.Repository.ClassInfo;
                    this.view = new XPView(this.DataManager.Repository.Session, this.DataManager.Repository.ClassInfo);

                    // The key column is built as a bracketed property reference from the class's
                    // key property name.
                    this.view.AddProperty("Id", $"[{classInfo.KeyProperty.Name}]", false, true, SortDirection.None);
                    this.view.AddProperty("Text", this.DisplayExpression, false, true, SortDirection.None);

                    if(!string.IsNullOrWhiteSpace(this.GroupByDisplayExpression))
                    {
                        this.view.AddProperty("Group", this.GroupByDisplayExpression, false, true, SortDirection.None);
                    }

                    // When DataManager.Sorting is non-null but empty, the default order property
                    // is added to that same collection.
                    var sorting = this.DataManager.Sorting ?? new SortingCollection();
                    if (sorting.Count <= 0)
                    {
                        sorting.Add(new SortProperty(this.DataManager.Repository.DefaultOrderProperty, SortingDirection.Ascending));
                    }
                    this.view.Sorting = sorting;

                    foreach (SortProperty item in sorting)
                    {
                        // Each sort property is also added as a view column.
                        this.view.AddProperty(item.Property);
                    }
                }

                // Updated on every load, so a changed filter takes effect on the next refresh.
                this.view.Criteria = this.DataManager.Filter;

                this.ShowWaitIndicator("Lade Daten...");

                await this.view.LoadTaskAsync();
                foreach (ViewRecord item in this.view)
                {
                    // Leaving here still runs the finally block, so the root is expanded. The
                    // handlers are attached again only by the load that is still current.
                    if (localCts.IsCancellationRequested)
                    {
                        return;
                    }
                    this.AddNode(this.root, item);
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // Only the load that is still current clears isLoading; a superseded load leaves
                // the flag to the load that replaced it.
                if (this.cts == localCts)
                {
                    this.isLoading = false;
                }

                this.HideWaitIndicator();
                // The handlers are still detached here, so expanding the root does not run
                // AfterExpand; SetSelectedTreeNode focuses the current object instead.
                this.root.Expanded = true;
                this.SetSelectedTreeNode();

                // A superseded load does not attach handlers, so only one set is attached after
                // overlapping loads.
                if (this.cts == localCts)
                {
                    this.RegisterEvents();
                }
                this.EndUnboundLoad();
            }
        }

        /// <summary>
        /// Public entry point for refreshing the text and group of the current object's node; does
        /// nothing when the object has no node.
        /// </summary>
        public void UpdateFocusedNode()
        {
            TreeListNode node = this.GetNodeForCurrentObject();
            if (node == null)
            {
                return;
            }

            NodeData nodeData = node.Tag as NodeData;
            this.UpdateNode(node, nodeData);
        }

        /// <summary>
        /// Init runs here, after base initialisation, so the maps exist before any load.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            this.Init();

            // An existing BarManager from MenuManager is reused; otherwise a new one is bound to
            // the form found at this point.
            var barmanager = this.MenuManager as BarManager;
            if (barmanager == null)
            {
                barmanager = new BarManager() { Form = this.FindForm() };
            }

            var pm = new PopupMenu(barmanager);

            var barButtonItem1 = new BarButtonItem(barmanager, Properties.Resources.ListeAktualisieren);
            barButtonItem1.ImageOptions.SvgImage = Default.Refersh;
            var item = pm.AddItem(barButtonItem1);
            item.Item.ItemClick += this.refresh_ItemClick;

            barmanager.SetPopupContextMenu(this, pm);
        }

        /// <summary>
        /// The cached view is disposed only once and only on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.IsDisposed)
            {
                if (disposing && (this.view != null))
                {
                    this.view.Dispose();
                    this.view = null;
                }
            }
            base.Dispose(disposing);
        }

        private CancellationTokenSource cts;
        private bool isLoading = false;
        /// <summary>
        /// A node with NodeData makes its record the current object; a node without it (the root or
        /// a group folder) starts a new record if allowed, or else returns the focus to the current
        /// object's node.
        /// </summary>
        private async void TreeListDataNavigator_AfterFocusNode(object sender, NodeEventArgs e)
        {
            if (this.DataManager == null)
            {
                return;
            }

            using (new WaitCursor())
            {
                var nodeData = e.Node.Tag as NodeData;
                if (nodeData != null)
                {
                    var reload = false;
                    try
                    {
                        // Handlers are detached so setting CurrentObject below does not come back
                        // into CurrentObjectChanged and refocus the tree.
                        this.UnregisterEvents();
                        var businessObject = this.DataManager.Repository.Get(nodeData.Key);

                        // A key that no longer loads is treated as a deleted record and sends
                        // control to the reload path.
                        if (businessObject == null)
                            throw new CannotLoadObjectsException(nodeData.Key.ToString());

                        this.DataManager.CurrentObject = businessObject;

                        this.RegisterEvents();

                        reload = false;
                    }
                    catch (CannotLoadObjectsException ex)
                    {
                        this.Log().Warn("!!! Unspecified Warning !!!", ex);

                        XtraMessageBox.Show("Sie versuchen auf einen gelöschten Datensatz zuzugreifen.\nDie Liste wird neu aufgebaut",
                            "Zugriff auf gelöschten Datensatz",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Both failure paths leave the handlers detached; the forced reload
                        // attaches them again in its finally block.
                        reload = true;
                    }
                    catch (Exception ex)
                    {
                        ExceptionDialog.ShowException(ex);
                        reload = true;
                    }

                    if (reload)
                    {
                        try
                        {
                            await this.FillAsync(force: true);
                        }
                        catch (Exception ex)
                        {
                            ExceptionDialog.ShowException(ex);
                            throw;
                        }
                    }
                }
                else
                {
                    try
                    {
                        this.UnregisterEvents();
                        if (this.DataManager.UserActions.HasFlag(Components.UserActions.AllowNew))
                        {
                            // Change tracking is suspended while the New command runs; the finally
                            // block resumes it and attaches the handlers again.
                            this.DataManager.SuppressAnyChange();
                            this.DataManager.DataProcessing(XpoDatamanagerCommands.New);
                        }
                        else
                        {
                            this.SetSelectedTreeNode();
                        }
                    }
                    finally
                    {
                        this.DataManager.ResumeAnyChange();
                        this.RegisterEvents();
                    }
                }
            }
        }

        private void TreeListDataNavigator_EnabledChanged(object sender, EventArgs e)
        {
            this.Appearance.Row.ForeColor = this.Enabled ? System.Drawing.Color.Black : System.Drawing.Color.DarkGray;
        }

        /// <summary>
        /// Beyond GetImageIndex, every record node except the focused one gets the inactive image,
        /// so only the focused record shows the entity or edit image; folders and the root keep
        /// folder images.
        /// </summary>
        private void TreeListDataNavigator_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            try
            {
                e.SelectImageIndex = e.StateImageIndex = this.GetImageIndex(e.Node);
                if (!e.Node.Equals(this.root) && !e.Node.Equals(this.FocusedNode) && e.Node.Tag != null)
                {
                    e.SelectImageIndex = e.StateImageIndex = ImageIndex_EntityInactive;
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// When the root is expanded, focus moves to the current object's node; if this changes the
        /// focus, the attached AfterFocusNode handler fetches that object and sets it as current.
        /// </summary>
        private void TreeListDataNavigator_AfterExpand(object sender, NodeEventArgs e)
        {
            if (e.Node.Equals(this.root))
            {
                var node = this.GetNodeForCurrentObject();
                if (node != null)
                {
                    this.FocusedNode = node;
                }
            }
        }

        /// <summary>
        /// Only AfterFocusNode is detached, because focusing the root here would otherwise take the
        /// Tag-less path in that handler and start a new record.
        /// </summary>
        private void DataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            try
            {
                this.AfterFocusNode -= this.TreeListDataNavigator_AfterFocusNode;
                switch (e.CurrentDataState)
                {
                    case DataState.Empty:
                        this.SetFocusedNode(this.root);
                        this.Enabled = true;
                        break;
                    case DataState.Exists:
                        this.Enabled = true;
                        break;
                    case DataState.Modified:
                        // While a record is modified or new the tree is disabled, so the user
                        // cannot move to another record.
                        this.Enabled = false;
                        break;
                    case DataState.New:
                        // A new record started from an existing one moves the focus to the root,
                        // since the new record has no node until it is saved.
                        if (e.PreviousDataState == DataState.Exists)
                        {
                            this.SetFocusedNode(this.root);
                        }
                        this.Enabled = false;
                        break;
                }

                this.UpdateFocusedNodeImage(e.CurrentDataState);
            }
            finally
            {
                this.AfterFocusNode += this.TreeListDataNavigator_AfterFocusNode;
            }
        }
        /// <summary>
        /// After a successful save the current object's node gets the saved entity and a fresh text
        /// and group; a record saved for the first time has no node yet and is added under the
        /// root.
        /// </summary>
        private void DataManager_Saved(object sender, SuccessEventArgs e)
        {
            if (!e.Success)
            {
                return;
            }
            try
            {
                this.UnregisterEvents();
                TreeListNode node = this.GetNodeForCurrentObject();

                var businessObject = this.DataManager.CurrentObject;

                if (node != null)
                {
                    var nodeData = node.Tag as NodeData;
                    if (nodeData == null)
                        nodeData = new NodeData() { Key = businessObject.GetKeyValue(), Node = node };

                    nodeData.BusinessEntity = businessObject;

                    this.UpdateNodeImage(node);
                    this.UpdateNode(node, nodeData);
                }
                else
                    node = AddNode(this.root, businessObject);
            }
            finally
            {
                // Runs with handlers still detached, so selecting the saved record does not reload
                // it.
                this.SetSelectedTreeNode();
                this.RegisterEvents();
            }
        }
        /// <summary>
        /// The key is taken before deletion, while CurrentObject still refers to the record being
        /// deleted.
        /// </summary>
        private void DataManager_Deleting(object sender, CancelEventArgs e)
        {
            this.businessObjectKeyValueToDelete = this.DataManager.CurrentObject.GetKeyValue();
        }
        /// <summary>
        /// Removes the deleted record's node and key entry, focusing its parent folder or the root
        /// with handlers detached so no new record is started.
        /// </summary>
        private void DataManager_Deleted(object sender, SuccessEventArgs e)
        {
            if (!e.Success)
            {
                return;
            }

            var node = this.GetNode(this.businessObjectKeyValueToDelete);
            if (node == null)
            {
                return;
            }

            try
            {
                this.UnregisterEvents();
                var parentnode = node.ParentNode ?? this.root;
                (node.ParentNode != null ? node.ParentNode.Nodes : this.Nodes).Remove(node);

                this.keysToNodes.Remove(this.businessObjectKeyValueToDelete);

                this.SetFocusedNode(parentnode);
                this.MakeNodeVisible(parentnode);
            }
            finally
            {
                // Focuses the manager's current object's node afterwards, if that object has one.
                this.SetSelectedTreeNode();
                this.RegisterEvents();
            }
        }
        /// <summary>
        /// Stores the event's CurrentBusinessObject in its node, if it has one, and reevaluates
        /// that node's image.
        /// </summary>
        private void DataManager_CurrentObjectChanging(object sender, BusinessObjectChangingEventArgs e)
        {
            if (e.CurrentBusinessObject == null)
            {
                return;
            }
            TreeListNode node = this.GetNode(e.CurrentBusinessObject.GetKeyValue());
            if (node == null)
            {
                return;
            }
            var nodeData = node.Tag as NodeData;
            if (nodeData != null)
            {
                nodeData.BusinessEntity = e.CurrentBusinessObject;
            }

            this.UpdateNodeImage(node);
        }
        /// <summary>
        /// A current object that is not yet in the tree gets a node under the root, except when it
        /// is new; new records get a node only once saved.
        /// </summary>
        private void DataManager_CurrentObjectChanged(object sender, EventArgs e)
        {
            try
            {
                this.UnregisterEvents();

                var businessObject = this.DataManager.CurrentObject;
                if (businessObject != null)
                {
                    var key = businessObject.GetKeyValue();
                    if (!this.keysToNodes.ContainsKey(key) && !businessObject.IsNew())
                    {
                        this.AddNode(this.root, businessObject);
                    }
                    var node = this.GetNode(key);
                    if (node != null)
                    {
                        var nodeData = node.Tag as NodeData;
                        if (nodeData != null)
                        {
                            nodeData.BusinessEntity = businessObject;
                        }
                    }

                    this.SetSelectedTreeNode();
                }
            }
            finally
            {
                this.RegisterEvents();
            }
        }
        /// <summary>
        /// Reevaluates text and group of the current object's node on the manager's request; nodes
        /// without NodeData are skipped.
        /// </summary>
        protected void DataManager_RequestTitleRefresh(object sender, EventArgs e)
        {
            var node = this.GetNodeForCurrentObject();
            if (node == null)
            {
                return;
            }

            var nodeData = node.Tag as NodeData;
            if (nodeData == null)
            {
                return;
            }

            this.UpdateNode(node, nodeData);
        }

        /// <summary>
        /// Context-menu refresh; forcing cancels any running load so the list is always rebuilt.
        /// </summary>
        private async void refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await this.FillAsync(force: true);
        }

        /// <summary>
        /// The order of the Add calls below fixes the image indices 0 to 4 used by the ImageIndex_
        /// constants; inserting or reordering images shifts them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(TreeListDataNavigator2));
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("folder_open", "image://svgimages/actions/open.svg");
            this.svgImageCollection1.Add("folder_closed", "image://svgimages/icon builder/actions_folderclose.svg");
            this.svgImageCollection1.Add("entity", "image://svgimages/business objects/bo_list.svg");
            this.svgImageCollection1.Add("entity_edit", "image://svgimages/business objects/bo_document.svg");
            this.svgImageCollection1.Add("BO_List_Inactive", ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("svgImageCollection1.BO_List_Inactive"))));
            ((ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);

        }
    }
}
