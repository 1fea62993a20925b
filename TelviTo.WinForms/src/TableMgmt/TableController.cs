/*
 * Connects a Table definition to a GridView and a layout selector, and reloads the grid whenever
 * another layout is chosen. The first two Connect overloads store the table and grid and fill a
 * look-up repository item with the table's active layouts. They then hook the selector's
 * EditValueChanged and set its value to the default layout, which starts a load when the value
 * changes; the third only picks the layout, so LoadAsync must be called explicitly. The handlers
 * record SelectedLayout, refresh a tooltip and call LoadAsync, which resolves a repository per
 * table, builds the columns through ITableBuilder and loads data with a filter and sorting
 * combined from the Initial properties and the layout. Afterwards the counts and Filter are
 * updated and Loaded is raised, and Dispose unhooks the selector handlers.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.TableMgmt;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelviTo.WinForms.TableMgmt
{
    internal class TableController : ITableController, IDisposable
    {
        #region Konstruktoren + Finalizers

        public TableController()
        {
            // The builder is resolved once from the container and used for every load.
            this.tableBuilder = IoC.Resolve<ITableBuilder>();
        }

        #endregion Konstruktoren + Finalizers

        #region Events

        public event EventHandler Loaded;

        #endregion Events

        #region Eigenschaften

        public BarEditItem BarEditItemLayout { get; private set; }
        public LookUpEdit LookUpEdit { get; set; }
        public CriteriaOperator InitialFilter { get; set; }
        public SortingCollection InitialSorting { get; set; }
        public CriteriaOperator Filter { get; private set; }
        public GridView GridViewSelection { get; private set; }
        public int RecordCount { get; private set; }
        public RepositoryItemLookUpEdit RepositoryItemLookUpLayout { get; private set; }
        /// <summary>
        /// Reads directly from the grid, so it needs a grid set by Connect first.
        /// </summary>
        public int SelectedRecordCount => GridViewSelection.SelectedRowsCount;

        public TableLayout SelectedLayout { get; set; }

        public Table Table { get; private set; }

        public int TotalDatabaseRecordCount { get; private set; }

        #endregion Eigenschaften

        #region pubic Methoden

        /// <summary>
        /// Bindung zwischen der Datenbankviewtabelle und einem Gridview aufbauen.
        /// </summary>
        public void Connect(Table list
                          , GridView gridViewSelection
                          , BarEditItem barEditItem
                          , Guid defaultLayoutId = new Guid())
        {
            if (list == null)
            {
                return;
            }
            this.Table = list;

            // Handler zwecks sicherheit entfernen:
            if (this.BarEditItemLayout != null)
            {
                // Unhooking the previous item keeps it from triggering loads and avoids a second
                // subscription when the same item is passed again.
                this.BarEditItemLayout.EditValueChanged -= this.barEditItemLayout_EditValueChanged;
            }

            this.GridViewSelection = gridViewSelection;
            this.BarEditItemLayout = barEditItem;

            // Controlls der BarEditItem für Layout zuweisen:
            this.RepositoryItemLookUpLayout = new RepositoryItemLookUpEdit();
            // A new repository item is created on each call and replaces the editor of the bar
            // item.
            this.BarEditItemLayout.Edit = RepositoryItemLookUpLayout;

            this.ConfigureLayoutLookUpRepositoryItem(RepositoryItemLookUpLayout, list);
            // The popup is two and a half times as wide as the bar item, e.g. width 100 gives 250.
            this.RepositoryItemLookUpLayout.PopupWidth = (int)(this.BarEditItemLayout.Width * 2.5);

            // Handler jetzt gültig wenn durch den designer initialisiert wurde
            this.BarEditItemLayout.EditValueChanged += this.barEditItemLayout_EditValueChanged;
            // The handler is attached before this assignment, so choosing the default layout
            // already runs the first load.
            this.BarEditItemLayout.EditValue = list.GetLayoutOrDefault(defaultLayoutId);
        }

        /// <summary>
        /// Bindung zwischen der Datenbankviewtabelle und einem Gridview aufbauen.
        /// </summary>
        public void Connect(Table list
                          , GridView gridViewSelection
                          , LookUpEdit lookUpEdit
                          , Guid defaultLayoutId = new Guid())
        {
            if (list == null)
            {
                return;
            }
            this.Table = list;

            // Handler zwecks sicherheit entfernen:
            if (this.LookUpEdit != null)
            {
                this.LookUpEdit.EditValueChanged -= this.lookUpEditItemLayout_EditValueChanged;
            }

            this.GridViewSelection = gridViewSelection;

            this.LookUpEdit = lookUpEdit;

            // Controlls der BarEditItem für Layout zuweisen:
            this.RepositoryItemLookUpLayout = LookUpEdit.Properties;

            // Here the look-up's own Properties are configured instead of a new repository item.
            this.ConfigureLayoutLookUpRepositoryItem(RepositoryItemLookUpLayout, list);

            // Without an owner edit the popup width falls back to 240 pixels.
            this.RepositoryItemLookUpLayout.PopupWidth = this.RepositoryItemLookUpLayout.OwnerEdit != null
                                                             ? (int)(this.RepositoryItemLookUpLayout.OwnerEdit.Width * 2.5)
                                                             : 240;

            this.LookUpEdit.EditValueChanged += this.lookUpEditItemLayout_EditValueChanged;
            // As in the bar item overload, setting the value after hooking the handler starts the
            // first load.
            this.LookUpEdit.EditValue = list.GetLayoutOrDefault(defaultLayoutId);
        }

        /// <summary>
        /// Bindung zwischen der Datenbankviewtabelle und einem Gridview aufbauen.
        /// </summary>
        public void Connect(Table list
                          , GridView gridViewSelection
                          , Guid defaultLayoutId = new Guid())
        {
            if (list == null)
            {
                return;
            }
            this.Table = list;

            // Handler zwecks sicherheit entfernen:
            if (this.BarEditItemLayout != null)
            {
                this.BarEditItemLayout.EditValueChanged -= this.barEditItemLayout_EditValueChanged;
            }

            this.GridViewSelection = gridViewSelection;

            // No selector is attached and no load starts; only the bar item handler is removed,
            // the look-up handler stays.
            this.SelectedLayout = list.GetLayoutOrDefault(defaultLayoutId);
        }

        /// <summary>
        /// Standardeigenschaften für das Grid setzen
        /// </summary>
        public void SetDefaultAppearanceAndBehavior(GridView gridView
                                                  , TableLayout layout = null)
        {
            // AutoPopulateColumns is off below, so columns come only from the layout via the
            // builder.
            gridView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            gridView.IndicatorWidth = 4;
            gridView.OptionsBehavior.AllowIncrementalSearch = true;
            gridView.OptionsBehavior.AutoExpandAllGroups = true;
            gridView.OptionsBehavior.AutoPopulateColumns = false;
            gridView.OptionsFilter.DefaultFilterEditorView = FilterEditorViewMode.VisualAndText;
            gridView.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            gridView.OptionsFilter.UseNewCustomFilterDialog = true;
            gridView.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridView.OptionsPrint.AutoWidth = false;
            gridView.OptionsPrint.EnableAppearanceEvenRow = false;
            gridView.OptionsPrint.EnableAppearanceOddRow = false;
            gridView.OptionsPrint.PrintFilterInfo = true;
            gridView.OptionsPrint.PrintHorzLines = false;
            gridView.OptionsPrint.UsePrintStyles = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.AllowHtmlDrawHeaders = true;
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsView.EnableAppearanceOddRow = false;
            gridView.OptionsView.ShowChildrenInGroupPanel = true;
            gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
        }

        #endregion pubic Methoden

        #region private Methoden

        // Die Kriterien für den Ladevorgang in der Gridview zusammenstellen
        // Hier muss beachtet werden, wenn die Datasource in der Gridview durch ein "externes" Kriterium angegeben wurde
        // z.b. durch den Designer etc. bzw grundsätzlich.
        private CriteriaOperator CreateFilter()
        {
            // Combines the caller's InitialFilter with the layout filter, e.g. [Active] = true and
            // [Country] = 'DE' give their And; either alone is used as is and both null gives
            // null. SelectedLayout must be set.
            var filter = this.InitialFilter;
            if (SelectedLayout.FilterCriteria != null)
            {
                if (filter == null)
                {
                    filter = SelectedLayout.FilterCriteria;
                }
                else
                {
                    filter = CriteriaOperator.And(filter, SelectedLayout.FilterCriteria);
                }
            }

            return filter;
        }

        /// <summary>
        /// Für das nachladen von Daten kann eine Standardsortierung angegeben werden - hier relevant.
        /// </summary>
        /// <returns></returns>
        private SortingCollection CreateSorting()
        {
            // Uses dataRepository, so it may only run after LoadAsync has resolved the repository.
            SortingCollection sortProperties = this.InitialSorting;

            // InitialSorting is used when set; otherwise the repository's default order.
            if (sortProperties == null && !string.IsNullOrEmpty(this.dataRepository.DefaultOrderProperty))
            {
                sortProperties = new SortingCollection(new SortProperty(this.dataRepository.DefaultOrderProperty,
                                                                        DevExpress.Xpo.DB.SortingDirection.Ascending));
            }

            return sortProperties;
        }

        /// <summary>
        /// Layout Auswahl deaktivieren.
        /// </summary>
        private void DisableLayoutEdit()
        {
            // Used during loading so the layout cannot be switched while a load runs.
            if (this.BarEditItemLayout != null)
            {
                this.BarEditItemLayout.Enabled = false;
            }

            if (this.RepositoryItemLookUpLayout?.OwnerEdit != null)
            {
                this.RepositoryItemLookUpLayout.OwnerEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Layout edit aktivieren.
        /// </summary>
        private void EnableLayoutEdit()
        {
            if (this.BarEditItemLayout != null)
            {
                this.BarEditItemLayout.Enabled = true;
            }

            if (this.RepositoryItemLookUpLayout?.OwnerEdit != null)
            {
                this.RepositoryItemLookUpLayout.OwnerEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Zuweisung der Grundeigenschaften für das Layout (LookUpRepositoryItem)
        /// </summary>
        private void ConfigureLayoutLookUpRepositoryItem(RepositoryItemLookUpEdit layoutLookUpRepositoryItem, Table list)
        {
            // The drop-down shows one Name column, sorted ascending.
            layoutLookUpRepositoryItem.Columns.Clear();
            layoutLookUpRepositoryItem.Columns.AddRange(new[]
                                                            {
                                                                new LookUpColumnInfo(TableLayout.Fields.Name.PropertyName, "Name", 180, FormatType.None, string.Empty
                                                                                    , true, HorzAlignment.Default
                                                                                    , DevExpress.Data.ColumnSortOrder.Ascending)
                                                            });

            layoutLookUpRepositoryItem.DisplayMember = TableLayout.Fields.Name.PropertyName;
            // "This" makes the edit value the TableLayout object itself, which the handlers cast
            // back.
            layoutLookUpRepositoryItem.ValueMember = "This";

            layoutLookUpRepositoryItem.UseParentBackground = true;
            layoutLookUpRepositoryItem.AutoHeight = false;

            // Inactive layouts are hidden; the rest are sorted by name.
            List<TableLayout> layouts = (from x in list.Layouts
                                         where x.IsInactive == false
                                         orderby x.Name
                                         select x).ToList();

            var rowCount = layouts.Count;
            rowCount = rowCount + 2; // + 2 Zeilen für die Toolbar Buttons für neu und bearbeiten
            const int maxRows = 30; // 0 = beliebig, keine Maximale Anzahl Zeilen - finde ich nicht schön.
            // Example: 5 layouts give 7 rows, 40 layouts are capped at 30.
            layoutLookUpRepositoryItem.DropDownRows = Math.Min(rowCount, maxRows);

            layoutLookUpRepositoryItem.DataSource = layouts;
        }

        /// <summary>
        /// ToolTip für Layout dynamisch erstellen bzw aktualisieren
        /// </summary>
        private SuperToolTip UpdateOrCreateSuperToolTip(SuperToolTip superToolTip, TableLayout layout)
        {
            // Reuses an existing tooltip; a new one gets a title item and one text item.
            var toolTip = superToolTip;

            if (toolTip == null)
            {
                toolTip = new SuperToolTip();
                var lblTitel = new ToolTipTitleItem();
                var lblInfo = new ToolTipItem();

                toolTip.Items.Add(lblTitel);
                toolTip.Items.Add(lblInfo);

                lblTitel.Text = "Layout";
            }

            // Picks the first item that is not the title, i.e. the text line that names the
            // layout.
            var ttLabel = toolTip.Items.OfType<ToolTipItem>().Where(x => !(x is ToolTipTitleItem)).FirstOrDefault();

            if (ttLabel != null)
            {
                if (layout != null)
                {
                    ttLabel.Text = $"{layout.Name}";
                }
                else
                {
                    ttLabel.Text = "Kein Layout selektiert";
                }
            }

            return toolTip;
        }

        #endregion private Methoden

        #region Allgemein (Interfaces und abstrakt)

        /// <summary>
        /// Cached per Table together with dataRepository; repositoryTable records which Table they
        /// belong to.
        /// </summary>
        private DevExpress.Xpo.Session session;
        private IRepository dataRepository;
        private Table repositoryTable;
        private readonly ITableBuilder tableBuilder;
        /// <summary>
        /// Set while LoadAsync runs, so overlapping calls return at once.
        /// </summary>
        private bool isLoading;

        #region IDisposable Implemenation

        // Flag: Has Dispose already been called?
        private bool disposed;

        /// <summary>
        /// Only unhooks the selector handlers and drops their references; the grid and repository
        /// are left untouched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Free any other managed objects here.
                    if (this.BarEditItemLayout != null)
                    {
                        this.BarEditItemLayout.EditValueChanged -= this.barEditItemLayout_EditValueChanged;
                    }

                    if (this.LookUpEdit != null)
                    {
                        this.LookUpEdit.EditValueChanged -= this.lookUpEditItemLayout_EditValueChanged;
                    }

                    this.BarEditItemLayout = null;
                    this.LookUpEdit = null;
                }

                this.disposed = true;
            }
        }

        #endregion IDisposable Implemenation

        /// <summary>
        /// Raises the <see cref="E:Loaded" /> event.
        /// </summary>
        protected virtual void OnLoaded()
        {
            this.Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the EditValueChanged event of the barEditItemLayout control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private async void barEditItemLayout_EditValueChanged(object sender, EventArgs e)
        {
            // The columns are cleared even when no layout is selected, so an empty selection
            // leaves the grid without columns.
            this.GridViewSelection.Columns.Clear();

            var item = this.BarEditItemLayout.EditValue as TableLayout;
            this.SelectedLayout = item;
            this.BarEditItemLayout.SuperTip = this.UpdateOrCreateSuperToolTip(this.BarEditItemLayout.SuperTip, item);

            if (item == null)
            {
                return;
            }

            // The handler is async void; LoadAsync catches its own exceptions, so none escape to
            // the event source.
            await this.LoadAsync();
        }

        /// <summary>
        /// Handles the EditValueChanged event of the lookUpEditItemLayout control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private async void lookUpEditItemLayout_EditValueChanged(object sender, EventArgs e)
        {
            this.GridViewSelection.Columns.Clear();

            var item = this.LookUpEdit.EditValue as TableLayout;
            this.SelectedLayout = item;
            this.LookUpEdit.SuperTip = this.UpdateOrCreateSuperToolTip(this.LookUpEdit.SuperTip, item);

            if (item == null)
            {
                return;
            }

            await this.LoadAsync();
        }

        /// <inheritdoc />
        /// <summary>
        /// Perform application-defined tasks associated with freeing, releasing, or
        /// resetting unmanaged resources.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Laden der Daten in das Grid
        /// </summary>
        /// <param name="filter"></param>
        public async Task LoadAsync(CriteriaOperator filter = null)
        {
            // A call during a running load is dropped, not queued, including its filter argument.
            if (this.isLoading)
            {
                return;
            }

            try
            {
                this.isLoading = true;

                // BeginUpdate is paired with EndUpdate in the finally block, unless the grid is
                // disposing by then.
                this.GridViewSelection.GridControl.BeginUpdate();
                this.GridViewSelection.GridControl.Parent.ShowWaitIndicator("Bitte warten", "Daten werden geladen...");
                this.DisableLayoutEdit();

                // The repository and session are resolved once per Table and reused until a
                // different Table is connected.
                if (this.repositoryTable != this.Table)
                {
                    this.dataRepository = null;
                    this.session = null;
                    this.repositoryTable = this.Table;
                }

                // The repository is looked up by the table's contract type; when none resolves the
                // load stops here, and the finally block still restores the UI.
                this.dataRepository = this.dataRepository ?? IoC.Resolve(this.Table.BusinessContractType) as IRepository;

                if (this.dataRepository == null)
                {
                    return;
                }

                this.session = this.session ?? this.dataRepository.CreateSession();

                // Each load uses a fresh view, which BuildGridAsync fills with the layout's
                // properties.
                var view = dataRepository.CreateView();

                await this.tableBuilder.BuildGridAsync(this.GridViewSelection,
                                                                          view, this.SelectedLayout);

                // The total count is read before any filter is applied.
                this.TotalDatabaseRecordCount = this.dataRepository.GetCount();

                // An explicit filter replaces the combined InitialFilter and layout filter
                // completely.
                var newFilter = filter ?? this.CreateFilter();

                var sorting = this.CreateSorting();

                await this.tableBuilder.LoadDataAsync(this.GridViewSelection,
                                                      view, newFilter, sorting);

                if (this.GridViewSelection.IsDisposing)
                {
                    return;
                }

                // Filter and RecordCount reflect what the view was actually loaded with.
                this.Filter = view.Criteria;
                this.RecordCount = view.Count;

                this.OnLoaded();
            }
            catch (Exception exp)
            {
                // Errors are shown in a dialog and not rethrown; Loaded is not raised in that
                // case.
                ExceptionDialog.ShowException(exp);
            }
            finally
            {
                this.EnableLayoutEdit();
                this.isLoading = false;

                // On every exit path the grid's own active filter is cleared, so only the loaded
                // criteria apply, and the wait indicator is removed.
                if (!this.GridViewSelection.IsDisposing)
                {
                    this.GridViewSelection.ActiveFilter.Clear();

                    this.GridViewSelection.GridControl.EndUpdate();
                    this.GridViewSelection.GridControl.Parent.HideWaitIndicator();
                }
            }
        }

        /// <summary>
        /// Liefert den Datensatz der in der Tabelle selektiert wurde.
        /// </summary>
        /// <returns></returns>
        public BusinessEntity GetSelectedObject()
        {
            // This uses the focused row, not the selection, and gives null if that row is not a
            // ViewRecord, such as a group row.
            var record = this.GridViewSelection.GetRow(this.GridViewSelection.FocusedRowHandle) as ViewRecord;
            // Needs dataRepository, so LoadAsync must have completed at least once; the entity is
            // fetched again by its key.
            return record == null ? null : this.dataRepository.Get(record.GetKeyValue());
        }

        /// <summary>
        /// Liefert alle ausgewählten Ids
        /// </summary>
        public IEnumerable<object> GetSelectedObjectIds()
        {
            var result = Enumerable.Empty<object>();

            // Group rows are not ViewRecords and are dropped; the list is built at once, so later
            // selection changes do not affect it.
            result = this.GridViewSelection.GetSelectedRows().Select(rowHandle => this.GridViewSelection.GetRow(rowHandle)).OfType<ViewRecord>().Select(record => record.GetKeyValue()).ToList();

            return result;
        }

        /// <summary>
        /// Liefert nur das erste selektierte Id, wenn dies mehrere sind
        /// </summary>
        /// <returns></returns>
        public object GetSelectedObjectId()
        {
            // Returns the first key in the order given by GetSelectedRows, or null when nothing is
            // selected.
            return this.GetSelectedObjectIds().FirstOrDefault();
        }

        #endregion Allgemein (Interfaces und abstrakt)
    }
}
