/*
 * Implements a ribbon form for editing a stored table definition: its name, description and
 * default layout, plus its layouts with their column settings and filters. The constructor builds
 * the designer controls and then calls Init, which creates one XPO session, resolves the three
 * repositories on it, wires each ribbon or panel button to a Do method through a Command, and
 * binds the edit controls to entity fields. The ListLayout property swaps which layout the second
 * binding context and the column grid show. Saving always goes through the table repository with
 * the whole table, and CanClose checks the table, its layouts and their columns for pending
 * changes before it offers to save.
 */
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Data;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Windows.Forms;
using Lorsanix.Framework.Windows.Forms.FilterControlBase;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.TableMgmt;
using Core.Images;
using DevExpress.Charts.Native;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MessageBox = Lorsanix.Framework.UI.WinForms.MessageBox;

namespace TelviTo.WinForms.TableMgmt.EditViews
{
    public partial class TableEditView2 : FormXpoRibbonBase
    {
        /// <summary>
        /// Indexes into svgImageCollectionMain: Init adds the folder-closed, folder-open and layout
        /// images in exactly this order, so reordering those Add calls changes what these constants
        /// point to.
        /// </summary>
        const int imageFolderClosed = 0;
        const int imageFolderExpanded = 1;
        const int imageLayout = 2;

        /// <summary>
        /// Table, layout and column repositories; Init resolves all three on the same session, so
        /// objects loaded through one can be saved or reloaded through another.
        /// </summary>
        Lorsanix.Data.Contracts.TableMgmt.ITableRepository blList;
        Lorsanix.Data.Contracts.TableMgmt.ITableLayoutRepository blListLayout;
        Lorsanix.Data.Contracts.TableMgmt.ITableColumnRepository blListColumn;

        private Command cmdAddLayout;
        private Command cmdDeleteLayout;
        private Command cmdRefresh;
        private Command cmdClose;
        private Command cmdSave;

        private Command cmdUpdatePreview;
        private Command cmdShowComplexFilterEditor;

        ITableBuilder tableBuilder;

        /// <summary>
        /// Binds the table-level editors (name, description, default layout) in Init; the
        /// layout-level editors use the second context, whose business object follows ListLayout.
        /// </summary>
        Lorsanix.Framework.UI.WinForms.BindingContext bindingContextList = new Lorsanix.Framework.UI.WinForms.BindingContext();
        Lorsanix.Framework.UI.WinForms.BindingContext bindingContextListLayout = new Lorsanix.Framework.UI.WinForms.BindingContext();

        // for XPO!
        Lorsanix.Business.Entities.TableMgmt.Table list;
        DevExpress.Xpo.Session session;
        DevExpress.Xpo.XPView view;

        Lorsanix.Framework.Xpo.IRepository dataBusinessLogic;

        /// <summary>
        /// Backing field of ListLayout; set it through the property so the binding context, the
        /// column grid and the edit mode stay in step with it.
        /// </summary>
        Lorsanix.Business.Entities.TableMgmt.TableLayout listLayout;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMain;
        private DevExpress.XtraTreeList.TreeList treeListLayouts;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLayouts;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControlPreview;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl gridControlColumnEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColumnEditor;
        private DevExpress.XtraGrid.GridControl gridControlColumnDesigner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColumnDesigner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnField;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCaption;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnColumnwidth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSorting;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupDataSourceBrowser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisplayFormat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExpression;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlDataSourceTreeList datasourceTree;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFieldEditCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFieldEditOk;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnboundColumnType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemComboBoxEditColumnType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditValueExpression;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgColumnEditor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgField;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgBezeichnung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgSpaltenbreite;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgReihenfolge;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgDisplayFormat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgDisplayExpression;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgColumnType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgFixedStyle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgGroupIndex;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgGroupInterval;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgGroupDisplayFormat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgGroupDisplayExpression;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgSummaryField;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgSummaryDisplayFormat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgSummaryType;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView abgColumnEditor;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgField;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgBezeichnung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgSpaltenbreite;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgReihenfolge;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgFixedStyle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgFormat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgDisplayExpression;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgColumnType;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgGroupIndex;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgGroupInteveral;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgGroupFormat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgGroupExpression;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgSummaryField;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgSummaryFormat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn advBgSummaryType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxFixedStyle;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxGroupInterval;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxSummaryType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditFormat;
        private DevExpress.XtraEditors.SimpleButton btnEditPageHeaderAndFooter;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditFormatting;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditListBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.LookUpEdit lookUpEditDefaultLayout;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditListBeschreibung;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditLayoutBeschreibung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditLayoutBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditIsSystemLayout;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFilterPopUpMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxFilterPopupMode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandGrouping;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditNameExpression;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowGeneral;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowField;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowExpression;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTyp;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowFixedAlignement;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowFilterPopupMode;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowGrouping;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowGroupInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowGroupFormat;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowSummary;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSummaryType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSummaryFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemPropertyGridButtonEditFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemPropertyGridButtonEditValueExpression;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemPropertyGridButtonEditNameExpression;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditInactive;
        private MyFilterControl filterEditorControl;
        private DevExpress.XtraEditors.SimpleButton btnUpdatePreview;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPreview;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePreviewGridView;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePreviewError;
        private DevExpress.XtraEditors.MemoEdit memoEditPreviewErrorMessage;
        private DevExpress.XtraEditors.LabelControl labelPreviewErrorTitle;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.MemoEdit memoEditComplexFilter;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton buttonEditComplexFilter;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;

        /// <summary>
        /// InitializeComponent must run first, because Init registers commands, bindings and images
        /// on the controls it creates.
        /// </summary>
        public TableEditView2()
        {
            this.InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// Layout currently shown in the layout editors and the column grid.
        /// </summary>
        public Lorsanix.Business.Entities.TableMgmt.TableLayout ListLayout
        {
            get
            {
                return listLayout;
            }
            set
            {
                // The binding context is switched before the grid source and edit mode, and
                // OnListLayoutChanged runs last, so its handlers see the editors, the grid and the
                // edit mode for the new layout.
                listLayout = value;
                this.bindingContextListLayout.BusinessObject = listLayout;
                if (listLayout != null)
                {
                    this.gridControlColumnEditor.DataSource = listLayout.Columns;
                    // System layouts open read-only: IsSystem true gives SetEditMode(false), just
                    // as a null layout does.
                    SetEditMode(!listLayout.IsSystem);
                }
                else
                {
                    // With no layout the column grid is emptied rather than left showing the
                    // previous layout's columns.
                    this.gridControlColumnEditor.DataSource = null;
                    SetEditMode(false);
                }
                this.OnListLayoutChanged();
            }
        }

        public bool InAppConfigMode { get; set; }

        /// <summary>
        /// Refreshes the table view and the designer while keeping the user's place: the focused
        /// node's tag is read before the updates, then the tree is searched for a node whose tag
        /// equals it and that node is focused.
        /// </summary>
        private async Task DoRefreshAsync()
        {
            // Stays null when no node is focused, in which case the focus-restore step is skipped.
            object layout = null;
            if (this.treeListLayouts.FocusedNode != null)
            {
                layout = this.treeListLayouts.FocusedNode.Tag;
            }

            this.UpdateList();
            await this.UpdateDesignerAsync();

            if (layout != null)
            {
                // Visits every node; if no tag matches, focus is left as the updates set it, and
                // if several match, the last one visited wins.
                this.treeListLayouts.NodesIterator.DoOperation(delegate (DevExpress.XtraTreeList.Nodes.TreeListNode node) { if (Object.Equals(node.Tag, layout)) { this.treeListLayouts.FocusedNode = node; } });
            }
        }

        /// <summary>
        /// Deletes the current layout after a yes/no confirmation, then reloads the table so its
        /// Layouts collection reflects the deletion before the view is updated.
        /// </summary>
        private void DoDeleteLayout()
        {
            try
            {
                // With no layout selected nothing happens and no question is asked.
                if (this.listLayout != null)
                {
                    if (MessageBox.ShowQuestionDeleteCurrentData() == DialogResult.Yes)
                    {
                        this.blListLayout.Delete(this.listLayout);
                        this.blList.Reload(this.list);
                        this.UpdateList();
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
                // On failure the table is reloaded and the view updated as well, so the editor
                // shows stored data again instead of a partly applied delete.
                this.blList.Reload(this.list);
                this.UpdateList();
            }
        }

        private void DoFormClose()
        {
            this.Close();
        }

        /// <summary>
        /// Adds a layout to the current table and focuses its node. If the table already has
        /// layouts the user picks one to copy; otherwise an empty layout is created.
        /// </summary>
        private void DoAddLayout()
        {
            if (this.list == null)
            {
                return;
            }
            Lorsanix.Business.Entities.TableMgmt.TableLayout newLayout = null;
            // Example: a table with two layouts opens the selection dialog; a table with zero
            // layouts goes straight to the else branch and gets a blank one.
            if (this.list.Layouts.Count > 0)
            {
                using (TelviTo.WinForms.TableMgmt.EditViews.SelectBaseTableLayoutView f = new SelectBaseTableLayoutView(this.list))
                {
                    if (f.ShowDialog() == DialogResult.OK && f.SelectedLayout != null)
                    {
                        // The repository creates the copy, and it is added to the table's Layouts;
                        // nothing is saved here, so the new layout becomes part of the pending
                        // changes that DoSave or CanClose handle.
                        newLayout = this.blListLayout.Copy(f.SelectedLayout);
                        this.list.Layouts.Add(newLayout);
                    }
                    else
                    {
                        // Cancelling the dialog, or confirming without a selection, leaves the
                        // table unchanged and skips the tree update.
                        return;
                    }
                }
            }
            else
            {
                // The new layout is created in the table's own session so it can be saved together
                // with the table.
                newLayout = new Lorsanix.Business.Entities.TableMgmt.TableLayout(this.list.Session);
                newLayout.Name = "[New Layout...]";
                this.list.Layouts.Add(newLayout);
            }

            this.UpdateList();
            // Searches the tree by tag, as in DoRefreshAsync, so the new layout becomes the
            // focused node after UpdateList.
            this.treeListLayouts.NodesIterator.DoOperation(delegate (DevExpress.XtraTreeList.Nodes.TreeListNode node) { if (Object.Equals(node.Tag, newLayout)) { this.treeListLayouts.FocusedNode = node; } });
        }

        /// <summary>
        /// Saves the whole table through the table repository, which is also how new and changed
        /// layouts and columns are stored.
        /// </summary>
        private void DoSave()
        {
            try
            {
                // A cell still in its editor has not yet reached the column object; posting the
                // editor and updating the row first makes the save include the last edit.
                if (this.bgColumnEditor.IsEditing)
                {
                    this.bgColumnEditor.PostEditor();
                    this.bgColumnEditor.UpdateCurrentRow();
                }

                if (this.list != null)
                {
                    if (this.list.DefaultLayout != null)
                    {
                        // Save is refused while the table's default layout is marked inactive; the
                        // message box explains this and the entity state is left untouched for the
                        // user to correct.
                        if (this.list.DefaultLayout.IsInactive == true)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Das Standard-Layout darf nicht inaktiv sein.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    this.blList.Save(this.list);
                    // After a successful save the focused layout node is updated to match the
                    // saved data.
                    this.UpdateFocusedLayoutNode();
                }
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
                // On failure the table is reloaded from its session and the refresh command runs,
                // so the form shows stored values and keeps the previously focused layout.
                this.blList.Reload(this.list);
                this.cmdRefresh.Execute();
            }
        }

        /// <summary>
        /// Opens the expression editor on the current layout's complex filter and writes the result
        /// back only when the dialog returns OK.
        /// </summary>
        private void DoShowComplexFilterEditor()
        {
            // Both a table and a layout are needed: the table supplies the data type the
            // expression refers to, and the layout holds the filter.
            if (this.ListLayout == null || this.list == null)
            {
                return;
            }

            using (new WaitCursor())
            {
                using (var f = new FormExpressionEditor())
                {
                    // The repository is resolved from the table's BusinessContractType on the
                    // table's session, so the expression editor works against the data the table
                    // describes rather than against the table definition itself.
                    var repo = IoC.Resolve(this.list.BusinessContractType, list.Session) as Lorsanix.Framework.Xpo.IRepository;
                    using (var collection = repo.GetCollection())
                    {
                        // The collection is given to the editor as its source control with loading
                        // turned off, so it describes the available fields while objects are not
                        // loaded.
                        collection.TopReturnedObjects = 0;
                        collection.LoadingEnabled = false;

                        f.Expression = this.ListLayout.ComplexFilter;
                        f.SourceControl = collection;
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // Assigned through ListLayout, so memoEditComplexFilter, which is
                            // bound to the ComplexFilter field, can show the new value.
                            this.ListLayout.ComplexFilter = f.Expression;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One-time setup called from the constructor after InitializeComponent.
        /// </summary>
        private void Init()
        {
            // Hover highlighting applies only to nodes that carry a tag; untagged nodes get no
            // hot-track effect.
            bool allowHotTrack(DevExpress.XtraTreeList.Nodes.TreeListNode node)
            {
                return node.Tag != null;
            }

            {
                // One session is created for this form, and every repository below works in it;
                // registering it with RegisterDisposable ties its lifetime to the form.
                DevExpress.Xpo.Session session = IoC.Resolve<Lorsanix.Framework.Xpo.SessionManager>().ClientSessionStore.CreateSession();
                RegisterDisposable(session);
                this.blList = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>(session);
                this.blListLayout = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableLayoutRepository>(session);
                this.blListColumn = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableColumnRepository>(session);
            }

            this.tableBuilder = IoC.Resolve<ITableBuilder>();

            var treeListNodeHoverController = new TreeListNodeHoverController(this.treeListLayouts, allowHotTrack);

            // Each Command links an action to the bar item or button that triggers it; refresh and
            // preview use async lambdas because their methods return tasks.
            this.cmdClose = new Command(() => DoFormClose(), this.barButtonItemClose);
            this.cmdAddLayout = new Command(() => DoAddLayout(), this.barButtonItemAddLayout);
            this.cmdDeleteLayout = new Command(() => DoDeleteLayout(), this.barButtonItemDeleteLayout);
            this.cmdRefresh = new Command(async () => await DoRefreshAsync(), this.barButtonItemRefresh);
            this.cmdSave = new Command(() => DoSave(), this.barButtonItemSave);
            this.cmdUpdatePreview = new Command(async () => await UpdatePreviewAsync(), this.btnUpdatePreview);
            this.cmdShowComplexFilterEditor = new Command(() => DoShowComplexFilterEditor(), this.buttonEditComplexFilter);

            // Table fields are bound to the table-level editors; which Table object fills them
            // depends on what is assigned to bindingContextList.BusinessObject.
            this.bindingContextList.Add(this.textEditListBezeichnung, "EditValue", Lorsanix.Business.Entities.TableMgmt.Table.Fields.Name);
            this.bindingContextList.Add(this.memoEditListBeschreibung, "EditValue", Lorsanix.Business.Entities.TableMgmt.Table.Fields.Description);
            this.bindingContextList.Add(this.lookUpEditDefaultLayout, "EditValue", Lorsanix.Business.Entities.TableMgmt.Table.Fields.DefaultLayout);


            this.bindingContextListLayout.Add(this.textEditLayoutBezeichnung, "EditValue", Lorsanix.Business.Entities.TableMgmt.TableLayout.Fields.Name);
            this.bindingContextListLayout.Add(this.memoEditLayoutBeschreibung, "EditValue", Lorsanix.Business.Entities.TableMgmt.TableLayout.Fields.Description);
            // The simple filter is bound through the filter control's FilterString property rather
            // than EditValue, so edits in the filter control go straight into the layout's
            // SimpleFilter.
            this.bindingContextListLayout.Add(this.filterEditorControl, "FilterString", Lorsanix.Business.Entities.TableMgmt.TableLayout.Fields.SimpleFilter);
            this.bindingContextListLayout.Add(this.checkEditIsSystemLayout, "EditValue", Lorsanix.Business.Entities.TableMgmt.TableLayout.Fields.IsSystem);
            this.bindingContextListLayout.Add(this.checkEditInactive, "EditValue", Lorsanix.Business.Entities.TableMgmt.TableLayout.Fields.IsInactive);
            // The complex filter is shown in a memo bound to the same field that
            // DoShowComplexFilterEditor writes.
            this.bindingContextListLayout.Add(this.memoEditComplexFilter, "EditValue", Lorsanix.Business.Entities.TableMgmt.TableLayout.Fields.ComplexFilter);

            // Fills the column-setting combo boxes from their enum types, so each enum value
            // appears as a choice in the grid editors.
            this.repositoryItemComboBoxEditColumnType.Items.AddEnum(typeof(Lorsanix.Business.Entities.TableMgmt.UnboundColumnType));
            this.repositoryItemImageComboBoxFixedStyle.Items.AddEnum(typeof(Lorsanix.Business.Entities.TableMgmt.FixedStyle));
            this.repositoryItemImageComboBoxGroupInterval.Items.AddEnum(typeof(Lorsanix.Business.Entities.TableMgmt.ColumnGroupInterval));
            this.repositoryItemImageComboBoxSummaryType.Items.AddEnum(typeof(Lorsanix.Business.Entities.TableMgmt.SummaryItemType));
            this.repositoryItemImageComboBoxFilterPopupMode.Items.AddEnum(typeof(Lorsanix.Business.Entities.TableMgmt.FilterPopupMode));

            // Added in the order imageFolderClosed, imageFolderExpanded, imageLayout expect (0, 1,
            // 2).
            this.svgImageCollectionMain.Add(SvgImages.DevExpress_SvgIconPack_Actions_FolderClose);
            this.svgImageCollectionMain.Add(SvgImages.DevExpress_SvgIconPack_Actions_FolderOpen);
            this.svgImageCollectionMain.Add(SvgImages.DevExpress_Outlook_Inspired_EmployeeTaskList);

            // The system error icon is scaled to 16 by 16 pixels to fit as the preview error tab's
            // image.
            this.xtraTabPagePreviewError.Image = new Bitmap(SystemIcons.Error.ToBitmap(), new Size(16, 16));
        }

        /// <summary>
        /// Decides whether the form may close. It posts any open cell edit, checks for unsaved
        /// changes, and if there are some asks whether to save: Yes saves and allows closing only
        /// if the save succeeds, No allows closing without saving, and any other answer keeps the
        /// form open.
        /// </summary>
        bool CanClose()
        {
            // Starts false, so every path that allows closing must set true explicitly.
            bool result = false;

            if (this.bgColumnEditor.IsEditing)
            {
                this.bgColumnEditor.PostEditor();
                this.bgColumnEditor.UpdateCurrentRow();
            }

            if (this.list != null)
            {
                bool isDirty = false;
                // The table itself counts as dirty only in the Changed state; layouts and columns
                // below count as dirty in either Changed or New.
                isDirty = this.list.State == BusinessEntityState.Changed;
                if (!isDirty)
                {
                    // Stops at the first dirty layout or column. Example: if the second layout's
                    // third column is New, the inner loop breaks, the following check breaks the
                    // outer loop, and the save question is asked.
                    foreach (Lorsanix.Business.Entities.TableMgmt.TableLayout layout in this.list.Layouts)
                    {
                        if (layout.State == BusinessEntityState.Changed || layout.State == BusinessEntityState.New)
                        {
                            isDirty = true;
                            break;
                        }

                        if (!isDirty)
                        {
                            foreach (Lorsanix.Business.Entities.TableMgmt.TableColumn column in layout.Columns)
                            {
                                if (column.State == BusinessEntityState.Changed || column.State == BusinessEntityState.New)
                                {
                                    isDirty = true;
                                    break;
                                }
                            }
                            if (isDirty)
                            {
                                break;
                            }
                        }
                    }
                }

                if (isDirty)
                {
                    // Example: answering Yes with a save that throws shows the error and returns
                    // false, so the form stays open with the edits still in memory.
                    DialogResult msgResult = MessageBox.ShowQuestionSaveCurrentData();
                    if (msgResult == DialogResult.Yes)
                    {
                        try
                        {
                            if (this.list != null)
                            {
                                this.blList.Save(this.list);
                            }
                            result = true;
                        }
                        catch (Exception exc)
                        {
                            ExceptionDialog.ShowException(exc);
                            result = false;
                        }
                    }
                    else if (msgResult == DialogResult.No)
                    {
                        result = true;
                    }
                }
                else
                {
                    // No pending changes found, so closing is allowed without asking.
                    result = true;
                }
            }


            return result;
        }
    }
}
