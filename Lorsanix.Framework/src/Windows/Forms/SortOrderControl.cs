/*
 * Builds an ordered list of sort fields from a member tree on the right and a grid on the left.
 * Double-clicking a tree node or pressing Add appends the focused member to SortingCollection as
 * an ascending entry, and the grid shows that collection. Remove, or double-clicking a grid row,
 * deletes the focused entry, and the move buttons swap it with its neighbour. All these paths
 * share the collection and the grid's focused row handle, and Init must run after
 * InitializeComponent because it wires up controls created there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework.Windows.Forms.FilterControlBase;
using Core.Images;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Native;

namespace Lorsanix.Framework.Windows.Forms
{
    /// <summary>
    /// Provides a UI for ordering objects.
    /// </summary>
    public class SortOrderControl : XtraUserControl
    {
        /// <summary>
        /// Keys under which the two SVG images are registered in Init; the combo box items find
        /// their images by index, not by these keys.
        /// </summary>
        private const string ImageKeyAscending = "ascending";
        private const string ImageKeyDescending = "descending";

        private object sourceControl;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Supplies the member for each new entry through its focused DataMemberListNode, and holds
        /// the pick manager that the three Show properties read and write.
        /// </summary>
        private FilterControlDataSourceTreeList datasourceTree;
        private SimpleButton simpleButtonAdd;
        private SimpleButton simpleButtonRemove;
        private GridControl gridControlSorting;
        private GridView gridViewSorting;
        private GridColumn gridColumnSortField;
        private GridColumn gridColumnSortDirection;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxSortDirection;
        private SimpleButton simpleButtonMoveUp;
        private SimpleButton simpleButtonMoveDown;
        private PanelControl panelControl1;

        public SortOrderControl()
        {
            // Must come first: Init uses the grid, the tree and the repository item that
            // InitializeComponent creates, and they are null before it runs.
            InitializeComponent();
            this.Init();

            // These run after Init so they go to the tree's pick manager once the designer has
            // created it; the values match the DefaultValue attributes below.
            this.ShowReferencedObjects = true;
            this.ShowReferencedObjectLists = false;
            this.ShowPersistentPropertiesOnly = true;
        }

        /// <summary>
        /// The change check uses reference equality, since both sides are typed object.
        /// </summary>
        public object SourceControl
        {
            get
            {
                return sourceControl;
            }
            set
            {
                if (sourceControl == value)
                    return;

                // The tree is told only when the value actually changes, so reassigning the same
                // source does not make it reload.
                this.sourceControl = value;
                this.datasourceTree.SourceControl = this.sourceControl;
            }
        }

        /// <summary>
        /// No value is stored on this control: the getter and setter go straight to the tree's pick
        /// manager, as do the two properties below.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowReferencedObjects
        {
            get
            {
                return this.datasourceTree.PickManager.ShowReferencedObjects;
            }
            set
            {
                this.datasourceTree.PickManager.ShowReferencedObjects = value;
            }
        }

        [DefaultValue(false)]
        public bool ShowReferencedObjectLists
        {
            get
            {
                return this.datasourceTree.PickManager.ShowReferencedObjectLists;
            }
            set
            {
                this.datasourceTree.PickManager.ShowReferencedObjectLists = value;
            }
        }

        [DefaultValue(true)]
        public bool ShowPersistentPropertiesOnly
        {
            get
            {
                return this.datasourceTree.PickManager.ShowPersistentPropertiesOnly;
            }
            set
            {
                this.datasourceTree.PickManager.ShowPersistentPropertiesOnly = value;
            }
        }

        /// <summary>
        /// Only Init assigns this instance. Callers can change its entries but not replace the
        /// collection the grid is bound to. The grid columns read each entry's PropertyName and
        /// Direction.
        /// </summary>
        public SortingCollection SortingCollection
        {
            get;
            private set;
        }

        private void Init()
        {
            // The grid is bound to this one collection for the life of the control; the move
            // methods clear and refill it in place instead of replacing it.
            this.SortingCollection = new SortingCollection();
            this.gridControlSorting.DataSource = this.SortingCollection;
            this.datasourceTree.MouseDoubleClick += filterControlDataSourceTreeList1_MouseDoubleClick;

            // Adds one item per SortingDirection value, and GetItem below looks those items up by
            // value.
            this.repositoryItemImageComboBoxSortDirection.Items.AddEnum(typeof(SortingDirection));
            var listSortingImages = new DevExpress.Utils.SvgImageCollection();
            listSortingImages.Add(ImageKeyAscending, SvgImages.DevExpress_Outlook_Inspired_SortAsc);
            listSortingImages.Add(ImageKeyDescending, SvgImages.DevExpress_Outlook_Inspired_SortDesc);
            this.repositoryItemImageComboBoxSortDirection.SmallImages = listSortingImages;

            // Image indexes follow the order the SVGs were added above: 0 is ascending and 1 is
            // descending.
            this.repositoryItemImageComboBoxSortDirection.Items.GetItem(SortingDirection.Ascending).ImageIndex = 0;
            this.repositoryItemImageComboBoxSortDirection.Items.GetItem(SortingDirection.Descending).ImageIndex = 1;

            this.gridViewSorting.CustomColumnDisplayText += this.gridViewSorting_CustomColumnDisplayText;
        }

        /// <summary>
        /// Example: with rows [Name] and [Date], focusing [Date] in the tree adds nothing, while
        /// focusing [Id] appends it as the third row with ascending direction.
        /// </summary>
        private void AddSortProperty()
        {
            // A snapshot of the current rows, used only for the duplicate check below.
            var sortPropertyList = this.SortingCollection.Cast<SortProperty>().ToList();
            var path = this.datasourceTree.FocusedNode as DataMemberListNode;
            // Nothing is added unless the focused tree node is a data member node, so other kinds
            // of node are ignored.
            if (path != null)
            {
                var sortProperty = new SortProperty(path.DataMember, SortingDirection.Ascending);
                // A field already in the list is not added again, even with the other direction;
                // the comparison is ordinal and case-sensitive.
                if (sortPropertyList.Where(x => x.PropertyName.Equals(sortProperty.PropertyName)).Count() > 0)
                    return;

                this.SortingCollection.Add(sortProperty);

                // The refresh comes before MoveLast so that the view already holds the new row
                // when focus moves to the end.
                this.gridControlSorting.RefreshDataSource();
                // The new field goes to the end, meaning lowest sort priority, and focus follows
                // it.
                this.gridViewSorting.MoveLast();
            }
        }

        /// <summary>
        /// Does nothing when the focused handle yields no SortProperty, for example when the grid
        /// is empty. On the first row there is no previous row, so MovePrev leaves focus where it
        /// is.
        /// </summary>
        private void RemoveSortProperty()
        {

            var sortProperty = this.gridViewSorting.GetRow(this.gridViewSorting.FocusedRowHandle) as SortProperty;
            if (sortProperty == null)
                return;

            // Focus moves to the previous row before the removal, so it lands next to the removed
            // row rather than on a stale handle.
            this.gridViewSorting.MovePrev();
            ((IList)this.SortingCollection).Remove(sortProperty);
            this.gridControlSorting.RefreshDataSource();
        }

        /// <summary>
        /// Example: with rows A, B, C and B focused, the linked list A-B-C becomes B-A-C. The
        /// collection is refilled in that order, the grid is rebound and focus returns to B by
        /// name.
        /// </summary>
        private void MoveSortPropertyUp()
        {
            // Every exit, including the early return, must reach EndUpdate, or the grid stays
            // frozen.
            this.gridViewSorting.BeginUpdate();
            
            var sortProperty = this.gridViewSorting.GetRow(this.gridViewSorting.FocusedRowHandle) as SortProperty;
            if (sortProperty == null)
            {
                this.gridViewSorting.EndUpdate();
                return;
            }

            // The grid is unbound while the collection is cleared and refilled, so it never sees
            // the half-empty list.
            this.gridControlSorting.DataSource = null;

            // The list is rebuilt through a linked list to swap the focused entry with its
            // neighbour; on the first row nothing moves, but the collection is still rebuilt.
            var linkedList = new LinkedList<SortProperty>(this.SortingCollection.Cast<SortProperty>().ToList());
            // The focused entry came from the collection that was just copied, so Find returns a
            // node for it.
            var node = linkedList.Find(sortProperty);
            var previousNode = node.Previous;
            if (previousNode != null)
            {
                linkedList.Remove(node);
                linkedList.AddBefore(previousNode, node.Value);
            }

            this.SortingCollection.Clear();
            this.SortingCollection.AddRange(linkedList.ToArray());

            this.gridControlSorting.DataSource = this.SortingCollection;

            // Focus is found again by property name, because row handles change after rebinding.
            this.SetFocusedRow(sortProperty.PropertyName);
            this.gridViewSorting.EndUpdate();
        }

        /// <summary>
        /// Example: with rows A, B, C and B focused, the order becomes A, C, B and focus stays on
        /// B.
        /// </summary>
        private void MoveSortPropertyDown()
        {
            this.gridViewSorting.BeginUpdate();

            var sortProperty = this.gridViewSorting.GetRow(this.gridViewSorting.FocusedRowHandle) as SortProperty;
            if (sortProperty == null)
            {
                this.gridViewSorting.EndUpdate();
                return;
            }

            this.gridControlSorting.DataSource = null;

            // Same rebuild as moving up; on the last row the order stays as it is.
            var linkedList = new LinkedList<SortProperty>(this.SortingCollection.Cast<SortProperty>().ToList());
            var node = linkedList.Find(sortProperty);
            var nextNode = node.Next;
            if (nextNode != null)
            {
                linkedList.Remove(node);
                // Placing the node after its former successor swaps the two, so the entry drops
                // one place in priority.
                linkedList.AddAfter(nextNode, node.Value);
            }

            this.SortingCollection.Clear();
            this.SortingCollection.AddRange(linkedList.ToArray());

            this.gridControlSorting.DataSource = this.SortingCollection;

            this.SetFocusedRow(sortProperty.PropertyName);
            this.gridViewSorting.EndUpdate();
        }

        /// <summary>
        /// Names identify rows because AddSortProperty blocks duplicate names. Example: for rows
        /// [A], [B], [C] and target [C], handles 0 and 1 fail and handle 2 gets focus.
        /// </summary>
        private void SetFocusedRow(string propertyName)
        {
            // The loop bound includes RowCount itself, so the lookup relies on returning before it
            // reaches that handle.
            for (int i = 0; i <= this.gridViewSorting.RowCount; i++)
            {
                // The name match ignores case, while the duplicate check in AddSortProperty does
                // not.
                if (((gridViewSorting.GetRow(i) as SortProperty)).PropertyName.Equals(propertyName, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    this.gridViewSorting.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Only the sort field column is reformatted, and a null value keeps the default display
        /// text. The direction column shows the image combo box items set up in Init.
        /// </summary>
        private void gridViewSorting_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.gridColumnSortField)
            {
                if (e.Value == null)
                    return;

                var propertyName = e.Value.ToString();
                // Only the display drops the square brackets; the stored PropertyName keeps them,
                // so "[Customer.Name]" shows as "Customer.Name".
                var propertyDisplayText = propertyName.Replace("[", "").Replace("]", "");

                e.DisplayText = propertyDisplayText;
            }
        }

        /// <summary>
        /// Both this handler and the Add button use the tree's focused node, not the node under the
        /// pointer, so a double-click adds whatever node the tree has focused.
        /// </summary>
        private void filterControlDataSourceTreeList1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.AddSortProperty();
        }

        private void simpleButtonMoveUp_Click(object sender, EventArgs e)
        {
            this.MoveSortPropertyUp();
        }

        private void simpleButtonMoveDown_Click(object sender, EventArgs e)
        {
            this.MoveSortPropertyDown();
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            this.AddSortProperty();
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            this.RemoveSortProperty();
        }

        /// <summary>
        /// Does the same as the Remove button: the focused row is removed.
        /// </summary>
        private void gridViewSorting_DoubleClick(object sender, EventArgs e)
        {
            this.RemoveSortProperty();
        }

        /// <summary>
        /// Disposes the designer's component container; the child controls are disposed by the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree is added to Controls last, so it is docked first at the far right, the button
        /// panel next to it, and the grid fills what remains. AutoPopulateColumns is off, so only
        /// the two defined columns appear. The sort field column is read-only, and only the
        /// direction can be edited, through the image combo box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SortOrderControl));
            this.datasourceTree = new FilterControlDataSourceTreeList();
            this.simpleButtonAdd = new SimpleButton();
            this.simpleButtonRemove = new SimpleButton();
            this.gridControlSorting = new GridControl();
            this.gridViewSorting = new GridView();
            this.gridColumnSortField = new GridColumn();
            this.gridColumnSortDirection = new GridColumn();
            this.repositoryItemImageComboBoxSortDirection = new RepositoryItemImageComboBox();
            this.simpleButtonMoveUp = new SimpleButton();
            this.simpleButtonMoveDown = new SimpleButton();
            this.panelControl1 = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.datasourceTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSorting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSorting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxSortDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // datasourceTree
            // 
            this.datasourceTree.AllowSvgImages = true;
            this.datasourceTree.Dock = DockStyle.Right;
            this.datasourceTree.DraggedNode = null;
            this.datasourceTree.Location = new System.Drawing.Point(400, 0);
            this.datasourceTree.Name = "datasourceTree";
            this.datasourceTree.OptionsBehavior.Editable = false;
            this.datasourceTree.OptionsPrint.PrintHorzLines = false;
            this.datasourceTree.OptionsPrint.PrintVertLines = false;
            this.datasourceTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.datasourceTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.datasourceTree.OptionsView.ShowColumns = false;
            this.datasourceTree.OptionsView.ShowHorzLines = false;
            this.datasourceTree.OptionsView.ShowIndicator = false;
            this.datasourceTree.OptionsView.ShowVertLines = false;
            this.datasourceTree.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.datasourceTree.ShowParametersNode = true;
            this.datasourceTree.Size = new System.Drawing.Size(184, 353);
            this.datasourceTree.SourceControl = null;
            this.datasourceTree.TabIndex = 0;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAdd.ImageOptions.SvgImage")));
            this.simpleButtonAdd.Location = new System.Drawing.Point(21, 120);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(75, 44);
            this.simpleButtonAdd.TabIndex = 1;
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRemove.ImageOptions.SvgImage")));
            this.simpleButtonRemove.Location = new System.Drawing.Point(21, 187);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(75, 44);
            this.simpleButtonRemove.TabIndex = 2;
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // gridControlSorting
            // 
            this.gridControlSorting.Dock = DockStyle.Fill;
            this.gridControlSorting.Location = new System.Drawing.Point(0, 0);
            this.gridControlSorting.MainView = this.gridViewSorting;
            this.gridControlSorting.Name = "gridControlSorting";
            this.gridControlSorting.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemImageComboBoxSortDirection});
            this.gridControlSorting.Size = new System.Drawing.Size(281, 353);
            this.gridControlSorting.TabIndex = 3;
            this.gridControlSorting.ViewCollection.AddRange(new BaseView[] {
            this.gridViewSorting});
            // 
            // gridViewSorting
            // 
            this.gridViewSorting.Columns.AddRange(new GridColumn[] {
            this.gridColumnSortField,
            this.gridColumnSortDirection});
            this.gridViewSorting.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewSorting.GridControl = this.gridControlSorting;
            this.gridViewSorting.Name = "gridViewSorting";
            this.gridViewSorting.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewSorting.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSorting.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewSorting.OptionsCustomization.AllowFilter = false;
            this.gridViewSorting.OptionsCustomization.AllowGroup = false;
            this.gridViewSorting.OptionsCustomization.AllowSort = false;
            this.gridViewSorting.OptionsDetail.AllowZoomDetail = false;
            this.gridViewSorting.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewSorting.OptionsDetail.ShowDetailTabs = false;
            this.gridViewSorting.OptionsDetail.SmartDetailExpand = false;
            this.gridViewSorting.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewSorting.OptionsFilter.AllowFilterEditor = false;
            this.gridViewSorting.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewSorting.OptionsHint.ShowCellHints = false;
            this.gridViewSorting.OptionsHint.ShowColumnHeaderHints = false;
            this.gridViewSorting.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSorting.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSorting.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSorting.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSorting.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewSorting.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewSorting.OptionsView.ShowDetailButtons = false;
            this.gridViewSorting.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridViewSorting.OptionsView.ShowGroupPanel = false;
            this.gridViewSorting.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSorting.OptionsView.ShowIndicator = false;
            this.gridViewSorting.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSorting.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSorting.DoubleClick += new System.EventHandler(this.gridViewSorting_DoubleClick);
            // 
            // gridColumnSortField
            // 
            this.gridColumnSortField.Caption = "Sort field";
            this.gridColumnSortField.FieldName = "PropertyName";
            this.gridColumnSortField.Name = "gridColumnSortField";
            this.gridColumnSortField.OptionsColumn.AllowEdit = false;
            this.gridColumnSortField.Visible = true;
            this.gridColumnSortField.VisibleIndex = 0;
            this.gridColumnSortField.Width = 195;
            // 
            // gridColumnSortDirection
            // 
            this.gridColumnSortDirection.Caption = "Sort direction";
            this.gridColumnSortDirection.ColumnEdit = this.repositoryItemImageComboBoxSortDirection;
            this.gridColumnSortDirection.FieldName = "Direction";
            this.gridColumnSortDirection.Name = "gridColumnSortDirection";
            this.gridColumnSortDirection.OptionsColumn.AllowSize = false;
            this.gridColumnSortDirection.OptionsColumn.FixedWidth = true;
            this.gridColumnSortDirection.Visible = true;
            this.gridColumnSortDirection.VisibleIndex = 1;
            this.gridColumnSortDirection.Width = 100;
            // 
            // repositoryItemImageComboBoxSortDirection
            // 
            this.repositoryItemImageComboBoxSortDirection.AutoHeight = false;
            this.repositoryItemImageComboBoxSortDirection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxSortDirection.Name = "repositoryItemImageComboBoxSortDirection";
            // 
            // simpleButtonMoveUp
            // 
            this.simpleButtonMoveUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonMoveUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonMoveUp.ImageOptions.SvgImage")));
            this.simpleButtonMoveUp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonMoveUp.Location = new System.Drawing.Point(3, 3);
            this.simpleButtonMoveUp.Name = "simpleButtonMoveUp";
            this.simpleButtonMoveUp.Size = new System.Drawing.Size(25, 23);
            this.simpleButtonMoveUp.TabIndex = 4;
            this.simpleButtonMoveUp.Click += new System.EventHandler(this.simpleButtonMoveUp_Click);
            // 
            // simpleButtonMoveDown
            // 
            this.simpleButtonMoveDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonMoveDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonMoveDown.ImageOptions.SvgImage")));
            this.simpleButtonMoveDown.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonMoveDown.Location = new System.Drawing.Point(3, 29);
            this.simpleButtonMoveDown.Name = "simpleButtonMoveDown";
            this.simpleButtonMoveDown.Size = new System.Drawing.Size(25, 23);
            this.simpleButtonMoveDown.TabIndex = 4;
            this.simpleButtonMoveDown.Click += new System.EventHandler(this.simpleButtonMoveDown_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonMoveUp);
            this.panelControl1.Controls.Add(this.simpleButtonMoveDown);
            this.panelControl1.Controls.Add(this.simpleButtonRemove);
            this.panelControl1.Controls.Add(this.simpleButtonAdd);
            this.panelControl1.Dock = DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(281, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(119, 353);
            this.panelControl1.TabIndex = 5;
            // 
            // SortOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControlSorting);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.datasourceTree);
            this.Name = "SortOrderControl";
            this.Size = new System.Drawing.Size(584, 353);
            ((System.ComponentModel.ISupportInitialize)(this.datasourceTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSorting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSorting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxSortDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
