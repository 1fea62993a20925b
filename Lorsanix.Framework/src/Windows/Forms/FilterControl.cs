/*
 * Extends the filter builder so field names can be picked from a drop-down tree of the bound data
 * source's members. A hidden PopupContainerEdit hosts that tree. Accepting a node adds a matching
 * filter column when none exists and applies the member to the focused clause. When the filter
 * tree is rebuilt from criteria, clauses naming unknown properties are resolved through a
 * DataBrowserTree built from SourceControl and registered as columns. AllowAddRemoveFields gates
 * the structural menus and keys. Base filter changes and FilterString assignments both raise
 * FilterStringChanged.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.Native;
using DevExpress.XtraTreeList;
using Lorsanix.Framework.Windows.Forms.FilterControlBase;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using System;
using DevExpress.XtraEditors.Controls;

namespace Lorsanix.Framework.Windows.Forms
{
    [ToolboxItem(true)]
    public class FilterControl : FilterControlBase.FilterControlBase
    {
        public event EventHandler FilterStringChanged;

        private PopupContainerEdit popupEdit;
        private PopupContainerControl popup;
        private BarManager barManager;

        private FilterControlDataSourceTreeList datasourceTree;

        private DataBrowserTree dataBrowser;

        [DefaultValue(true)]
        public bool AllowAddRemoveFields { get; set; }

        /// <summary>
        /// These three flags live on the tree's pick manager, not in fields, so datasourceTree must
        /// exist before they are read or written.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowReferencedObjects { get { return datasourceTree.PickManager.ShowReferencedObjects; } set { datasourceTree.PickManager.ShowReferencedObjects = value; } }

        [DefaultValue(false)]
        public bool ShowReferencedObjectLists { get { return datasourceTree.PickManager.ShowReferencedObjectLists; } set { datasourceTree.PickManager.ShowReferencedObjectLists = value; } }

        [DefaultValue(true)]
        public bool ShowPersistentPropertiesOnly { get { return datasourceTree.PickManager.ShowPersistentPropertiesOnly; } set { datasourceTree.PickManager.ShowPersistentPropertiesOnly = value; } }

        public FilterControl()
        {

            // Init must run before the property setters below, since they write through to
            // datasourceTree.
            Init();

            AllowAddRemoveFields = true;

            ShowReferencedObjects = true;
            ShowReferencedObjectLists = false;
            ShowPersistentPropertiesOnly = true;

            this.FilterChanged += FilterControl_FilterChanged;
        }

        void FilterControl_FilterChanged(object sender, FilterControlBase.FilterChangedEventArgs e)
        {
            OnFilterStringChanged(e);
        }

        private void Init()
        {
            barManager = new BarManager();
            popupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            datasourceTree = new Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlDataSourceTreeList();

            barManager.ForceInitialize();

            popupEdit.MenuManager = barManager;
            popupEdit.Visible = false;

            popupEdit.Width = 20;
            popupEdit.Properties.PopupControl = popup;

            Controls.Add(popupEdit);

            // This container hosts the data-source tree that the hidden editor shows as its
            // drop-down.
            popup = new DevExpress.XtraEditors.PopupContainerControl();
            popup.CreateControl();
            popup.Controls.Add(datasourceTree);

            // Keeps the drop-down at least 180 by 320 pixels so the tree stays usable.
            popupEdit.Properties.PopupFormMinSize = new System.Drawing.Size(180, 320);

            datasourceTree.Dock = System.Windows.Forms.DockStyle.Fill;
            datasourceTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            datasourceTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.datasourceTree_MouseDoubleClick);
            datasourceTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.datasourceTree_KeyDown);

            popupEdit.Properties.PopupControl = popup;

            // Popup attaches the lost-focus handler and CloseUp detaches it, so that handler is
            // active only while the drop-down is open.
            popupEdit.Popup += new EventHandler(popupEdit_Popup);
            popupEdit.CloseUp += new CloseUpEventHandler(popupEdit_CloseUp);
        }


        /// <summary>
        /// Starts the recursive check at the filter tree's top-level nodes and does nothing when
        /// there are none.
        /// </summary>
        private void CheckNodes()
        {
            List<Node> nodesToRemove = new List<Node>();

            if (RootNode.SubNodes != null && RootNode.SubNodes.Count > 0)
                CheckNodes(RootNode.SubNodes.Cast<Node>().ToList(), nodesToRemove);
        }
        /// <summary>
        /// Clause nodes at this level are checked first, then each group's subnodes are walked
        /// recursively.
        /// </summary>
        private void CheckNodes(List<Node> nodes, List<Node> nodesToRemove)
        {
            foreach (var item in nodes.OfType<ClauseNode>())
            {
                if (!CheckNode(item))
                    nodesToRemove.Add(item);
            }

            foreach (var item in nodes.OfType<GroupNode>())
            {
                if (item.SubNodes != null && item.SubNodes.Count > 0)
                    CheckNodes(item.SubNodes.Cast<Node>().ToList(), nodesToRemove);
            }
        }

        private bool CheckNode(ClauseNode node)
        {
            bool valid = true;

            // A property is looked up in the data browser only when no existing column has its
            // name. The comparison is case-sensitive under the current culture. If the browser
            // finds the property, a new column is added for it.
            if (FilterColumns.OfType<FilterColumn>().Where(x => x.FieldName.Equals(node.FirstOperand.PropertyName, StringComparison.CurrentCulture)).FirstOrDefault() == null)
            {
                // With no data source set yet, dataBrowser is null and nothing is added.
                DataBrowserNode subNode = dataBrowser != null ? dataBrowser.Find(node.FirstOperand.PropertyName) : null;

                if (subNode != null)
                {
                    var filter = new FilterControlDataColumnInfoFilterColumn(node.FirstOperand.PropertyName, subNode.PropertyDescriptor);
                    FilterColumns.Add(filter);
                }
            }

            return valid;
        }

        protected virtual void OnFilterStringChanged(EventArgs e)
        {
            if (FilterStringChanged != null)
                FilterStringChanged(this, e);
        }

        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new MyFilterControlViewInfo(this);
        }

        protected override void ShowElementMenu(ElementType type)
        {
            // Any open field picker is closed before another element menu opens.
            if (popupEdit.IsPopupOpen)
            {
                popupEdit.ClosePopup();
            }

            switch (type)
            {
                case ElementType.Property:
                case ElementType.Group:
                case ElementType.NodeRemove:
                case ElementType.NodeAction:
                case ElementType.NodeAdd:
                    {
                        // Property, group, add, remove and node-action menus appear only when
                        // field editing is allowed. Value, operation, field and collection menus
                        // always show. Any other element type shows no menu.
                        if (AllowAddRemoveFields)
                            base.ShowElementMenu(type);

                        break;
                    }

                case ElementType.Value:
                case ElementType.Operation:
                case ElementType.FieldAction:
                case ElementType.CollectionAction:
                    {
                        base.ShowElementMenu(type);
                        break;
                    }
            }
        }
        protected override void ShowPropertyMenu()
        {
            try
            {
                // Places the hidden editor 4 pixels above the focused item's top, at its left
                // edge, so the drop-down opens beside it. Any exception while positioning or
                // opening is discarded.
                popupEdit.Top = FocusedItem.Top - 4;
                popupEdit.Left = FocusedItem.ItemBounds.X;

                popupEdit.ShowPopup();
            }
            catch (Exception) { }
        }
        protected override void UpdateFilterSourceControl()
        {
            base.UpdateFilterSourceControl();

            // A new browser tree is built on every source change so clause lookups see the current
            // data source's members.
            dataBrowser = new DataBrowserTree(SourceControl);
            datasourceTree.SourceControl = SourceControl;
        }

        protected override void CreateTree(CriteriaOperator criteria)
        {
            base.CreateTree(criteria);

            // This runs after the base has rebuilt the nodes, so each clause's property can be
            // checked against the columns.
            CheckNodes();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string FilterString
        {
            get
            {
                return CriteriaOperator.ToString(FilterCriteria);
            }
            set
            {
                // Setting the string parses it into FilterCriteria and then raises
                // FilterStringChanged with empty arguments.
                FilterCriteria = CriteriaOperator.Parse(value);
                OnFilterStringChanged(EventArgs.Empty);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Add, Subtract and Delete are swallowed when field editing is disallowed, matching
            // the menu restriction in ShowElementMenu.
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Delete)
            {
                if (!AllowAddRemoveFields)
                    return;
            }

            base.OnKeyDown(e);
        }
        #region PopupEdit
        private void popupEdit_Popup(object sender, EventArgs e)
        {
            datasourceTree.LostFocus += new EventHandler(datasourceTree_LostFocus);
        }
        void datasourceTree_LostFocus(object sender, EventArgs e)
        {
            // Leaving the tree while its drop-down is open cancels the pick, so nothing is
            // applied.
            if (popupEdit.IsPopupOpen)
                popupEdit.CancelPopup();
        }

        private void popupEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // A new delegate for the same method still removes the earlier subscription, because
            // delegate equality compares target and method.
            datasourceTree.LostFocus -= new EventHandler(this.datasourceTree_LostFocus);

            if (e.AcceptValue)
            {
                DataMemberListNode node = datasourceTree.FocusedNode as DataMemberListNode;

                if (node != null)
                {
                    string member = node.DataMember;

                    // A column is added for the picked member only if none has that exact name,
                    // and the columns are kept sorted. The member is then applied to the focused
                    // clause.
                    if (FilterColumns.OfType<FilterColumn>().Where(x => x.FieldName == member).FirstOrDefault() == null)
                    {
                        var filter = new FilterControlDataColumnInfoFilterColumn(node.DataMember, node.Property);
                        FilterColumns.Add(filter);
                        FilterColumns.Sort();
                    }

					MenuItemPropertyClick(node.DataMember);
                }
            }
        }
        #endregion

        private void datasourceTree_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking accepts the focused node by closing the drop-down rather than
            // cancelling it.
            if (popupEdit.IsPopupOpen)
            {
                popupEdit.ClosePopup();
            }
        }
        private void datasourceTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (popupEdit.IsPopupOpen)
            {
                // Enter accepts the pick and Escape cancels it. Other keys are not handled here.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    popupEdit.ClosePopup();
                    return;
                }
            }

            if (popupEdit.IsPopupOpen && e.KeyCode == Keys.Escape)
                popupEdit.CancelPopup();
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the drop-down host, which contains the tree, and the bar manager created in
            // Init.
            base.Dispose(disposing);
            if (disposing)
            {
                if (popup != null)
                    popup.Dispose();
                if (barManager != null)
                    barManager.Dispose();
            }
        }
    }
}
