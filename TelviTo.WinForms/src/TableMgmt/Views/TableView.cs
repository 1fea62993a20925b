/*
 * Shows the rows of a Table in a DevExpress grid whose loading, layouts and selection are handled
 * by an ITableController, either as a full list window (View) or as a picker dialog (Selection).
 * Setting List connects the controller to the grid and the layout picker and subscribes to
 * saved/deleted messages for the list's business type; each such message, a filter change or the
 * refresh button runs RefreshAsync. OnLoad turns a non-modal Selection form into View, restores
 * the window geometry stored for that mode and list, and does the first load. RefreshAsync saves
 * column sort/filter state and the focused row's key, reloads with the filter control's criteria,
 * then restores both. Setting ReportGropuId connects a report page group whose data source is
 * built from the selected rows' keys, while print, preview and export work on the grid itself.
 */
namespace TelviTo.WinForms.TableMgmt.Views
{
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.Xpo;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using GalaSoft.MvvmLight.Messaging;
    using GalaSoft.MvvmLight.Threading;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reactive.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Lorsanix.Business.Entities.ReportMgmt;
    using Lorsanix.Business.Entities.TableMgmt;
    using Lorsanix.Data.Contracts.ReportMgmt;
    using Lorsanix.Framework.UI;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI.WinForms;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using Lorsanix.Framework.Xpo;
    using TelviTo.Contracts;
    using TelviTo.Contracts.ReportMgmt;
    using TelviTo.Contracts.TableMgmt;

    public partial class TableView : FormXpoRibbonBase
    {
        /// <summary>
        /// Backing field for ReportGropuId; starts as Guid.Empty, so assigning Guid.Empty to a new
        /// form never calls RegisterReportGroup.
        /// </summary>
        private Guid reportGropuId;
        /// <summary>
        /// Disposed and cleared in Dispose when it is set.
        /// </summary>
        private Session session;
        /// <summary>
        /// One check editor shared by every Boolean column; it is reassigned after each data source
        /// change by ApplyRepositoryCheckEditToBooleanColumns.
        /// </summary>
        private RepositoryItemCheckEdit checkEditRepositoryItem;

        /// <summary>
        /// Each Command ties an action to the bar item in its array; these fields hold the only
        /// references to them in this class.
        /// </summary>
        private Command cmdRefresh;
        private Command cmdPrintPreview;
        private Command cmdPrint;

        /// <summary>
        /// Replaced by RegisterReportGroup, which disposes the previous one first; also disposed in
        /// Dispose.
        /// </summary>
        private IPrintReportPageGroupExtender reportGroupExtender;

        /// <summary>
        /// Makes the cleanup in Dispose run once, even if Dispose is called again.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Snapshot taken by SaveColumnsState before a reload and read back by RestoreColumnsState
        /// after it; entries are matched to columns by Tag.
        /// </summary>
        private List<ColumnState> columnStates = new List<ColumnState>();

        /// <summary>
        ///     Struktur zum Speichern von Column-Zustandsdaten.
        /// </summary>
        private class ColumnState
        {
            /// <summary>
            ///     Eindeutiger Tag.
            /// </summary>
            public object Tag { get; set; }

            /// <summary>
            ///     Sortier-Order.
            /// </summary>
            public int SortIndex { get; set; }
            /// <summary>
            /// Together with SortIndex this puts the column back at its place in a multi-column
            /// sort, e.g. SortIndex 1 with Descending makes it the second, descending sort key.
            /// </summary>
            public ColumnSortOrder SortOrder { get; set; }

            /// <summary>
            ///     Filter-Information.
            /// </summary>
            public string FilterString { get; set; }
            /// <summary>
            /// These three and FilterString are exactly the four arguments given back to the
            /// ColumnFilterInfo constructor on restore.
            /// </summary>
            public string FilterDisplayText { get; set; }
            public object FilterValue { get; set; }
            public ColumnFilterType FilterType { get; set; }
        }

        /// <summary>
        ///     Konstruktor.
        /// </summary>
        public TableView()
        {
            // Must run before Init, because Init configures controls that InitializeComponent
            // creates.
            InitializeComponent();

            // In the designer Init is skipped, so no controller, commands or check editor exist
            // there.
            if (this.DesignMode) return;

            this.Init();
        }


        /// <summary>
        /// Wird für die Verwaltung der Listen-Layouts benötigt.
        /// </summary>
        internal ITableController ListLayoutController { get; private set; }

        /// <summary>
        /// Gibt die Liste zurück oder legt diese fest, die im Dialog angezeigt werden soll.
        /// </summary>
        public Table List
        {
            // Returns the table last assigned; null until List is set, in which case OnLoad loads
            // nothing.
            get
            {
                return this.list;
            }

            set
            {
                // The field is stored first because SubscribeBusinessObjectChangedMessages reads
                // it back through the List getter.
                this.list = value;
                // Each assignment calls Connect again with the new table, the grid view and the
                // layout bar item; Filter and Sorting must already be on the controller by now to
                // affect the load.
                ListLayoutController.Connect(this.list, this.gridViewSelection, this.barEditItemLayout, Guid.Empty);

                // Replaces any earlier message registrations with ones for the new table's
                // business type.
                this.SubscribeBusinessObjectChangedMessages();
            }
        }
        Table list;

        /// <summary>
        /// Optional die Sortierung, die zum Laden der Liste verwendet werden soll.
        /// </summary>
        public SortingCollection Sorting
        {
            get
            {
                // Delegates to the controller, which exists from the constructor on; set it before
                // the form loads, since OnLoad starts the first load.
                return this.ListLayoutController.InitialSorting;
            }
            set
            {
                this.ListLayoutController.InitialSorting = value;
            }
        }

        /// <summary>
        /// Optional den Filter, der zum Laden der Liste verwendet werden soll.
        /// </summary>
        public CriteriaOperator Filter
        {
            get
            {
                // Same delegation as Sorting; RefreshAsync does not use this value but passes the
                // filter control's criteria instead.
                return this.ListLayoutController.InitialFilter;
            }
            set
            {
                this.ListLayoutController.InitialFilter = value;
            }
        }

        /// <summary>
        /// Property paths passed to XPCollection.PreFetch for report data; null or empty skips
        /// prefetching.
        /// </summary>
        public IEnumerable<string> PrefetchReportDatasource { get; set; }

        /// <summary>
        /// Gibt die Command zurück oder legt diese fest, die für das Initialisieren und Anzeigen der BusinessEntity-Erfasssung verwendet wird.
        /// </summary>
        public IShowEditViewCommand ShowEditViewCommand { get; set; }

        /// <summary>
        ///     Gibt an, ob die PageGroup Export sichtbar ist.
        /// </summary>
        public bool ShowExportPageGroup
        {
            get
            {
                // UpdateListMode sets this group's visibility on every mode change, so a value set
                // before TableDisplayMode is changed is overwritten.
                return this.ribbonPageGroupExport.Visible;
            }

            set
            {
                this.ribbonPageGroupExport.Visible = value;
            }
        }

        /// <summary>
        ///     Gibt an, ob die Liste als eigenständige Auswahl-Liste verwendet wird oder ob es sich um
        ///     den reinen Listen-Viewer handelt.
        /// </summary>
        [DefaultValue(TableMode.Selection)]
        public TableMode TableDisplayMode
        {
            get
            {
                return this.tableDisplayMode;
            }

            // The setter reapplies UpdateListMode on every assignment, even when the value is
            // unchanged.
            set
            {
                this.tableDisplayMode = value;
                this.UpdateListMode();
            }
        }
        private TableMode tableDisplayMode;

        public string GridViewCaption
        {
            get
            {
                return this.gridViewSelection.ViewCaption;
            }
            set
            {
                // The caption row shows only for text with visible characters; null, "" or "   "
                // hides it.
                this.gridViewSelection.ViewCaption = value;
                this.gridViewSelection.OptionsView.ShowViewCaption = !String.IsNullOrWhiteSpace(value);
            }
        }

        public Guid ReportGropuId
        {
            get
            {
                return this.reportGropuId;
            }
            set
            {
                // Only a changed id re-registers, so repeating the same id keeps the current
                // extender.
                if (this.reportGropuId != value)
                {
                    this.reportGropuId = value;

                    this.RegisterReportGroup();
                }
            }
        }

        private ITableFilter filterControl;

        public ITableFilter FilterControl
        {
            get
            {
                // Null unless a filter control was assigned; RefreshAsync reads its Filter on each
                // reload.
                return filterControl;
            }
            set
            {
                // Each assignment runs DisplayFilterControl, which docks the control into the
                // filter panel and adds new subscriptions to its events.
                filterControl = value;

                this.DisplayFilterControl();
            }
        }

        /// <summary>
        /// Called once from the constructor outside the designer; it sets the picker mode, creates
        /// the layout controller and check editor, binds the commands and prepares the filter
        /// tooltip.
        /// </summary>
        private void Init()
        {
            // Starts in picker layout; OnLoad switches to View when the form is not shown modally.
            this.TableDisplayMode = TableMode.Selection;

            // Hooked here, not in RegisterEvents, so layout changes are tracked from construction
            // on.
            this.barEditItemLayout.EditValueChanged += this.barEditItemLayout_EditValueChanged;

            // Created before any property that delegates to it (List, Sorting, Filter) can be set,
            // which is why Create can assign those in its initializer.
            this.ListLayoutController = new TableController();
            this.ListLayoutController.SetDefaultAppearanceAndBehavior(this.gridViewSelection, null);
            // Registered with the form's disposables so its lifetime ends with the form.
            this.RegisterDisposable(this.ListLayoutController);

            this.checkEditRepositoryItem = new RepositoryItemCheckEdit();
            this.gridControlSelection.RepositoryItems.Add(this.checkEditRepositoryItem);
            // Exports take the cell value rather than the "x" display text.
            this.checkEditRepositoryItem.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            // Null values show grayed; together with the blank texts below, only true shows
            // visible text ("x").
            this.checkEditRepositoryItem.NullStyle = StyleIndeterminate.Grayed;
            this.checkEditRepositoryItem.DisplayValueChecked = "x";
            this.checkEditRepositoryItem.DisplayValueGrayed = " ";
            this.checkEditRepositoryItem.DisplayValueUnchecked = " ";

            // The async lambda starts RefreshAsync; its errors are handled inside RefreshAsync,
            // which logs them.
            this.cmdRefresh = new Command(async () => await this.RefreshAsync(), new BarItem[] { this.barButtonItemRefresh });
            this.cmdPrintPreview = new Command(this.DoPrintPreview, new BarItem[] { this.barButtonItemPrintPreview });
            this.cmdPrint = new Command(this.DoPrint, new BarItem[] { this.barButtonItemPrintDirect });

            this.barEditItemLayout.Caption = "Layout";
            this.barEditItemLayout.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Puts the layout picker on the standalone bar, which UpdateListMode shows only in
            // Selection mode where the ribbon is collapsed.
            this.bar1.AddItem(this.barEditItemLayout);

            // Hides the filter panel until a FilterControl is assigned and visible.
            this.splitContainerControlFilter.PanelVisibility = SplitPanelVisibility.Panel2;

            this.filterInfoToolTipTitleItem.Text = "Filter";
            this.filterInfoToolTipItem.LeftIndent = 6;
            this.filterInfoSuperToolTip.Items.Add(this.filterInfoToolTipTitleItem);
            this.filterInfoSuperToolTip.Items.Add(this.filterInfoToolTipItem);
            // The filter label trims long text with an ellipsis, so UpdateInfo also puts the full
            // filter text into this tooltip.
            this.labelFilterInfo.SuperTip = this.filterInfoSuperToolTip;
        }

        /// <summary>
        /// async void: the form finishes loading while the first load is still running; the
        /// controller's Loaded event then updates the info labels.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode) return;

            // Without a List nothing is loaded and the grid stays empty.
            if (List == null) return;

            // A picker's choice is only read back from a dialog; a list opened as a window (menu,
            // start page) is the full list with its ribbon, export and print.
            if (!this.Modal && this.TableDisplayMode == TableMode.Selection) this.TableDisplayMode = TableMode.View;

            // Runs after the mode is final, because the settings dictionaries used are chosen by
            // mode.
            this.RestoreWindowPositionAndSize();

            this.ribbon.ApplicationDocumentCaption = List.Name;

            // Passes no criteria here; later reloads in RefreshAsync pass the filter control's
            // criteria instead.
            await this.ListLayoutController.LoadAsync(null);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // Stores geometry while List and mode are still set, so it goes to the dictionaries
            // for this list and mode.
            this.StoreWindowPositionAndSize();

            // Drops the message registrations, so later saves or deletes no longer try to refresh
            // a closed form.
            Messenger.Default.Unregister(this);
        }

        public override string Id
        {
            get
            {
                // The list's id is appended in upper case in parentheses, e.g. base id "A" with
                // list id 0f1e... gives "A(0F1E...)"; without a List the base id stays unchanged.
                string result = base.Id;

                if (this.List != null)
                {
                    result += $"({this.List.Id.ToString().ToUpper()})";
                }

                return result;
            }
        }

        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            // Each handler attached here is detached in UnregisterEvents.
            this.gridViewSelection.DoubleClick += this.gridViewSelection_DoubleClick;
            this.gridViewSelection.DataSourceChanged += this.gridViewSelection_DataSourceChanged;
            this.gridViewSelection.SelectionChanged += this.gridViewSelection_SelectionChanged;
            this.ListLayoutController.Loaded += this.ListLayoutController_Loaded;

            this.barButtonItemShowFilterEditor.ItemClick += this.barButtonItemShowFilterEditor_ItemClick;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            this.gridViewSelection.DoubleClick -= this.gridViewSelection_DoubleClick;
            this.gridViewSelection.DataSourceChanged -= this.gridViewSelection_DataSourceChanged;
            this.gridViewSelection.SelectionChanged -= this.gridViewSelection_SelectionChanged;
            this.ListLayoutController.Loaded -= this.ListLayoutController_Loaded;

            this.barButtonItemShowFilterEditor.ItemClick -= this.barButtonItemShowFilterEditor_ItemClick;
        }


        private void ListLayoutController_Loaded(object sender, EventArgs e)
        {
            // Refreshes the counts and filter text after every load, the first one included.
            this.UpdateInfo();
        }

        public static TableView Create(Lorsanix.Business.Entities.TableMgmt.Table list)
        {
            // All overloads pass null for what they omit and end in the four-argument Create.
            return Create(list, null, null);
        }

        public static TableView Create(Lorsanix.Business.Entities.TableMgmt.Table list, CriteriaOperator filter)
        {
            return Create(list, null, filter);
        }

        public static TableView Create(Lorsanix.Business.Entities.TableMgmt.Table list, SortingCollection sorting)
        {
            return Create(list, sorting, null);
        }

        public static TableView Create(Lorsanix.Business.Entities.TableMgmt.Table list, SortingCollection sorting, CriteriaOperator filter)
        {
            // Initializer members run in the written order, so Filter and Sorting reach the
            // controller before List's setter calls Connect.
            return new TableView
            {
                Filter = filter,
                Sorting = sorting,
                List = list,
            };
        }

        /// <summary>
        /// Setzt das angegebene Objekt als selektiertes Objekt.
        /// </summary>
        /// <param name="xpoBusinessObjectBase"></param>
        public void SetSelectedObject(BusinessEntity xpoBusinessObjectBase)
        {
            // A null entity leaves the selection unchanged.
            if (xpoBusinessObjectBase == null) return;

            this.gridControlSelection.ForceInitialize();

            // Only the key is used; the row is found by SetSelectedObjectByKey.
            Object key = xpoBusinessObjectBase.GetKeyValue();

            this.SetSelectedObjectByKey(key);
        }

        /// <summary>
        /// Setzt das Objekt mit dem angegebenen Schlüssel als selektiertes Objekt.
        /// </summary>
        /// <param name="key"></param>
        public void SetSelectedObjectByKey(Object key)
        {
            // A null key leaves the selection unchanged.
            if (key == null) return;

            // Makes the grid initialize its data before the row count is read.
            this.gridControlSelection.ForceInitialize();

            // Linear scan over all data rows comparing keys with Equals; the first match wins and,
            // with no match, nothing changes. The loop index is used as the row handle for every
            // call below.
            for (int index = 0; index < this.gridViewSelection.DataRowCount; index++)
            {
                ViewRecord record = this.gridViewSelection.GetRow(index) as ViewRecord;

                if (record.GetKeyValue().Equals(key))
                {
                    // With multi-select the other selected rows are cleared so only the match
                    // stays selected; otherwise the match becomes the focused row.
                    if (this.gridViewSelection.OptionsSelection.MultiSelect)
                    {
                        this.gridViewSelection.ClearSelection();
                        this.gridViewSelection.SelectRow(index);
                    }
                    else
                    {
                        this.gridViewSelection.FocusedRowHandle = index;
                    }

                    // Scrolls the match into view in both cases.
                    this.gridViewSelection.MakeRowVisible(index);
                    break;
                }
            }
        }

        /// <summary>
        /// Gibt das aktuell selektierte Business-Objekt in einer XPView-Darstellung zurück.
        /// </summary>
        /// <returns></returns>
        public BusinessEntity GetSelectedObject()
        {
            // The controller works out the selection from the grid it was connected to in List's
            // setter.
            return this.ListLayoutController.GetSelectedObject();
        }

        /// <summary>
        /// Gibt die Ids der aktuell selektierten Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<object> GetSelectedObjectIds()
        {
            return this.ListLayoutController.GetSelectedObjectIds();
        }

        /// <summary>
        /// Gibt an oder legt fest, ob mehrere Datensätze gleichzeitig ausgewählt werden dürfen.
        /// </summary>
        public bool AllowMultipleSelection
        {
            get
            {
                // Also set by UpdateListMode: true in View, false in Selection.
                return this.gridViewSelection.OptionsSelection.MultiSelect;
            }
            set
            {
                this.gridViewSelection.OptionsSelection.MultiSelect = value;
            }
        }

        private void barEditItemLayout_EditValueChanged(object sender, EventArgs e)
        {
            // The layout picker appears only when there are at least two layouts to choose from.
            // In Selection mode the whole standalone bar is hidden as well, since the picker is its
            // only content.
            bool multipleLayouts = this.HasMultipleLayouts();

            this.barEditItemLayout.Visibility = multipleLayouts ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Nothing here makes the standalone bar visible again; only UpdateListMode in
            // Selection mode does.
            if (multipleLayouts == false && this.TableDisplayMode == TableMode.Selection)
            {
                this.standaloneBarDockControl1.Visible = false;
            }
        }

        /// <summary>
        /// True only when the layout editor is a RepositoryItemLookUpEdit whose DataSource is an
        /// ICollection with more than one entry; a null editor, another editor type, a
        /// non-collection source or a single layout all give false.
        /// </summary>
        private bool HasMultipleLayouts()
        {
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = this.barEditItemLayout.Edit as RepositoryItemLookUpEdit;

            if (repositoryItemLookUpEdit == null) return false;

            ICollection layouts = repositoryItemLookUpEdit.DataSource as ICollection;

            if (layouts == null) return false;

            return layouts.Count > 1;
        }

        private void RegisterReportGroup()
        {
            // The previous extender is disposed before a new group is looked up, so an unknown id
            // leaves no working extender.
            if (this.reportGroupExtender != null)
            {
                this.reportGroupExtender.Dispose();
            }

            // An id with no ReportGroup ends here and connects nothing.
            ReportGroup group = IoC.Resolve<IReportCategoryRepository>().Get(this.ReportGropuId);

            if (group == null)
            {
                return;
            }

            //die list live preview nachricht soll erst empfangen werden,
            //wenn die aktion UIFloatingPanelShowAction ausgeführt wurde.
            //DX UIFloatingPanel sendet während des Aufbaus auch selection changed nachrichten?
            var listLivePreviewObservable = Observable
                .FromEventPattern(this.gridViewSelection, "SelectionChanged")
                .Select(x => LivePreviewActionTypeEvent.CurrentObjectChanged);

            // A new extender is resolved on each registration.
            this.reportGroupExtender = IoC.Resolve<IPrintReportPageGroupExtender>();

            // The extender gets the hidden Report group, the data source callback, the group, the
            // list's contract type (null without a List), the content split container whose second
            // panel is captioned "Live-Vorschau", and the selection events.
            this.reportGroupExtender.Connect(
                this.ribbonPageGroupReport,
                this.GetReportDataSource,
                new[] { group },
                this.List?.BusinessContractType,
                this.splitContainerContent,
                listLivePreviewObservable);
        }

        /// <summary>
        /// Called by the extender for a report; it returns an XPCollection of the selected objects,
        /// built in the session and class of the first selected ViewRecord.
        /// </summary>
        private object GetReportDataSource(Report report)
        {
            // Deferred query over the selected row handles, keeping only rows that are
            // ViewRecords; it is enumerated again by each call below.
            var selection = (from x in this.gridViewSelection.GetSelectedRows()
                             select this.gridViewSelection.GetRow(x)).OfType<ViewRecord>();

            if (selection != null)
            {
                // Keys of all selected records, e.g. 5, 8 and 9 give the criteria KeyProperty In
                // (5, 8, 9).
                List<Object> ids = selection.Select(x => x.GetKeyValue()).ToList();

                ViewRecord rec = selection.FirstOrDefault();

                if (rec != null)
                {
                    XPCollection xpDataSource = new XPCollection(rec.View.Session, rec.View.ObjectClassInfo)
                    {
                        Criteria = new InOperator(rec.View.ObjectClassInfo.KeyProperty.Name, ids),
                    };

                    // Prefetches the given property paths so the report can read them from the
                    // loaded objects.
                    if (this.PrefetchReportDatasource != null && this.PrefetchReportDatasource.Any())
                    {
                        xpDataSource.PreFetch(this.PrefetchReportDatasource.ToArray());
                    }

                    return xpDataSource;
                }

            }

            // Reached when no ViewRecord is selected; the report then gets the empty sequence.
            return selection;
        }

        private void SubscribeBusinessObjectChangedMessages()
        {
            // Clears all earlier registrations of this form so repeated List assignments do not
            // stack handlers.
            Messenger.Default.Unregister(this);

            if (this.List == null) return;

            // The repository resolved for the contract type supplies the persistent class type
            // used as the message token, so only messages sent with that token reach this form.
            Type type = (IoC.Resolve(List.BusinessContractType) as IRepository).ClassInfo.ClassType;

            Messenger.Default.Register<BusinessEntityDeletedMessage>(this, type, this.OnBusinessObjectDeleted);
            Messenger.Default.Register<BusinessEntitySavedMessage>(this, type, this.OnBusinessObjectSaved);
        }

        /// <summary>
        /// Runs after every data source change, because columns may be recreated with their default
        /// editors.
        /// </summary>
        private void gridViewSelection_DataSourceChanged(object sender, EventArgs e)
        {
            this.ApplyRepositoryCheckEditToBooleanColumns();
        }

        private void ApplyRepositoryCheckEditToBooleanColumns()
        {

            foreach (GridColumn column in this.gridViewSelection.Columns)
            {
                // Matches only the exact Boolean type; a column typed Nullable<bool> keeps its own
                // editor.
                if (column.ColumnType == typeof(Boolean))
                {
                    column.ColumnEdit = this.checkEditRepositoryItem;
                }
            }
        }

        /// <summary>
        /// View is the full list window: ribbon enabled, export and print offered,
        /// multi-select allowed. Selection is a picker dialog: ribbon collapsed and disabled, OK and
        /// Cancel buttons visible, single selection, no group panel.
        /// </summary>
        private void UpdateListMode()
        {
            if (this.TableDisplayMode == TableMode.View)
            {
                // In View the layout picker's standalone bar is hidden; the ribbon holds the table
                // commands instead.
                this.standaloneBarDockControl1.Visible = false;

                this.ribbon.Enabled = true;

                this.ribbonPageGroupTable.Visible = true;
                this.ribbonPageGroupExport.Visible = true;
                this.ribbonPageGroupForm.Visible = true;

                this.tableLayoutPanel1.Visible = false;

                this.barSubItemExport.Visibility = BarItemVisibility.Always;
                this.barSubItemPrint.Visibility = BarItemVisibility.Always;

                this.ribbon.Minimized = false;
                this.ribbon.ApplicationCaption = "Liste";
                this.ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Default;

                // View turns multi-select on but does not reset ShowGroupPanel, which Selection
                // turns off.
                this.AllowMultipleSelection = true;
            }
            else if (this.TableDisplayMode == TableMode.Selection)
            {
                this.standaloneBarDockControl1.Visible = true;

                // The ribbon is disabled and minimized in Selection, so its print and export
                // commands cannot be reached there.
                this.ribbon.Enabled = false;

                this.ribbonPageGroupTable.Visible = false;
                this.ribbonPageGroupExport.Visible = false;
                this.ribbonPageGroupForm.Visible = false;

                // Shows the OK and Cancel row, whose buttons the designer made the form's accept
                // and cancel buttons.
                this.tableLayoutPanel1.Visible = true;

                this.barSubItemExport.Visibility = BarItemVisibility.Never;
                this.barSubItemPrint.Visibility = BarItemVisibility.Never;

                this.ribbon.Minimized = true;
                this.ribbon.ApplicationCaption = "Auswahl";
                this.ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;

                this.gridViewSelection.OptionsSelection.MultiSelect = false;
                this.gridViewSelection.OptionsView.ShowGroupPanel = false;
            }
        }

        /// <summary>
        ///     Restores window position and size.
        /// </summary>
        private void RestoreWindowPositionAndSize()
        {
            // Positions and sizes are kept per list id, in separate dictionaries for picker and
            // list window.
            Guid guid = this.List.Id;
            Dictionary<Guid, Point> points = null;
            Dictionary<Guid, Size> sizes = null;

            if (this.TableDisplayMode == TableMode.Selection)
            {
                points = TelviTo.WinForms.Properties.Settings.Default.ListFormSelectionPositions;
                sizes = TelviTo.WinForms.Properties.Settings.Default.ListFormSelectionSizes;
            }
            else if (this.TableDisplayMode == TableMode.View)
            {
                points = TelviTo.WinForms.Properties.Settings.Default.ListFormPositions;
                sizes = TelviTo.WinForms.Properties.Settings.Default.ListFormSizes;
            }

            // An id without a stored entry keeps the designer's location or size.
            if (points.ContainsKey(guid))
            {
                this.Location = points[guid];
            }

            if (sizes.ContainsKey(guid))
            {
                this.Size = sizes[guid];
            }
        }

        /// <summary>
        ///     Speichert: Position und Grösse des Fensters
        /// </summary>
        private void StoreWindowPositionAndSize()
        {
            // Only normal-state bounds are stored, so a maximized or minimized window keeps the
            // last normal values; without a List nothing is stored.
            if (this.WindowState == FormWindowState.Maximized || WindowState == FormWindowState.Minimized || this.List == null) return;

            Guid guid = this.List.Id;
            Point position = this.Location;
            Size size = this.Size;

            Dictionary<Guid, Point> points = null;
            Dictionary<Guid, Size> sizes = null;

            if (this.TableDisplayMode == TableMode.Selection)
            {
                points = TelviTo.WinForms.Properties.Settings.Default.ListFormSelectionPositions;
                sizes = TelviTo.WinForms.Properties.Settings.Default.ListFormSelectionSizes;
            }
            else if (this.TableDisplayMode == TableMode.View)
            {
                points = TelviTo.WinForms.Properties.Settings.Default.ListFormPositions;
                sizes = TelviTo.WinForms.Properties.Settings.Default.ListFormSizes;
            }

            // Adds the entry on the first close of this list and overwrites it afterwards.
            if (points.ContainsKey(guid))
            {
                points[guid] = position;
            }
            else
            {
                points.Add(guid, position);
            }

            if (sizes.ContainsKey(guid))
            {
                sizes[guid] = size;
            }
            else
            {
                sizes.Add(guid, size);
            }
        }

        /// <summary>
        /// Opens the edit view for the row under a double click in View mode.
        /// </summary>
        private void ShowEditor(int rowHandle)
        {
            try
            {
                // The finally block resets the cursor even when one of the early returns below is
                // taken.
                this.Cursor = Cursors.WaitCursor;

                ViewRecord record = this.gridViewSelection.GetRow(rowHandle) as ViewRecord;

                // Rows that are not ViewRecords, and a missing command, open nothing.
                if (record == null) return;

                if (this.ShowEditViewCommand == null) return;

                // The command receives the row's key before it runs.
                this.ShowEditViewCommand.InitialBusinessEntityId = record.GetKeyValue();

                this.ShowEditViewCommand.Execute();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void OnBusinessObjectDeleted(BusinessEntityDeletedMessage message)
        {
            // Marshals the reload onto the UI thread, since the grid may only be touched there.
            DispatcherHelper.CheckBeginInvokeOnUI(async () => await this.RefreshAsync());
        }

        private void OnBusinessObjectSaved(BusinessEntitySavedMessage message)
        {
            // Saves and deletes of this type both lead to the same full reload.
            DispatcherHelper.CheckBeginInvokeOnUI(async () => await this.RefreshAsync());
        }

        private void UpdateInfo()
        {
            // Loaded, total and selected counts use the "#,##0" pattern, so 12345 shows with the
            // current culture's group separator between 12 and 345.
            this.labelInfo.Text = string.Format(
                "<b>Geladene Datensätze: </b> {0:#,##0}   |   <b>Total: </b> {1:#,##0}   |   <b>Selektiert: </b> {2:#,##0}",
                this.ListLayoutController.RecordCount,
                this.ListLayoutController.TotalDatabaseRecordCount,
                this.ListLayoutController.SelectedRecordCount);

            // No filter shows "-"; otherwise the criteria text goes both to the label and to its
            // tooltip.
            string filterString = this.ListLayoutController.Filter == null ? "-" : this.ListLayoutController.Filter.LegacyToString();
            this.labelFilterInfo.Text = $"<b>Filter:</b> {filterString}";
            this.filterInfoToolTipItem.Text = filterString;
        }

        private void DisplayFilterControl()
        {
            // A filter that is not a Control cannot be docked; the panel stays hidden but the
            // subscriptions below are still made.
            Control control = this.filterControl as Control;

            if (control == null)
            {
                this.splitContainerControlFilter.PanelVisibility = SplitPanelVisibility.Panel2;
            }
            else
            {
                // The control fills the first filter panel and both panels become visible.
                this.splitContainerControlFilter.Panel1.Controls.Add(control);
                control.Dock = DockStyle.Fill;
                this.splitContainerControlFilter.PanelVisibility = SplitPanelVisibility.Both;
            }

            if (this.filterControl != null)
            {
                // A refresh runs only after half a second without another FilterChanged, e.g.
                // three changes 0.2 s apart cause one reload; ObserveOn(this) runs it on the
                // form's thread.
                this.RegisterDisposable(
                    Observable
                        .FromEventPattern<CriteriaOperator>(
                            h => this.filterControl.FilterChanged += h,
                            h => this.filterControl.FilterChanged -= h)
                        .Throttle(TimeSpan.FromSeconds(0.5))
                        .ObserveOn(this)
                        .Subscribe(async x => await this.RefreshAsync()));

                // Follows the filter control's IsVisible, hiding the filter panel when it turns
                // invisible and showing it again when visible.
                this.RegisterDisposable(
                    Observable
                        .FromEventPattern(
                            h => this.filterControl.IsVisibleChanged += h,
                            h => this.filterControl.IsVisibleChanged -= h)
                        .Select(x => this.filterControl.IsVisible)
                        .ObserveOn(this)
                        .Subscribe(isVisible => this.splitContainerControlFilter.PanelVisibility = isVisible ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel2));
            }
        }

        /// <summary>
        ///     Save columns states into columnStates.
        /// </summary>
        private void SaveColumnsState()
        {
            // Cleared first so the snapshot holds only the current columns.
            this.columnStates.Clear();

            // Only columns with a Tag are saved, since the Tag is the key used to find them after
            // a reload.
            var cols = this.gridViewSelection.Columns
            .Where((c) => c.Tag != null)
            .Select((c) => new ColumnState
            {
                Tag = c.Tag,
                SortIndex = c.SortIndex,
                SortOrder = c.SortOrder,
                FilterString = c.FilterInfo.FilterString,
                FilterDisplayText = c.FilterInfo.DisplayText,
                FilterType = c.FilterInfo.Type,
                FilterValue = c.FilterInfo.Value
            });

            // AddRange runs the deferred query now, before the reload can replace the columns.
            this.columnStates.AddRange(cols);
        }

        /// <summary>
        ///     Restores column states from saved column states.
        /// </summary>
        private void RestoreColumnsState()
        {
            // If no saved values then abort.
            if (this.columnStates.Any() == false) return;

            // BeginUpdate and EndUpdate batch the changes into one refresh; finally ends the
            // update even if a step throws.
            try
            {
                this.gridViewSelection.BeginUpdate();

                // Prepare hash with columns for faster access.
                Dictionary<object, GridColumn> cols = this.gridViewSelection.Columns
                    .Where((x) => x.Tag != null)
                    .ToDictionary((x) => x.Tag);

                // Retrieve column state from saved states.
                foreach (ColumnState state in this.columnStates)
                {
                    // Saved states whose column no longer exists after the reload are skipped.
                    if (cols.ContainsKey(state.Tag))
                    {
                        GridColumn col = cols[state.Tag];
                        col.SortIndex = state.SortIndex;
                        col.SortOrder = state.SortOrder;
                        col.FilterInfo = new ColumnFilterInfo(state.FilterString, state.FilterDisplayText, state.FilterValue, state.FilterType);
                    }
                }
            }
            finally
            {
                this.gridViewSelection.EndUpdate();
            }
        }

        /// <summary>
        /// Builds a print link for the grid on A4 landscape, used by preview and direct print.
        /// </summary>
        private PrintableComponentLink CreatePrintableComponentLink()
        {
            PrintableComponentLink pcl = new PrintableComponentLink(new PrintingSystem())
            {
                Component = this.gridControlSelection,
                PaperKind = System.Drawing.Printing.PaperKind.A4,
                Landscape = true
            };

            pcl.Margins.Left = 50;
            pcl.Margins.Top = 60;
            pcl.Margins.Right = 50;
            pcl.Margins.Bottom = 50;

            // The selected layout's header/footer text is written to a UTF-8 memory stream and
            // loaded into the link; an empty text keeps the default header and footer.
            if (String.IsNullOrEmpty(this.ListLayoutController.SelectedLayout.HeaderFooterText) == false)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    using (StreamWriter writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
                    {
                        writer.Write(this.ListLayoutController.SelectedLayout.HeaderFooterText);
                        writer.Flush();
                        // Rewinds after writing, so restoring reads from the start of the stream.
                        stream.Seek(0, SeekOrigin.Begin);

                        pcl.RestorePageHeaderFooterFromStream(stream);
                    }
                }
            }

            return pcl;
        }

        private async Task RefreshAsync()
        {
            // Without a controller or a selected layout there is nothing to reload.
            if (this.ListLayoutController == null || this.ListLayoutController.SelectedLayout == null) return;

            try
            {
                using (new WaitCursor())
                {
                    // Must run before the load, which may rebuild the columns and their sort and
                    // filter.
                    this.SaveColumnsState();

                    Object focusedRowKey = null;

                    // The key, not the row object, is kept so the row can be found again among the
                    // reloaded rows.
                    ViewRecord rec = this.gridViewSelection.GetFocusedRow() as ViewRecord;

                    if (rec != null)
                    {
                        focusedRowKey = rec.GetKeyValue();
                    }

                    // With no filter control the controller loads with null criteria.
                    CriteriaOperator filter = null;
                    if (this.FilterControl != null)
                    {
                        filter = this.FilterControl.Filter;
                    }

                    await this.ListLayoutController.LoadAsync(filter);

                    this.RestoreColumnsState();

                    // Refocuses the earlier row by key; if it is gone after the reload, the
                    // selection stays as the load left it.
                    if (focusedRowKey != null)
                    {
                        this.SetSelectedObjectByKey(focusedRowKey);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the user sees no message.
                this.Log().Error("Error while refreshing table view.", ex);
            }
        }

        private void DoPrintPreview()
        {
            using (new WaitCursor())
            {
                // A new link and printing system are made on each preview.
                PrintableComponentLink pcl = this.CreatePrintableComponentLink();

                using (TablePrintView formTableListPrintView = new TablePrintView())
                {
                    // The document is built when the preview form loads, so it appears inside that
                    // form.
                    EventHandler createDocument = (s, e) => pcl.CreateDocument();

                    formTableListPrintView.ApplicationDocumentCaption = this.Ribbon.ApplicationDocumentCaption;
                    formTableListPrintView.Load += createDocument;
                    formTableListPrintView.PrintingControl.PrintingSystem = pcl.PrintingSystem;

                    formTableListPrintView.ShowDialog();

                    // Detached after the modal dialog closes, before the form is disposed.
                    formTableListPrintView.Load -= createDocument;
                }
            }
        }

        private void DoPrint()
        {
            using (new WaitCursor())
            {
                PrintableComponentLink pcl = this.CreatePrintableComponentLink();

                // Shows the print dialog for choosing a printer before printing.
                pcl.PrintDlg();
            }
        }

        private void DoExportToExcel()
        {
            try
            {
                // The grid stays in update mode through the dialog and the export; finally ends it
                // on cancel, success or error.
                this.gridControlSelection.BeginUpdate();

                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.RestoreDirectory = true;
                    dialog.AddExtension = true;
                    dialog.Filter = "Excel files (*.xlsx)|*.xlsx|Excel 2003 files (*.xls)|*.xls|All files (*.*)|*.*";
                    dialog.FilterIndex = 1;
                    // The default name is "<list> - <layout>.xlsx".
                    dialog.FileName = $"{this.List.Name} - {this.ListLayoutController.SelectedLayout.Name}.xlsx";

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        using (new WaitCursor())
                        {
                            // Only an extension ending in "xls", in any case, writes the old
                            // format; ".xlsx" ends in "x", so it and any other extension write
                            // XLSX.
                            if (Path.GetExtension(dialog.FileName).EndsWith("xls", StringComparison.CurrentCultureIgnoreCase))
                            {
                                XlsExportOptions options = new XlsExportOptions()
                                {
                                    SheetName = this.List.Name,
                                    ShowGridLines = true,
                                    TextExportMode = TextExportMode.Value,
                                };

                                this.gridViewSelection.ExportToXls(dialog.FileName, options);
                            }
                            else
                            {
                                DevExpress.XtraPrinting.XlsxExportOptions options = new XlsxExportOptions()
                                {
                                    SheetName = this.List.Name,
                                    ShowGridLines = true,
                                    TextExportMode = TextExportMode.Value,
                                };

                                this.gridViewSelection.ExportToXlsx(dialog.FileName, options);
                            }

                            // Only Yes opens the file; No and Cancel both leave it closed.
                            if (XtraMessageBox.Show("Wollen Sie die Datei öffnen?", "Oeffnen?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Process.Start(dialog.FileName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Export errors are shown in a dialog instead of being logged.
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                this.gridControlSelection.EndUpdate();
            }
        }

        private void DoExportToCSV()
        {
            try
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.RestoreDirectory = true;
                    dialog.AddExtension = true;
                    dialog.Filter = "Text files (*.csv)|*.csv|All files (*.*)|*.*";
                    dialog.FilterIndex = 1;
                    // The default name is "<list> - <layout>.csv"; unlike the Excel export the
                    // grid is not put into update mode here.
                    dialog.FileName = $"{this.List.Name} - {this.ListLayoutController.SelectedLayout.Name}.csv";

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        using (new WaitCursor())
                        {
                            this.gridViewSelection.ExportToCsv(dialog.FileName);

                            if (XtraMessageBox.Show("Wollen Sie die Datei öffnen?", "Oeffnen?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Process.Start(dialog.FileName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        #region Event-Handling-Methoden

        private void barButtonItemShowFilterEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the filter editor on the focused column, or on the first column when none is
            // focused.
            this.gridViewSelection.ShowFilterEditor(this.gridViewSelection.FocusedColumn ?? this.gridViewSelection.Columns[0]);
        }

        private void barButtonItemExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoExportToExcel();
        }

        private void barButtonItemExportTxt_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoExportToCSV();
        }

        private void barButtonItemClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void gridViewSelection_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs mea = (MouseEventArgs)e;

            if (mea == null) return;

            GridHitInfo hi = this.gridViewSelection.CalcHitInfo(mea.X, mea.Y);

            // Negative handles such as headers and group rows are ignored; only data rows react.
            if (hi.RowHandle >= 0)
            {
                if (this.TableDisplayMode == TableMode.Selection)
                {
                    // Setting DialogResult closes the modal picker with OK, so the caller can read
                    // the selection.
                    this.DialogResult = DialogResult.OK;
                }
                else if (this.TableDisplayMode == TableMode.View)
                {
                    this.ShowEditor(hi.RowHandle);
                }
            }
        }

        private void gridViewSelection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.UpdateInfo();
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so a modal picker returns OK when closed this way.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (this.disposed == false)
            {
                // Owned resources are released only on an explicit dispose, not from a finalizer.
                if (disposing)
                {
                    if (this.session != null)
                    {
                        this.session.Dispose();
                        this.session = null;
                    }

                    if (this.reportGroupExtender != null)
                    {
                        this.reportGroupExtender.Dispose();
                        this.reportGroupExtender = null;
                    }
                }

                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                // Set after cleanup so a second call skips it; base.Dispose still runs on every
                // call.
                this.disposed = true;
            }

            base.Dispose(disposing);
        }

        #endregion

    }
}
