/*
 * Edits the column layouts of a table in a designer form. UpdateList reloads the table and builds
 * a layout tree with a "Layouts" root, a "System" folder and, only when user layouts exist, a
 * "Benutzerdefiniert" folder; each layout entity is stored in its node's Tag. Picking a layout
 * node assigns ListLayout. UpdateDesignerAsync and UpdatePreviewAsync then rebuild a preview grid
 * of at most 200 records and switch between the grid page and an error page. The remaining
 * handlers run a field-picker popup, expression and format editor dialogs, and a column editor
 * grid; RegisterEvents and UnregisterEvents attach and detach all of them as matching pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Data.Filtering;
using Lorsanix.Framework;
using DevExpress.Utils;
using TelviTo.WinForms.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering.Exceptions;
using SortOrder = System.Windows.Forms.SortOrder;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Lorsanix.Business.Entities.TableMgmt;

namespace TelviTo.WinForms.TableMgmt.EditViews
{
    public partial class TableEditView2 : FormXpoRibbonBase
    {


        #region Private methods

        /// <summary>
        /// Updates the form binding context with the current list business object
        /// </summary>
        private void UpdateList()
        {
            // The binding is assigned and the tree is cleared before the null check, so a null
            // list still leaves no stale nodes or bound values from the previous table.
            bindingContextList.BusinessObject = this.list;
            treeListLayouts.ClearNodes();

            if (list == null)
                return;

            // The default-layout lookup offers only layouts whose IsInactive is not true, so
            // inactive layouts can't be picked as default, while the tree below still lists them
            // with a suffix.
            this.lookUpEditDefaultLayout.Properties.DataSource = this.list.Layouts.Where(x => x.IsInactive != true).ToList();
            UpdateFilterSourceControl(list);

            // A null parent makes this the single top-level node; the System and user folders hang
            // below it.
            var nodeRoot = treeListLayouts.AppendNode(new object[] { "Layouts" }, null);
            nodeRoot.SelectImageIndex = nodeRoot.ImageIndex = (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderOpen;

            // The System folder is created even when the table has no system layouts, unlike the
            // user folder below.
            var nodeSystem = treeListLayouts.AppendNode(new object[] { "System" }, nodeRoot);
            TreeListNode nodeUser = null;
            nodeSystem.ImageIndex = nodeSystem.SelectImageIndex = (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderOpen;

            // Add system layouts
            foreach (var systemLayout in list.Layouts.Where(x => x.IsSystem).OrderBy(x => x.Name))
            {
                // The Tag is what the focus and click handlers read to find the layout; folder
                // nodes never get a Tag, which is how they are told apart.
                var layoutNode = treeListLayouts.AppendNode(new object[] { GetLayoutName(systemLayout) }, nodeSystem);
                layoutNode.Tag = systemLayout;
                layoutNode.SelectImageIndex = layoutNode.ImageIndex = (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.Service;

            }

            // Add user layouts
            foreach (var userLayout in list.Layouts.Where(x => !x.IsSystem).OrderBy(x => x.Name))
            {
                // Create and show the user root node if needed
                if (nodeUser == null)
                {
                    // The user folder is created lazily on the first user layout, so a table with
                    // only system layouts shows no empty user folder.
                    nodeUser = treeListLayouts.AppendNode(new object[] { "Benutzerdefiniert" }, nodeRoot);
                    nodeUser.SelectImageIndex = nodeUser.ImageIndex = (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderOpen;

                }

                var layoutNode = treeListLayouts.AppendNode(new object[] { GetLayoutName(userLayout) }, nodeUser);
                layoutNode.Tag = userLayout;
                layoutNode.SelectImageIndex = layoutNode.ImageIndex = (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.Service;
            }

            // Expanding everything keeps the tree consistent with the FolderOpen icons assigned to
            // the folder nodes above.
            treeListLayouts.ExpandAll();

        }

        /// <summary>
        /// Builds the display text shared by tree construction and UpdateFocusedLayoutNode, e.g. an
        /// inactive layout named "Standard" becomes "Standard (inaktiv)"; an active one keeps its
        /// plain name.
        /// </summary>
        private string GetLayoutName(Lorsanix.Business.Entities.TableMgmt.TableLayout layout)
        {

            var result = layout.Name;

            if (layout.IsInactive == true)
                result = result + " (inaktiv)";

            return result;
        }

        /// <summary>
        /// Updates the filter designer and datasource TreeList to the fields of the current datacontext.
        /// </summary>
        /// <param name="list">Current list</param>
        private void UpdateFilterSourceControl(Lorsanix.Business.Entities.TableMgmt.Table list)
        {
            try
            {

                // The repository is resolved from the table's contract type, separately from the
                // dataBusinessLogic field that the preview uses.
                IRepository blFramework = Lorsanix.Framework.IoC.Resolve(list.BusinessContractType) as IRepository;

                var entities = blFramework.GetEntities();
                var collection = blFramework.GetCollection();
                // The collection serves only as a field source for the designer grid and filter
                // editor, so the number of loaded objects is capped at 5.
                collection.TopReturnedObjects = 5;

                gridControlColumnDesigner.DataSource = collection;
                filterEditorControl.SourceControl = collection;

                // Update datasource tree:
                datasourceTree.ClearNodes();
                // FillNodes runs between Stop and Start; double-click expansion is off because a
                // double-click on a field node closes the picker popup instead.
                datasourceTree.Stop();
                datasourceTree.ShowPersistentPropertiesOnly = true;
                datasourceTree.OptionsBehavior.AllowExpandOnDblClick = false;

                var nodes = datasourceTree.Nodes;

                // An empty data member name makes FillNodes start from the root of the entity
                // type.
                string name = string.Empty;
                datasourceTree.PickManager.FillNodes(entities, name, nodes);

                // Root node zeigt den Namen der Tabelle
                datasourceTree.Start();
                // The first node is retitled with the table name from the collection's class info,
                // when the node has the expected report data source type.
                var xNodes = nodes as DevExpress.XtraTreeList.Native.XtraListNodes;
                if (xNodes != null)
                {
                    var dsNode = xNodes[0] as DevExpress.XtraReports.Native.DataSourceListNode;
                    if (dsNode != null)
                    {
                        dsNode.Text = collection.GetObjectClassInfo().TableName;
                    }
                }

                // Expand the root node:
                if (datasourceTree.Nodes.Count > 0)
                {
                    var rootNode = datasourceTree.Nodes[0];
                    // The table name is also written as the root node's value, and the root is
                    // expanded so its fields are visible when the picker opens.
                    rootNode.SetValue(-1, collection.GetObjectClassInfo().TableName);
                    rootNode.Expanded = true;

                }


            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Updates all designer controls with the current list selection
        /// </summary>
        private async Task UpdateDesignerAsync()
        {
            try
            {

                // The designer tabs stay hidden until a layout is selected; the check below uses
                // the listLayout field as well.
                xtraTabControlMain.Visible = ListLayout != null;

                if (list == null || listLayout == null)
                    return;


                // Preview failures are caught and shown inside UpdatePreviewAsync; this catch only
                // logs failures outside it.
                await UpdatePreviewAsync();


            }
            catch (Exception ex)
            {

                this.Log().Error("Error while updating table preview.", ex);

            }
        }

        /// <summary>
        /// Update the preview grid asynchronously
        /// </summary>
        private async Task UpdatePreviewAsync()
        {

            try
            {

                // The button is disabled and the wait indicator shown before the null checks, and
                // the finally block undoes both on every path, the early returns included.
                cmdUpdatePreview.Disable();
                groupControlPreview.ShowWaitIndicator("Bitte warten", "Daten werden geladen...");

                // BeginUpdate is paired with EndUpdate in the finally block, so a return or
                // exception never leaves the view locked.
                gridViewColumnDesigner.BeginUpdate();

                if (list == null || listLayout == null)
                    return;

                // The repository and session are cached in fields and reused by later previews,
                // while a new view is created on each call.
                dataBusinessLogic = dataBusinessLogic ?? Lorsanix.Framework.IoC.Resolve(list.BusinessContractType) as IRepository;
                if (dataBusinessLogic == null)
                    return;

                session = session ?? dataBusinessLogic.CreateSession();
                view = dataBusinessLogic.CreateView();

                // The preview is limited to 200 records regardless of the table size.
                view.TopReturnedRecords = 200;

                // Columns are built from the current layout before the data is loaded into the
                // same view.
                await tableBuilder.BuildGridAsync(gridViewColumnDesigner, view, this.ListLayout);
                await tableBuilder.LoadDataAsync(gridViewColumnDesigner, view);

                // Reaching this point means the build and load succeeded, so the grid page
                // replaces any error page left from a previous attempt.
                HidePreviewError();

            }
            catch (Exception ex)
            {

                this.Log().Error("Error while updating table preview.", ex);

                // Clear grid
                gridViewColumnDesigner.GridControl.DataSource = null;

                ShowPreviewError(ex);

            }
            finally
            {

                gridViewColumnDesigner.EndUpdate();
                groupControlPreview.HideWaitIndicator();

                cmdUpdatePreview.Enable();


            }

        }

        /// <summary>
        /// Shows the error page with the details of the expection
        /// </summary>
        /// <param name="ex">Exception which error message and stacktrace are shown</param>
        private void ShowPreviewError(Exception ex)
        {

            try
            {

                // The tab changes are batched in BeginUpdate/EndUpdate; the header is hidden while
                // the error page is the only visible page, and HidePreviewError restores it.
                xtraTabControlPreview.BeginUpdate();

                xtraTabControlPreview.SelectedTabPage = xtraTabPagePreviewError;
                xtraTabControlPreview.ShowTabHeader = DefaultBoolean.False;
                xtraTabPagePreviewError.PageVisible = true;
                xtraTabPagePreviewGridView.PageVisible = false;

                labelPreviewErrorTitle.Text = GetPreviewErrorTitle(ex);
                // The title comes from GetPreviewErrorTitle; the memo shows only the exception
                // message.
                memoEditPreviewErrorMessage.EditValue = ex.Message;

            }
            finally
            {
                xtraTabControlPreview.EndUpdate();
            }

        }

        /// <summary>
        /// The title is matched on the exact exception type, so subclasses fall back to the type
        /// name; e.g. a CriteriaParserException gives "Ungültiger Ausdruck" and a FormatException
        /// gives "FormatException".
        /// </summary>
        private string GetPreviewErrorTitle(Exception ex)
        {

            string result = ex.GetType().Name;

            if (ex.GetType() == typeof(CriteriaParserException))
            {
                result = "Ungültiger Ausdruck";
            }
            else if (ex.GetType() == typeof(InvalidPropertyPathException))
            {
                result = "Ungültiger Feldname";
            }

            return result;

        }

        /// <summary>
        /// Shows the grid preview and hides the error page
        /// </summary>
        private void HidePreviewError()
        {

            try
            {

                xtraTabControlPreview.BeginUpdate();

                // Reverses ShowPreviewError: the grid page is selected and visible, the error page
                // is hidden and the header is shown again.
                xtraTabControlPreview.SelectedTabPage = xtraTabPagePreviewGridView;
                xtraTabControlPreview.ShowTabHeader = DefaultBoolean.True;
                xtraTabPagePreviewError.PageVisible = false;
                xtraTabPagePreviewGridView.PageVisible = true;

            }
            finally
            {
                xtraTabControlPreview.EndUpdate();
            }
        }

        /// <summary>
        /// Updates the current layout columns with the default layout information
        /// of the designer grid, that equal the designed layout
        /// </summary>
        private void UpdateColumnInfo()
        {

            // Copies each designer column's position, grouping and sorting back to its TableColumn
            // entity; a hidden column has a VisibleIndex of -1, and that value is stored in
            // Sorting.
            foreach (GridColumn column in gridViewColumnDesigner.Columns)
            {
                // Columns whose Tag isn't a TableColumn are skipped and keep no layout data.
                var tableColumn = column.Tag as Lorsanix.Business.Entities.TableMgmt.TableColumn;
                if (tableColumn != null)
                {
                    if (tableColumn != null)
                    {
                        tableColumn.Sorting = column.VisibleIndex;
                        tableColumn.GroupIndex = column.GroupIndex;
                        tableColumn.ColumnSortIndex = column.SortIndex;
						// The grid sort order is cast by numeric value, so the entity's SortOrder
						// members must keep the same numbers as the grid's sort order values.
						tableColumn.ColumnSortOrder = (Lorsanix.Business.Entities.TableMgmt.SortOrder)(int)column.SortOrder;
						 

                    }

                }
            }

        }

        /// <summary>
        /// Enables or disables the edit controls
        /// </summary>
        /// <param name="editAllowed">True if the edit controls should be enabled, otherwise false</param>
        private void SetEditMode(bool editAllowed)
        {

            // In app configuration mode editing is always allowed, which lets system layouts be
            // changed there.
            if (this.InAppConfigMode)
            {
                editAllowed = true;
            }

            // The same flag drives every edit control, including the delete button, so a read-only
            // layout can't be deleted either.
            textEditLayoutBezeichnung.ReadOnly = !editAllowed;
            memoEditLayoutBeschreibung.ReadOnly = !editAllowed;
            gridControlColumnEditor.Enabled = editAllowed;
            gridControlColumnDesigner.Enabled = editAllowed;
            propertyGridControl1.Enabled = editAllowed;
            cmdDeleteLayout.Enabled = editAllowed;
        }

        /// <summary>
        /// Updates the TableLayout tree with the saved layout changes
        /// </summary>
        private void UpdateFocusedLayoutNode()
        {

            // Refreshes only the focused node's text, e.g. after a rename or a change of the
            // inactive flag, without rebuilding the whole tree.
            var node = treeListLayouts.FocusedNode;

            if (node == null)
                return;

            var layout = treeListLayouts.FocusedNode.Tag as Lorsanix.Business.Entities.TableMgmt.TableLayout;
            if (layout == null)
                return;

            var layoutName = GetLayoutName(layout);

            // The text is written into the treeListColumnLayouts column, the same column that
            // AppendNode filled when the tree was built.
            node.SetValue(treeListColumnLayouts, layoutName);

        }

        #endregion


        #region Event related methods

        /// <summary>
        /// Runs as async void, so exceptions must not escape; UpdateDesignerAsync catches and logs
        /// them.
        /// </summary>
        protected virtual async void OnListLayoutChanged()
        {
            await UpdateDesignerAsync();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The table is reloaded by Id through blList, so the form shows the stored state rather
        /// than the passed instance, and the tree is then rebuilt.
        /// </summary>
        public void UpdateList(Lorsanix.Business.Entities.TableMgmt.Table list)
        {
            // Update the form with the refreshed list
            this.list = blList.Get(list.Id);
            UpdateList();
        }

        #endregion


        #region Protected methods

        protected override void OnLoad(EventArgs e)
        {
            // The system-layout checkbox is visible only in configuration mode; edit mode is set
            // only if a layout is already assigned at load time.
            base.OnLoad(e);

            // Show advanced settings in the system configuration
            checkEditIsSystemLayout.Visible = InAppConfigMode;

            // Set the edit mode depending if we have a system layout
            if (ListLayout != null)
            {
                // System layouts open read-only, unless SetEditMode overrides this in
                // configuration mode.
                this.SetEditMode(!ListLayout.IsSystem);
            }

        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // CanClose alone decides whether closing is cancelled, overwriting any Cancel value
            // set during base.OnFormClosing.
            e.Cancel = !CanClose();

        }

        protected override void RegisterEvents()
        {
            // Every handler added here has a matching removal in UnregisterEvents; both lists must
            // change together to avoid duplicate or leftover subscriptions.
            base.RegisterEvents();

            // TableLayout tree
            treeListLayouts.BeforeFocusNode += treeListLayouts_BeforeFocusNode;
            treeListLayouts.AfterFocusNode += treeListLayouts_AfterFocusNode;
            treeListLayouts.MouseClick += treeListLayouts_MouseClick;
            treeListLayouts.AfterCollapse += treeListLayouts_AfterCollapse;
            treeListLayouts.AfterExpand += treeListLayouts_AfterExpand;


            // The column editor's navigator is hooked so its Remove button can be intercepted and
            // routed through blListColumn.
            gridControlColumnEditor.EmbeddedNavigator.ButtonClick += EmbeddedNavigator_ButtonClick;

            // GridView column designer
            bgColumnEditor.RowUpdated += bgColumnEditor_RowUpdated;
            bgColumnEditor.InitNewRow += bgColumnEditor_InitNewRow;
            bgColumnEditor.FocusedRowChanged += bgColumnEditor_FocusedRowChanged;

            // Datasource browser repository
            repositoryItemPopupDataSourceBrowser.QueryResultValue += repositoryItemPopupDataSourceBrowser_QueryResultValue;
            simpleButtonFieldEditCancel.Click += simpleButtonFieldEditCancel_Click;
            simpleButtonFieldEditOk.Click += simpleButtonFieldEditOk_Click;


            // Expression repositories
            repositoryItemButtonEditValueExpression.ButtonClick += repositoryItemButtonEditValueExpression_ButtonClick;
            repositoryItemButtonEditNameExpression.ButtonClick += repositoryItemButtonEditNameExpression_ButtonClick;
            repositoryItemButtonEditFormat.ButtonClick += repositoryItemButtonEditFormat_ButtonClick;

            // The property grid editors reuse the same value, name and format handlers as the
            // grid's repository items, so both places open the same dialogs.
            repositoryItemPropertyGridButtonEditValueExpression.ButtonClick += repositoryItemButtonEditValueExpression_ButtonClick;
            repositoryItemPropertyGridButtonEditNameExpression.ButtonClick += repositoryItemButtonEditNameExpression_ButtonClick;
            repositoryItemPropertyGridButtonEditFormat.ButtonClick += repositoryItemButtonEditFormat_ButtonClick;


            // Select expression
            datasourceTree.MouseDoubleClick += datasourceTree_MouseDoubleClick;
            datasourceTree.KeyDown += datasourceTree_KeyDown;

            // The designer grid view's width, drag-drop and sorting events are hooked here.
            gridViewColumnDesigner.ColumnWidthChanged += gridViewColumnDesigner_ColumnWidthChanged;
            gridViewColumnDesigner.DragObjectDrop += gridViewColumnDesigner_DragObjectDrop;
            gridViewColumnDesigner.EndSorting += gridViewColumnDesigner_EndSorting;

        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            // Mirrors RegisterEvents one for one.
            treeListLayouts.BeforeFocusNode -= treeListLayouts_BeforeFocusNode;
            treeListLayouts.AfterFocusNode -= treeListLayouts_AfterFocusNode;
            treeListLayouts.MouseClick -= treeListLayouts_MouseClick;
            treeListLayouts.AfterCollapse -= treeListLayouts_AfterCollapse;
            treeListLayouts.AfterExpand -= treeListLayouts_AfterExpand;

            gridControlColumnEditor.EmbeddedNavigator.ButtonClick -= EmbeddedNavigator_ButtonClick;

            // GridView column designer
            bgColumnEditor.RowUpdated -= bgColumnEditor_RowUpdated;
            bgColumnEditor.InitNewRow -= bgColumnEditor_InitNewRow;
            bgColumnEditor.FocusedRowChanged -= bgColumnEditor_FocusedRowChanged;

            // Datasource browser repository
            repositoryItemPopupDataSourceBrowser.QueryResultValue -= repositoryItemPopupDataSourceBrowser_QueryResultValue;
            simpleButtonFieldEditCancel.Click -= simpleButtonFieldEditCancel_Click;
            simpleButtonFieldEditOk.Click -= simpleButtonFieldEditOk_Click;

            // Expression repositories
            repositoryItemButtonEditValueExpression.ButtonClick -= repositoryItemButtonEditValueExpression_ButtonClick;
            repositoryItemButtonEditNameExpression.ButtonClick -= repositoryItemButtonEditNameExpression_ButtonClick;
            repositoryItemButtonEditFormat.ButtonClick -= repositoryItemButtonEditFormat_ButtonClick;

            repositoryItemPropertyGridButtonEditValueExpression.ButtonClick -= repositoryItemButtonEditValueExpression_ButtonClick;
            repositoryItemPropertyGridButtonEditNameExpression.ButtonClick -= repositoryItemButtonEditNameExpression_ButtonClick;
            repositoryItemPropertyGridButtonEditFormat.ButtonClick -= repositoryItemButtonEditFormat_ButtonClick;

            // Select expression
            datasourceTree.MouseDoubleClick -= datasourceTree_MouseDoubleClick;
            datasourceTree.KeyDown -= datasourceTree_KeyDown;

            gridViewColumnDesigner.ColumnWidthChanged -= gridViewColumnDesigner_ColumnWidthChanged;
            gridViewColumnDesigner.DragObjectDrop -= gridViewColumnDesigner_DragObjectDrop;
            gridViewColumnDesigner.EndSorting -= gridViewColumnDesigner_EndSorting;
        }

        #endregion


        #region UI event handlers

        /// <summary>
        /// Only allow layout nodes to be selected
        /// </summary>
        private void treeListLayouts_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // Only nodes carrying a TableLayout in their Tag can take focus, so the root and
            // folder nodes can't become the selection.
            var layout = e.Node.Tag as Lorsanix.Business.Entities.TableMgmt.TableLayout;
            e.CanFocus = layout != null;
        }

        /// <summary>
        /// Grid View layout tree node changed
        /// </summary>
        private void treeListLayouts_AfterFocusNode(object sender, NodeEventArgs e)
        {

            // The cursor is saved only when the layout really changes, and the finally block
            // restores it even if assigning ListLayout throws.
            Cursor cursor = null;
            try
            {
                var layout = e.Node?.Tag as Lorsanix.Business.Entities.TableMgmt.TableLayout;
                // Focusing the layout already shown does nothing, which avoids rebuilding the same
                // preview.
                if (layout != null && !layout.Equals(listLayout))
                {
                    cursor = this.Cursor;
                    Cursor = Cursors.WaitCursor;

                    ListLayout = layout;
                }

            }
            finally
            {
                if (cursor != null)
                {
                    Cursor = cursor;
                }
            }
        }

        /// <summary>
        /// Grid View layout tree node clicked
        /// </summary>
        private void treeListLayouts_MouseClick(object sender, MouseEventArgs e)
        {

            Lorsanix.Business.Entities.TableMgmt.TableLayout tableLayout = null;

            // Hit-tests the click position and switches layout when the click lands on a layout
            // node other than the current one; unlike the focus handler, no wait cursor is shown.
            var info = treeListLayouts.CalcHitInfo(e.Location);
            if (info.Node != null)
            {
                tableLayout = info.Node.Tag as Lorsanix.Business.Entities.TableMgmt.TableLayout;
                if (tableLayout != null && !tableLayout.Equals(listLayout))
                {
                    ListLayout = tableLayout;

                }

            }

        }

        private void treeListLayouts_AfterExpand(object sender, NodeEventArgs e)
        {
            // Only nodes that carry a folder icon are switched; layout nodes use the Service icon
            // and keep it when expanded.
            if (e.Node.ImageIndex == (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderClosed
                || e.Node.ImageIndex == (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderOpen)
            {

                e.Node.ImageIndex = e.Node.SelectImageIndex =
                    (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderOpen;
            }

        }

        private void treeListLayouts_AfterCollapse(object sender, NodeEventArgs e)
        {
            // Collapsing a folder gives it the closed-folder icon; layout nodes are left unchanged
            // here as well.
            if (e.Node.ImageIndex == (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderClosed
                || e.Node.ImageIndex == (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderOpen)
            {

                e.Node.ImageIndex = e.Node.SelectImageIndex =
                    (int)Lorsanix.Framework.UI.WinForms.WingdingsImageLibrary.ImageIndexes.FolderClosed;
            }

        }

        #endregion


        #region Datasource browser event handlers

        /// <summary>
        /// Datasource browser Ok button clicked
        /// </summary>
        private void simpleButtonFieldEditOk_Click(object sender, EventArgs e)
        {

            // ClosePopup accepts the popup value, which raises QueryResultValue, while CancelPopup
            // in the Cancel handler discards it.
            this.repositoryItemPopupDataSourceBrowser.PopupControl.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Datasource browser Cancel button clicked
        /// </summary>
        private void simpleButtonFieldEditCancel_Click(object sender, EventArgs e)
        {

            this.repositoryItemPopupDataSourceBrowser.PopupControl.OwnerEdit.CancelPopup();
        }

        /// <summary>
        /// Datasource browser TreeList key pressed
        /// </summary>
        private void datasourceTree_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape discards the selection and returns early; Return accepts it the same way as
            // the OK button.
            if (e.KeyCode == Keys.Escape)
            {
                this.repositoryItemPopupDataSourceBrowser.PopupControl.OwnerEdit.CancelPopup();
                return;
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                this.repositoryItemPopupDataSourceBrowser.PopupControl.OwnerEdit.ClosePopup();
            }

        }

        /// <summary>
        /// Datasource browser TreeList mouse double clicked
        /// </summary>
        private void datasourceTree_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click accepts only when a field node is focused; double-clicks on other
            // nodes neither close the popup nor expand them.
            if (datasourceTree.FocusedNode is DevExpress.XtraReports.Native.DataMemberListNode)
            {
                this.repositoryItemPopupDataSourceBrowser.PopupControl.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Datasource browser popup control returns value
        /// </summary>
        private void repositoryItemPopupDataSourceBrowser_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {

            // The popup's result is the DataMember path of the focused field node; if no field
            // node is focused, e.Value is left as it was.
            if (datasourceTree.FocusedNode != null)
            {

                var dataMemberNode = datasourceTree.FocusedNode as DevExpress.XtraReports.Native.DataMemberListNode;
                if (dataMemberNode != null)
                {
                    e.Value = dataMemberNode.DataMember;
                }
            }


        }

        #endregion


        #region Column designer event handlers

        /// <summary>
        /// Asynchronously execute a navigator button command
        /// </summary>
        /// <param name="e">Button event data</param>
        private async void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {

            // Only Remove is intercepted. Handled is set so the grid doesn't remove the row
            // itself, and deletion goes through blListColumn instead.
            if(e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                e.Handled = true;
                try
                {
                    var row = bgColumnEditor.GetRow(bgColumnEditor.FocusedRowHandle) as TableColumn;
                    if (row != null)
                    {
                        blListColumn.Delete(row);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // The editor grid is refreshed whether or not the delete succeeded, and the
                    // preview is rebuilt after that.
                    gridControlColumnEditor.RefreshDataSource();
                }

                await UpdatePreviewAsync();
            }

        }

        /// <summary>
        /// GridView designer focused row changed
        /// </summary>
        private void bgColumnEditor_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The property grid follows the focused column row; a row that isn't a TableColumn
            // sets the selection to null.
            var row = bgColumnEditor.GetRow(e.FocusedRowHandle) as TableColumn;
            propertyGridControl1.SelectedObject = row;
        }

        /// <summary>
        /// GridView designer initialize new row
        /// </summary>
        private void bgColumnEditor_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var row = bgColumnEditor.GetRow(e.RowHandle) as TableColumn;
            if (row == null)
                return;

            // A new column is shown in the property grid at once, and its Sorting is set from the
            // current row count so it is ordered after the existing rows.
            propertyGridControl1.SelectedObject = row;
            row.Sorting = bgColumnEditor.RowCount;

        }

        /// <summary>
        /// GridView designer row updated
        /// </summary>
        private async void bgColumnEditor_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Every committed row edit in the column editor rebuilds the preview, so errors in
            // expressions show up immediately.
            await UpdatePreviewAsync();
        }

        #endregion

        #region Table preview event handlers

        /// <summary>
        /// Table preview Value expression button clicked
        /// </summary>
        private void repositoryItemButtonEditValueExpression_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the value expression editor receives the filter editor's source control, the
            // collection set up in UpdateFilterSourceControl, so it can offer the table's fields;
            // the text changes only when the dialog returns OK.
            var edit = sender as ButtonEdit;
            using (var frmExpression = new Lorsanix.Framework.Windows.Forms.FormExpressionEditor())
            {

                frmExpression.Expression = edit.Text;
                frmExpression.SourceControl = this.filterEditorControl.SourceControl;

                if (frmExpression.ShowDialog() == DialogResult.OK)
                {
                    edit.Text = frmExpression.Expression;
                }
            }

        }

        /// <summary>
        /// Table preview Name expression button clicked
        /// </summary>
        private void repositoryItemButtonEditNameExpression_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Unlike the value expression editor, this dialog gets no source control, so it edits
            // the name expression as plain text.
            var edit = sender as ButtonEdit;
            using (var frmExpression = new Lorsanix.Framework.Windows.Forms.FormExpressionEditor())
            {

                frmExpression.Expression = edit.Text;

                if (frmExpression.ShowDialog() == DialogResult.OK)
                {
                    edit.Text = frmExpression.Expression;
                }
            }
        }


        /// <summary>
        /// Table preview value format button clicked
        /// </summary>
        private void repositoryItemButtonEditFormat_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            var edit = sender as ButtonEdit;

            try
            {
                // The format dialog is seeded with the current text and writes back only on OK;
                // any exception while opening it is shown in an exception dialog.
                using (var frmFormat = new DevExpress.XtraReports.Design.XRFormatStringEditorForm(edit.Text, null, null))
                {
                    if (frmFormat.ShowDialog() == DialogResult.OK)
                    {
                        edit.Text = frmFormat.EditValue;
                    }
                }
            }
            catch (Exception ex)
            {

                ExceptionDialog.ShowException(ex);
            }
        }

        #endregion

    }
}
