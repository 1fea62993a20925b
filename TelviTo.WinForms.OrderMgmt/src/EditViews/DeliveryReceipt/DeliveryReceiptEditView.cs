/*
 * Shows the delivery notes of one selected order and edits the note's date, time and the delivered
 * quantity of one note position. The order selector sets the master data manager's filter and
 * refills the left navigator. Each note that becomes current rebuilds the positions tree from the
 * order's container hierarchy. Focusing a position node makes it the detail data manager's current
 * object, which rebinds and reformats the quantity editor. Saving goes through the master, whose
 * Saving handler ties a new note to the selected order and adds a new position to the note.
 * Whether the form is editable depends on the order's invoicing state, the order's processing
 * status and the current data state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace TelviTo.WinForms.OrderMgmt.EditViews.DeliveryReceipt
{
    using System.Drawing;

    /// <summary>
    /// Edit view for the delivery notes of one selected order. The master data manager holds the
    /// note (AuftragLieferschein) and the detail data manager holds the note position
    /// (AuftragLieferscheinposition) focused in the positions tree. Only the delivered quantity of
    /// a position is editable here.
    /// </summary>
    public class DeliveryReceiptEditView : FormXpoRibbonData, Lorsanix.Framework.UI.IEditView
    {
        /// <summary>
        /// Bound to the "Position löschen" bar button. Both ShowDataStateCore and
        /// SetDetailButtonState write its Enabled flag, so the latest state change of either data
        /// manager decides it.
        /// </summary>
        private Command commandDetailDelete;
        /// <summary>
        /// Resolved with the form's session and used as the order selector's business logic, so
        /// selected orders come from the same session as the notes.
        /// </summary>
        private IOrderRepository orderRepository;
        private IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerContent;

        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;

        /// <summary>
        /// The master manager for the note. InitializeComponent also assigns it to DataManager, so
        /// this.DataManager and this field refer to the same object.
        /// </summary>
        private XpoMasterDetailDataManager xpoDataManager;
        /// <summary>
        /// Its DetailDataContainer is the positions tree and its current object is the focused note
        /// position; Init links it to the master in both directions.
        /// </summary>
        private XpoDetailDataManager xpoDetailDataManager;
        private Lorsanix.Framework.UI.WinForms.Controls.LinkLabel linkLabelOrder;
        /// <summary>
        /// Holds the selected order. Its Value drives the navigator filter, GetFilter and the order
        /// of a newly saved note.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditDataSelectorOrder;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Unbound tree rebuilt by FillPositionsTree. Each node's Tag is either a note position
        /// (AuftragLieferscheinposition) or a structure text (Auftragstrukturposition), and the
        /// event handlers branch on that type.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.DetailTreeListOld detailTreeListDetail;
        private DevExpress.XtraBars.BarManager barManagerDetail;
        private DevExpress.XtraBars.Bar barDetail;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailSave;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailDelete;
        /// <summary>
        /// Also the master's FirstEditControl and the control that requests a title refresh, since
        /// TitlePattern includes Lieferdatum.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMainLieferdatum;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailEinheit;
        /// <summary>
        /// Bound through the detail context to the processing position's Menge; its mask and
        /// display format are reset per position by SetMengeGeliefertFormat.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDetailMenge;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailMenge;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditLieferscheinNr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPosition;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMengeGeliefert;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBestellmenge;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMengeOffen;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLieferabweichung;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEinheit;
        private DevExpress.XtraEditors.TimeEdit timeEditLieferzeit;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label2;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
        /// <summary>
        /// Read-only and not in a binding context; SetDataBindingsCore writes the formatted
        /// shipping address into it directly.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditShippingAddress;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label4;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
        /// <summary>
        /// Passed to the print controller. Only Panel1 is visible after InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        /// <summary>
        /// The insertion order sets the image indices: 0 Folder_Closed, 1 green, 2 yellow, 3
        /// Document_Text, 4 red, 5 Document_RTF. GetImageIndexPosition and AppendOrderPositionText
        /// use 0, 1, 2 and 4.
        /// </summary>
        private DevExpress.Utils.SvgImageCollection svgImageCollectionPositions;

        /// <summary>
        /// Controls are created first, base processing runs on them, and Init then resolves
        /// repositories and wires the data managers. Tab order is set last, once every control
        /// exists.
        /// </summary>
        public DeliveryReceiptEditView()
        {
            this.InitializeComponent();

            this.ProcessControls();

            this.Init();

            var tabOrderController = new TabOrderController(this);
            tabOrderController.SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// When set to a non-empty Guid before the form loads, OnLoad opens that note directly
        /// instead of preselecting the last order.
        /// </summary>
        public Guid LoadedDeliveryReceiptOnStart { get; internal set; }

        /// <summary>
        /// Wires the session, repositories, bindings, selection, printing, commands and the
        /// master-detail link. Both data managers need their repositories before the controls are
        /// attached and bound.
        /// </summary>
        private void Init()
        {
            // Each form gets a new session from the client session store; the three repositories
            // below are resolved with it.
            this.Session = Lorsanix.Framework.IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            this.DataManager.Repository = Lorsanix.Framework.IoC.Resolve<IOrderDeliveryNoteRepository>(this.Session);
            this.xpoDetailDataManager.Repository = Lorsanix.Framework.IoC.Resolve<IOrderDeliveryNoteItemRepository>(this.Session);
            this.orderRepository = Lorsanix.Framework.IoC.Resolve<IOrderRepository>(this.Session);
            this.spinEditDataSelectorOrder.BusinessLogic = this.orderRepository;
            // Starts with no order so that nothing is filtered until OnLoad picks one.
            this.spinEditDataSelectorOrder.Value = null;

            this.AttachControlsToDataManager();

            this.InitDataBindings();

            // Registers the navigator/content splitter so its position is saved.
            this.RegisterSplitContainerPositionSave(this.splitContainerContent);
            this.ribbonPageGroupStandard.Text = "Lieferschein";

            var tableRepository = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>();
            // The table and the filter are passed as delegates, so GetFilter reads the selector's
            // order at the time the selection controller uses it.
            this.RegisterSelectionController(() => tableRepository.GetOrderDeliveryReceiptTable(), this.GetFilter, null);

            var reportCategoryRepository = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.ReportMgmt.IReportCategoryRepository>();
            // The report category repository is created without the form's session and opens its
            // own.
            reportCategoryRepository.CreateSession();
            // Print data is a collection filtered to the current note's Id. No note means null is
            // returned as the data source.
            this.RegisterPrintController(this.ribbonPageGroupPrint, () => reportCategoryRepository.GetDeliveryReceiptReportGroup(), report =>
                {
                    AuftragLieferschein deliveryNote = this.DataManager.CurrentObject as AuftragLieferschein;
                    if (deliveryNote == null)
                    {
                        return null;
                    }

                    // The collection is created on the master repository's session and filtered by
                    // Id, so it holds exactly the current note.
                    XPCollection<AuftragLieferschein> objectSource = new XPCollection<AuftragLieferschein>(this.DataManager.Repository.Session);
                    objectSource.Filter = AuftragLieferschein.Fields.Id == deliveryNote.Id;
                    return objectSource;
                }, this.DataManager.Repository.GetType(), this.splitContainerMain);

            this.commandDetailDelete = new Command(this.DoCommandDetailDelete);
            this.commandDetailDelete.Attach(this.barButtonDetailDelete);

            // The detail bar's save and undo buttons run the form's master commands. A position is
            // therefore saved through the master, and xpoDataManager_Saving adds a new position to
            // the note first.
            this.CommandSave.Attach(this.barButtonDetailSave);
            this.CommandUndo.Attach(this.barButtonDetailUndo);

            // The link is set in both directions: the master knows its detail manager and the
            // detail manager knows its parent.
            this.xpoDataManager.AttachDetailDataManager(this.xpoDetailDataManager);
            this.xpoDetailDataManager.Parent = this.xpoDataManager;

            // A change of the delivery date asks the master to refresh the window title.
            this.xpoDataManager.AddRequestTitleRefreshControl(this.dateEditMainLieferdatum);
        }

        /// <summary>
        /// Only the date, note number and quantity editors are attached; the time editor and the
        /// address memo are not.
        /// </summary>
        private void AttachControlsToDataManager()
        {
            this.xpoDataManager.Attach(this.dateEditMainLieferdatum);
            this.xpoDataManager.Attach(this.textEditLieferscheinNr);

            this.xpoDetailDataManager.Attach(this.textEditDetailMenge);
        }

        /// <summary>
        /// Field paths in the master context are relative to the note and in the detail context
        /// relative to the note position.
        /// </summary>
        private void InitDataBindings()
        {
            this.bindingContextMaster.Add(this.dateEditMainLieferdatum, "EditValue", AuftragLieferschein.Fields.Lieferdatum);
            this.bindingContextMaster.Add(this.textEditLieferscheinNr, "EditValue", AuftragLieferschein.Fields.Nr);
            // The time editor is bound to the same Lieferdatum field as the date editor and edits
            // its time part.
            this.bindingContextMaster.Add(this.timeEditLieferzeit, "EditValue", AuftragLieferschein.Fields.Lieferdatum);

            // The quantity path goes through AuftragverarbeitungsPosition, so editing writes the
            // processing position's Menge.
            this.bindingContextDetail.Add(this.textEditDetailMenge, "EditValue", AuftragLieferscheinposition.Fields.AuftragverarbeitungsPosition.Menge);
        }

        /// <summary>
        /// Recomputes the navigator filter from the selector and refills the navigator; it does not
        /// load an object itself.
        /// </summary>
        private async Task RefreshTreeListNavigatorAsync()
        {
            // Shows the notes of the selected order, or no notes at all when no order is selected.
            if (this.spinEditDataSelectorOrder.Value != null)
            {
                // The filter compares the Auftrag reference with the selected object as an operand
                // value.
                this.DataManager.Filter = AuftragLieferschein.Fields.Auftrag == new OperandValue(this.spinEditDataSelectorOrder.Value);
            }
            else
            {
                this.DataManager.Filter = AuftragLieferschein.Fields.Auftrag.Id == Guid.Empty;
            }

            await this.treeListDataNavigatorMain.FillAsync(false);
        }

        /// <summary>
        /// Declared async void, so callers do not wait for it. One path shows a given note
        /// directly; the other selects the last order and lists its notes.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            if (!Guid.Empty.Equals(this.LoadedDeliveryReceiptOnStart))
            {
                // A Guid that matches no note falls through to the order-based start-up below.
                var receipt = this.DataManager.Repository.Get(this.LoadedDeliveryReceiptOnStart) as AuftragLieferschein;
                if (receipt != null)
                {
                    // While this flag is set, FillPositionsTree skips the rebuild and only fits
                    // the columns. The loads triggered by base.OnLoad and by assigning
                    // CurrentObject therefore do not rebuild the tree before the requested note is
                    // in place.
                    this.suspendFillingTree = true;
                    base.OnLoad(e);
                    this.DataManager.CurrentObject = receipt;
                    // Reset before returning so later object changes rebuild the tree again; the
                    // tree is built once for the requested note. The order-based start-up below is
                    // skipped on this path.
                    this.suspendFillingTree = false;
                    this.FillPositionsTree(receipt);
                    return;
                }
            }

            base.OnLoad(e);
            // An empty Guid matches no order, so the navigator stays empty until the selector is
            // filled on the next line.
            this.DataManager.Filter = AuftragLieferschein.Fields.Auftrag.Id == Guid.Empty;
            // Preselects the last order. Setting Value raises ValueChanged, whose handler also
            // refilters and reloads.
            this.spinEditDataSelectorOrder.Value = this.spinEditDataSelectorOrder.BusinessLogic.Get(DataLoadDirection.Last);
            // The ValueChanged handler also refills, so the navigator is refilled more than once
            // during start-up.
            await this.RefreshTreeListNavigatorAsync();
        }

        /// <summary>
        /// Every handler added here, except the two lambdas at the end, is removed again in
        /// UnregisterEvents.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            this.xpoDataManager.Saving += this.xpoDataManager_Saving;
            this.xpoDataManager.Saved += this.xpoDataManager_Saved;
            this.xpoDataManager.CurrentObjectChanged += this.xpoDataManager_CurrentObjectChanged;
            this.xpoDataManager.Undone += this.xpoDataManager_Undone;

            this.linkLabelOrder.Click += this.linkLabelOrder_Click;
            this.spinEditDataSelectorOrder.ValueChanged += this.spinEditDataSelectorOrder_ValueChanged;

            this.xpoDetailDataManager.CurrentObjectChanged += this.xpoDetailDataManager_CurrentObjectChanged;
            this.xpoDetailDataManager.DataStateChanged += this.xpoDetailDataManager_DataStateChanged;

            this.detailTreeListDetail.BeforeFocusNode += this.detailTreeList_BeforeFocusNode;
            this.detailTreeListDetail.AfterFocusNode += this.detailTreeList_AfterFocusNode;
            this.detailTreeListDetail.GetNodeDisplayValue += this.detailTreeList_GetNodeDisplayValue;
            this.detailTreeListDetail.MouseClick += this.detailTreeListDetail_MouseClick;

            // An empty message is set as the delete prompt text.
            this.xpoDataManager.RequestDeleteMessage += (sender, e) => e.Data = string.Empty;

            // The order selector is enabled or disabled together with the navigator.
            this.treeListDataNavigatorMain.EnabledChanged += (sender, e) => this.spinEditDataSelectorOrder.Enabled = this.treeListDataNavigatorMain.Enabled;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            this.xpoDataManager.Saving -= this.xpoDataManager_Saving;
            this.xpoDataManager.Saved -= this.xpoDataManager_Saved;
            this.xpoDataManager.CurrentObjectChanged -= this.xpoDataManager_CurrentObjectChanged;
            this.xpoDataManager.Undone -= this.xpoDataManager_Undone;

            this.linkLabelOrder.Click -= this.linkLabelOrder_Click;
            this.spinEditDataSelectorOrder.ValueChanged -= this.spinEditDataSelectorOrder_ValueChanged;

            this.xpoDetailDataManager.CurrentObjectChanged -= this.xpoDetailDataManager_CurrentObjectChanged;
            this.xpoDetailDataManager.DataStateChanged -= this.xpoDetailDataManager_DataStateChanged;

            this.detailTreeListDetail.BeforeFocusNode -= this.detailTreeList_BeforeFocusNode;
            this.detailTreeListDetail.AfterFocusNode -= this.detailTreeList_AfterFocusNode;
            this.detailTreeListDetail.GetNodeDisplayValue -= this.detailTreeList_GetNodeDisplayValue;
            this.detailTreeListDetail.MouseClick -= this.detailTreeListDetail_MouseClick;
        }

        /// <summary>
        /// Declared async void, so the caller continues while the navigator refill is awaited. It
        /// binds the master context to the current note, mirrors the note's order into the selector
        /// and rebuilds the positions tree for a saved note.
        /// </summary>
        protected override async void SetDataBindingsCore()
        {
            AuftragLieferschein deliveryNote = this.DataManager.CurrentObject as AuftragLieferschein;
            if (deliveryNote != null)
            {
                this.bindingContextMaster.BusinessObject = deliveryNote;

                // The memo is not in a binding context, so its value has to be written on each
                // rebind.
                this.memoEditShippingAddress.EditValue = deliveryNote.VersandadresseFormatiert;

                // Reference comparison. The selector is only resynced when the note belongs to a
                // different order object than the one shown.
                if (this.spinEditDataSelectorOrder.Value != deliveryNote.Auftrag)
                {
                    try
                    {
                        // Detached while the selector is synced to the note's order. Otherwise the
                        // handler would refilter and call LoadObject, replacing the note that is
                        // being bound.
                        this.spinEditDataSelectorOrder.ValueChanged -= this.spinEditDataSelectorOrder_ValueChanged;

                        this.spinEditDataSelectorOrder.Value = deliveryNote.Auftrag;
                        if (this.spinEditDataSelectorOrder.Value != null)
                        {
                            this.DataManager.Filter = AuftragLieferschein.Fields.Auftrag == new OperandValue(this.spinEditDataSelectorOrder.Value);
                        }
                        else
                        {
                            this.DataManager.Filter = AuftragLieferschein.Fields.Auftrag.Id == Guid.Empty;
                        }

                        await this.treeListDataNavigatorMain.FillAsync(false);
                    }
                    finally
                    {
                        // Reattached in finally so the selector keeps working even if FillAsync
                        // throws.
                        this.spinEditDataSelectorOrder.ValueChanged += this.spinEditDataSelectorOrder_ValueChanged;
                    }
                }
            }

            // A new note has no persisted positions yet, so the tree is only built for existing
            // notes.
            if (deliveryNote != null && deliveryNote.State != BusinessEntityState.New)
            {
                this.FillPositionsTree(deliveryNote);
            }
        }

        /// <summary>
        /// Detaches both contexts from their objects, so the editors stop reading from and writing
        /// to the previous note and position.
        /// </summary>
        protected override void RemoveDataBindingsCore()
        {
            this.bindingContextMaster.BusinessObject = null;
            this.bindingContextDetail.BusinessObject = null;
        }

        /// <summary>
        /// The base shows the generic state first; this override then hides copy and new and
        /// decides whether the form is editable.
        /// </summary>
        protected override void ShowDataStateCore(DataStateChangedEventArgs e)
        {
            base.ShowDataStateCore(e);
            // Matches the designer, which sets the new and copy ribbon buttons to never visible.
            this.CommandDataCopy.Visible = false;
            this.CommandNew.Visible = false;

            bool readOnly = false;

            var deliveryNote = this.DataManager.CurrentObject as AuftragLieferschein;
            if (deliveryNote != null && deliveryNote.Auftrag != null)
            {
                var order = deliveryNote.Auftrag;
                // The flag is true only when the order is not invoiced, is still open, and the
                // view is browsing or editing. Any other case, including a note without an order,
                // leaves it false.
                readOnly = order.AuftragFakturaStatus == AuftragFakturaStatus.NichtFakturiert &&
                           order.AuftragStatus == AuftragStatus.InBearbeitung &&
                           (e.CurrentDataState == DataState.Exists || e.CurrentDataState == DataState.Modified);
            }

            // ReadOnly is the inverse of the flag, so the form is editable only under the
            // conditions above.
            this.ReadOnly = !readOnly;

            // Deleting a note and deleting a position are allowed under the same conditions as
            // editing.
            this.commandDetailDelete.Enabled = this.CommandDelete.Enabled = readOnly;
        }

        #region Commands

        /// <summary>
        /// Reloads the current note through the master manager. A wait cursor is shown and reset in
        /// finally, even when the reload fails.
        /// </summary>
        protected override async void DoCommandRefresh()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
            catch (Exception ex)
            {
                // After a failed refresh the navigator is refilled with the current filter.
                ExceptionDialog.ShowException(ex);
                await this.treeListDataNavigatorMain.FillAsync(false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Acts only on the detail manager, so only the focused position is deleted and the note
        /// itself is kept.
        /// </summary>
        private void DoCommandDetailDelete()
        {
            this.xpoDetailDataManager.DataProcessing(XpoDatamanagerCommands.Delete);
        }

        #endregion Commands

        #region TreeList Navigator

        /// <summary>
        /// Runs before the master persists. The order is assigned first, then a pending new
        /// position is added to the note so both are saved together.
        /// </summary>
        private void xpoDataManager_Saving(object sender, CancelEventArgs e)
        {
            // A new note is tied to the order currently chosen in the selector.
            if (this.DataManager.DataState == DataState.New && this.spinEditDataSelectorOrder.Value != null)
            {
                (this.DataManager.CurrentObject as AuftragLieferschein).Auftrag = this.spinEditDataSelectorOrder.Value as Auftrag;
            }

            this.SavingLieferscheinDetail(e);
        }

        /// <summary>
        /// The tree is only rebuilt after a successful save with a current note, so quantities and
        /// images show the stored values.
        /// </summary>
        private void xpoDataManager_Saved(object sender, SuccessEventArgs e)
        {
            var deliveryNote = this.xpoDataManager.CurrentObject as AuftragLieferschein;
            if (deliveryNote == null)
            {
                return;
            }

            if (e.Success)
            {
                this.FillPositionsTree(deliveryNote);
            }
        }

        /// <summary>
        /// Rebuilds the tree whenever another note becomes current; a null or non-note object
        /// leaves the tree as it is.
        /// </summary>
        private void xpoDataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            var deliveryNote = e.BusinessObject as AuftragLieferschein;
            if (deliveryNote == null)
            {
                return;
            }

            this.FillPositionsTree(deliveryNote);
        }

        /// <summary>
        /// After a successful undo the tree is rebuilt from the restored note, discarding values
        /// shown for the edits.
        /// </summary>
        private void xpoDataManager_Undone(object sender, SuccessEventArgs e)
        {
            var deliveryNote = this.xpoDataManager.CurrentObject as AuftragLieferschein;
            if (deliveryNote == null)
            {
                return;
            }

            if (e.Success)
            {
                this.FillPositionsTree(deliveryNote);
            }
        }

        #endregion

        #region Detail Events

        private void linkLabelOrder_Click(object sender, EventArgs e)
        {
            // Ignored while the selector is disabled, which follows the navigator's state.
            if (!this.spinEditDataSelectorOrder.Enabled)
            {
                return;
            }

            this.ShowOrderSelection();
        }

        /// <summary>
        /// Opens the order table as a modal selection dialog sorted by Nr ascending. On OK the
        /// selector loads the chosen order by key, and the resulting ValueChanged refilters the
        /// navigator.
        /// </summary>
        private void ShowOrderSelection()
        {
            SortingCollection sorting = new SortingCollection(new SortProperty("Nr", SortingDirection.Ascending));

            var showView = Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.OrderMgmt.IShowOrderTableView>();
            showView.Mode = TelviTo.Contracts.TableMgmt.TableMode.Selection;
            showView.ShowViewAsDialog = true;
            showView.Sorting = sorting;
            showView.Execute();
            if (showView.DialogResult == Lorsanix.Framework.UI.DialogViewResult.OK)
            {
                // The order is fetched through the selector's business logic rather than taken
                // from the dialog, so it comes from the form's session.
                this.spinEditDataSelectorOrder.Value = this.spinEditDataSelectorOrder.BusinessLogic.Get(showView.SelectedObject.GetKeyValue());
            }
        }

        /// <summary>
        /// Declared async void. The navigator is refilled before LoadObject, so the current-object
        /// reload runs against the new order's note list.
        /// </summary>
        private async void spinEditDataSelectorOrder_ValueChanged(object sender, EventArgs e)
        {
            await this.RefreshTreeListNavigatorAsync();

            // Reloads the current object after the navigator is refilled for the new order.
            this.DataManager.LoadObject(DataLoadDirection.Actual);
        }

        #endregion Detail Events

        #region IDataForm Members

        /// <summary>
        /// components owns the data managers, the detail bar manager and the image collection,
        /// because InitializeComponent creates them with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Designer layout. Beyond positions and sizes it wires the navigator and search field to
        /// the master manager, shows notes as "Nr - day.month.year", makes the positions tree the
        /// detail container and sets DataManager and TitlePattern.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeliveryReceiptEditView));
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.xpoDataManager = new XpoMasterDetailDataManager(this.components);
            this.dateEditMainLieferdatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.detailTreeListDetail = new Lorsanix.Framework.UI.WinForms.Controls.DetailTreeListOld();
            this.treeListColumnPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMengeGeliefert = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnBestellmenge = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMengeOffen = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnLieferabweichung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEinheit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollectionPositions = new DevExpress.Utils.SvgImageCollection(this.components);
            this.labelDetailEinheit = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditDetailMenge = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelDetailMenge = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManagerDetail = new DevExpress.XtraBars.BarManager(this.components);
            this.barDetail = new DevExpress.XtraBars.Bar();
            this.barButtonDetailDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonDetailSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailUndo = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.memoEditShippingAddress = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.timeEditLieferzeit = new DevExpress.XtraEditors.TimeEdit();
            this.textEditLieferscheinNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.xpoDetailDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
            this.linkLabelOrder = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
            this.spinEditDataSelectorOrder = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailTreeListDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailMenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLieferzeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLieferscheinNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDetailDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSelectorOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.linkLabelOrder);
            this.panelSearch.Controls.Add(this.spinEditDataSelectorOrder);
            this.panelSearch.Size = new System.Drawing.Size(1249, 32);
            this.panelSearch.Controls.SetChildIndex(this.spinEditDataSelectorOrder, 0);
            this.panelSearch.Controls.SetChildIndex(this.linkLabelSearch1, 0);
            this.panelSearch.Controls.SetChildIndex(this.spinEditDataNavigator1, 0);
            this.panelSearch.Controls.SetChildIndex(this.linkLabelOrder, 0);
            this.panelSearch.Controls.SetChildIndex(this.linkLabelSearch2, 0);
            this.panelSearch.Controls.SetChildIndex(this.spinEditDataNavigator2, 0);
            this.panelSearch.Controls.SetChildIndex(this.labelSearch, 0);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditLieferscheinNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(356, 5);
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(645, 8);
            this.linkLabelSearch2.TabStop = false;
            this.linkLabelSearch2.Visible = false;
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.Location = new System.Drawing.Point(332, 8);
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(720, 5);
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(57, 20);
            this.spinEditDataNavigator2.TabStop = false;
            this.spinEditDataNavigator2.Visible = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(1249, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(1249, 60);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.Image")));
            this.barButtonItemHelpContent.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.LargeImage")));
            this.barButtonItemHelpContent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpContent.ImageOptions.SvgImage")));
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            this.barButtonItemNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            this.barButtonItemCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Auftragsverwaltung";
            this.ribbon.ApplicationDocumentCaption = "Lieferscheine";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(1249, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 769);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1249, 22);
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.Location = new System.Drawing.Point(0, 0);
            this.splitContainerContent.Name = "splitContainerContent";
            // 
            // splitContainerContent.Panel1
            // 
            this.splitContainerContent.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerContent.Panel1.Text = "Panel1";
            // 
            // splitContainerContent.Panel2
            // 
            this.splitContainerContent.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerContent.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerContent.Panel2.Text = "Panel2";
            this.splitContainerContent.Size = new System.Drawing.Size(1239, 578);
            this.splitContainerContent.SplitterPosition = 170;
            this.splitContainerContent.TabIndex = 11;
            this.splitContainerContent.Text = "splitContainerControl1";
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(220, 235, 252);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(193, 219, 252);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(125, 162, 206);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(229, 229, 229);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.DisplayExpression = "ToStr([Nr]) + \' - \' + ToStr(GetDay([Lieferdatum])) + \'.\' + ToStr(GetMonth([Lieferdat" +
                "um])) + \'.\' + ToStr(GetYear([Lieferdatum]))";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = null;
            this.treeListDataNavigatorMain.InactiveProperty = null;
            this.treeListDataNavigatorMain.Location = new System.Drawing.Point(0, 0);
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsSelection.InvertSelection = true;
            this.treeListDataNavigatorMain.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowHorzLines = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.OptionsView.ShowVertLines = false;
            this.treeListDataNavigatorMain.RootName = "Lieferscheine";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(170, 578);
            this.treeListDataNavigatorMain.TabIndex = 0;
            // 
            // xpoDataManager
            // 
            this.xpoDataManager.Filter = null;
            this.xpoDataManager.FirstEditControl = this.dateEditMainLieferdatum;
            this.xpoDataManager.Repository = null;
            this.xpoDataManager.UserActions = Lorsanix.Framework.UI.WinForms.Components.UserActions.All;
            // 
            // dateEditMainLieferdatum
            // 
            this.dateEditMainLieferdatum.EditValue = null;
            this.dateEditMainLieferdatum.Location = new System.Drawing.Point(87, 62);
            this.dateEditMainLieferdatum.Name = "dateEditMainLieferdatum";
            this.dateEditMainLieferdatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditMainLieferdatum.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.dateEditMainLieferdatum.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditMainLieferdatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateEditMainLieferdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditMainLieferdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMainLieferdatum.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dateEditMainLieferdatum.Size = new System.Drawing.Size(128, 20);
            this.dateEditMainLieferdatum.TabIndex = 1;
            this.dateEditMainLieferdatum.Validation.Mandatory = true;
            this.dateEditMainLieferdatum.Value = null;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.splitContainerControl1);
            this.groupControl2.Controls.Add(this.standaloneBarDockControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.UltraLight;
            this.groupControl2.Location = new System.Drawing.Point(0, 126);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(10);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1059, 452);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Lieferscheinpositionen";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 48);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.detailTreeListDetail);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.labelDetailEinheit);
            this.splitContainerControl1.Panel2.Controls.Add(this.textEditDetailMenge);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelDetailMenge);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1059, 404);
            this.splitContainerControl1.SplitterPosition = 231;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // detailTreeListDetail
            // 
            this.detailTreeListDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.detailTreeListDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.detailTreeListDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(220, 238, 247);
            this.detailTreeListDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.detailTreeListDetail.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPosition,
            this.treeListColumnMengeGeliefert,
            this.treeListColumnBestellmenge,
            this.treeListColumnMengeOffen,
            this.treeListColumnLieferabweichung,
            this.treeListColumnEinheit});
            this.detailTreeListDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.detailTreeListDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTreeListDetail.Location = new System.Drawing.Point(0, 0);
            this.detailTreeListDetail.Name = "detailTreeListDetail";
            this.detailTreeListDetail.OptionsBehavior.Editable = false;
            this.detailTreeListDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.detailTreeListDetail.OptionsView.AutoWidth = false;
            this.detailTreeListDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.detailTreeListDetail.OptionsView.ShowHorzLines = false;
            this.detailTreeListDetail.OptionsView.ShowIndicator = false;
            this.detailTreeListDetail.SelectedBusinessObject = null;
            this.detailTreeListDetail.SelectImageList = this.svgImageCollectionPositions;
            this.detailTreeListDetail.Size = new System.Drawing.Size(1059, 231);
            this.detailTreeListDetail.TabIndex = 0;
            // 
            // treeListColumnPosition
            // 
            this.treeListColumnPosition.Caption = "Position";
            this.treeListColumnPosition.FieldName = "Position";
            this.treeListColumnPosition.MinWidth = 34;
            this.treeListColumnPosition.Name = "treeListColumnPosition";
            this.treeListColumnPosition.OptionsColumn.AllowEdit = false;
            this.treeListColumnPosition.OptionsColumn.AllowMove = false;
            this.treeListColumnPosition.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnPosition.OptionsColumn.AllowSort = false;
            this.treeListColumnPosition.OptionsColumn.ReadOnly = true;
            this.treeListColumnPosition.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnPosition.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Object;
            this.treeListColumnPosition.Visible = true;
            this.treeListColumnPosition.VisibleIndex = 0;
            this.treeListColumnPosition.Width = 207;
            // 
            // treeListColumnMengeGeliefert
            // 
            this.treeListColumnMengeGeliefert.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnMengeGeliefert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnMengeGeliefert.Caption = "Menge geliefert";
            this.treeListColumnMengeGeliefert.FieldName = "Menge geliefert";
            this.treeListColumnMengeGeliefert.Name = "treeListColumnMengeGeliefert";
            this.treeListColumnMengeGeliefert.OptionsColumn.AllowEdit = false;
            this.treeListColumnMengeGeliefert.OptionsColumn.AllowMove = false;
            this.treeListColumnMengeGeliefert.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnMengeGeliefert.OptionsColumn.AllowSort = false;
            this.treeListColumnMengeGeliefert.OptionsColumn.ReadOnly = true;
            this.treeListColumnMengeGeliefert.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnMengeGeliefert.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnMengeGeliefert.Visible = true;
            this.treeListColumnMengeGeliefert.VisibleIndex = 1;
            this.treeListColumnMengeGeliefert.Width = 91;
            // 
            // treeListColumnBestellmenge
            // 
            this.treeListColumnBestellmenge.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnBestellmenge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnBestellmenge.Caption = "Bestellmenge";
            this.treeListColumnBestellmenge.FieldName = "Bestellmenge";
            this.treeListColumnBestellmenge.Name = "treeListColumnBestellmenge";
            this.treeListColumnBestellmenge.OptionsColumn.AllowEdit = false;
            this.treeListColumnBestellmenge.OptionsColumn.AllowMove = false;
            this.treeListColumnBestellmenge.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnBestellmenge.OptionsColumn.AllowSort = false;
            this.treeListColumnBestellmenge.OptionsColumn.ReadOnly = true;
            this.treeListColumnBestellmenge.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnBestellmenge.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnBestellmenge.Visible = true;
            this.treeListColumnBestellmenge.VisibleIndex = 2;
            this.treeListColumnBestellmenge.Width = 88;
            // 
            // treeListColumnMengeOffen
            // 
            this.treeListColumnMengeOffen.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnMengeOffen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnMengeOffen.Caption = "Menge offen";
            this.treeListColumnMengeOffen.FieldName = "Menge offen";
            this.treeListColumnMengeOffen.Name = "treeListColumnMengeOffen";
            this.treeListColumnMengeOffen.OptionsColumn.AllowEdit = false;
            this.treeListColumnMengeOffen.OptionsColumn.AllowMove = false;
            this.treeListColumnMengeOffen.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnMengeOffen.OptionsColumn.AllowSort = false;
            this.treeListColumnMengeOffen.OptionsColumn.ReadOnly = true;
            this.treeListColumnMengeOffen.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnMengeOffen.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnMengeOffen.Visible = true;
            this.treeListColumnMengeOffen.VisibleIndex = 3;
            this.treeListColumnMengeOffen.Width = 86;
            // 
            // treeListColumnLieferabweichung
            // 
            this.treeListColumnLieferabweichung.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnLieferabweichung.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnLieferabweichung.Caption = "Lieferabweichung";
            this.treeListColumnLieferabweichung.FieldName = "Lieferabweichung";
            this.treeListColumnLieferabweichung.Name = "treeListColumnLieferabweichung";
            this.treeListColumnLieferabweichung.OptionsColumn.AllowEdit = false;
            this.treeListColumnLieferabweichung.OptionsColumn.AllowMove = false;
            this.treeListColumnLieferabweichung.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnLieferabweichung.OptionsColumn.AllowSort = false;
            this.treeListColumnLieferabweichung.OptionsColumn.ReadOnly = true;
            this.treeListColumnLieferabweichung.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnLieferabweichung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnLieferabweichung.Visible = true;
            this.treeListColumnLieferabweichung.VisibleIndex = 4;
            this.treeListColumnLieferabweichung.Width = 104;
            // 
            // treeListColumnEinheit
            // 
            this.treeListColumnEinheit.Caption = "Einheit";
            this.treeListColumnEinheit.FieldName = "Einheit";
            this.treeListColumnEinheit.Name = "treeListColumnEinheit";
            this.treeListColumnEinheit.OptionsColumn.AllowEdit = false;
            this.treeListColumnEinheit.OptionsColumn.AllowMove = false;
            this.treeListColumnEinheit.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnEinheit.OptionsColumn.AllowSort = false;
            this.treeListColumnEinheit.OptionsColumn.ReadOnly = true;
            this.treeListColumnEinheit.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnEinheit.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Object;
            this.treeListColumnEinheit.Visible = true;
            this.treeListColumnEinheit.VisibleIndex = 5;
            this.treeListColumnEinheit.Width = 50;
            // 
            // svgImageCollectionPositions
            // 
            this.svgImageCollectionPositions.Add("Folder_Closed", "image://svgimages/icon builder/actions_folderclose.svg");
            this.svgImageCollectionPositions.Add("Bullet_Ball_Green", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Green"))));
            this.svgImageCollectionPositions.Add("Bullet_Ball_Yellow", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Yellow"))));
            this.svgImageCollectionPositions.Add("Document_Text", "image://svgimages/business objects/bo_list.svg");
            this.svgImageCollectionPositions.Add("Bullet_Ball_Red", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Red"))));
            this.svgImageCollectionPositions.Add("Document_RTF", "image://svgimages/richedit/inserttextbox.svg");
            // 
            // labelDetailEinheit
            // 
            this.labelDetailEinheit.AutoSize = true;
            this.labelDetailEinheit.LinkedEditControl = null;
            this.labelDetailEinheit.Location = new System.Drawing.Point(310, 13);
            this.labelDetailEinheit.Name = "labelDetailEinheit";
            this.labelDetailEinheit.Size = new System.Drawing.Size(0, 13);
            this.labelDetailEinheit.TabIndex = 0;
            // 
            // textEditDetailMenge
            // 
            this.textEditDetailMenge.Location = new System.Drawing.Point(85, 10);
            this.textEditDetailMenge.Name = "textEditDetailMenge";
            this.textEditDetailMenge.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditDetailMenge.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDetailMenge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.textEditDetailMenge.Size = new System.Drawing.Size(210, 20);
            this.textEditDetailMenge.TabIndex = 1;
            this.textEditDetailMenge.Validation.Mandatory = true;
            this.textEditDetailMenge.Value = null;
            // 
            // labelDetailMenge
            // 
            this.labelDetailMenge.AutoSize = true;
            this.labelDetailMenge.LinkedEditControl = null;
            this.labelDetailMenge.Location = new System.Drawing.Point(3, 13);
            this.labelDetailMenge.Name = "labelDetailMenge";
            this.labelDetailMenge.Size = new System.Drawing.Size(39, 13);
            this.labelDetailMenge.TabIndex = 0;
            this.labelDetailMenge.Text = "Menge";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 22);
            this.standaloneBarDockControl1.Manager = this.barManagerDetail;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1059, 26);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManagerDetail
            // 
            this.barManagerDetail.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barDetail});
            this.barManagerDetail.DockControls.Add(this.barDockControl1);
            this.barManagerDetail.DockControls.Add(this.barDockControl2);
            this.barManagerDetail.DockControls.Add(this.barDockControl3);
            this.barManagerDetail.DockControls.Add(this.barDockControl4);
            this.barManagerDetail.DockControls.Add(this.standaloneBarDockControl1);
            this.barManagerDetail.Form = this;
            this.barManagerDetail.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonDetailSave,
            this.barButtonDetailUndo,
            this.barButtonDetailDelete});
            this.barManagerDetail.MaxItemId = 3;
            // 
            // barDetail
            // 
            this.barDetail.BarName = "Detail";
            this.barDetail.DockCol = 0;
            this.barDetail.DockRow = 0;
            this.barDetail.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barDetail.FloatLocation = new System.Drawing.Point(466, 477);
            this.barDetail.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailDelete)});
            this.barDetail.OptionsBar.AllowQuickCustomization = false;
            this.barDetail.OptionsBar.DisableClose = true;
            this.barDetail.OptionsBar.DisableCustomization = true;
            this.barDetail.OptionsBar.DrawBorder = false;
            this.barDetail.OptionsBar.DrawDragBorder = false;
            this.barDetail.OptionsBar.UseWholeRow = true;
            this.barDetail.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.barDetail.Text = "Detail";
            // 
            // barButtonDetailDelete
            // 
            this.barButtonDetailDelete.Caption = "Position löschen";
            this.barButtonDetailDelete.Id = 2;
            this.barButtonDetailDelete.ImageOptions.ImageIndex = 6;
            this.barButtonDetailDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonDetailDelete.ImageOptions.SvgImage")));
            this.barButtonDetailDelete.Name = "barButtonDetailDelete";
            this.barButtonDetailDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManagerDetail;
            this.barDockControl1.Size = new System.Drawing.Size(1249, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 791);
            this.barDockControl2.Manager = this.barManagerDetail;
            this.barDockControl2.Size = new System.Drawing.Size(1249, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManagerDetail;
            this.barDockControl3.Size = new System.Drawing.Size(0, 791);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1249, 0);
            this.barDockControl4.Manager = this.barManagerDetail;
            this.barDockControl4.Size = new System.Drawing.Size(0, 791);
            // 
            // barButtonDetailSave
            // 
            this.barButtonDetailSave.Caption = "Position speichern";
            this.barButtonDetailSave.Id = 0;
            this.barButtonDetailSave.ImageOptions.ImageIndex = 15;
            this.barButtonDetailSave.Name = "barButtonDetailSave";
            // 
            // barButtonDetailUndo
            // 
            this.barButtonDetailUndo.Caption = "Rückgängig";
            this.barButtonDetailUndo.Id = 1;
            this.barButtonDetailUndo.ImageOptions.ImageIndex = 9;
            this.barButtonDetailUndo.Name = "barButtonDetailUndo";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.memoEditShippingAddress);
            this.groupControl1.Controls.Add(this.timeEditLieferzeit);
            this.groupControl1.Controls.Add(this.textEditLieferscheinNr);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.dateEditMainLieferdatum);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.UltraLight;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1059, 126);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lieferschein";
            // 
            // memoEditShippingAddress
            // 
            this.memoEditShippingAddress.IgnoreReadOnly = true;
            this.memoEditShippingAddress.Location = new System.Drawing.Point(331, 36);
            this.memoEditShippingAddress.MenuManager = this.ribbon;
            this.memoEditShippingAddress.Name = "memoEditShippingAddress";
            this.memoEditShippingAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.memoEditShippingAddress.Properties.ReadOnly = true;
            this.memoEditShippingAddress.RaiseAnyChangeEvent = false;
            this.memoEditShippingAddress.Size = new System.Drawing.Size(238, 80);
            this.memoEditShippingAddress.TabIndex = 4;
            this.memoEditShippingAddress.TabStop = false;
            this.memoEditShippingAddress.Validation.Mandatory = false;
            this.memoEditShippingAddress.Value = null;
            // 
            // timeEditLieferzeit
            // 
            this.timeEditLieferzeit.EditValue = new System.DateTime(2007, 11, 16, 0, 0, 0, 0);
            this.timeEditLieferzeit.Location = new System.Drawing.Point(87, 90);
            this.timeEditLieferzeit.Name = "timeEditLieferzeit";
            this.timeEditLieferzeit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditLieferzeit.Properties.Mask.EditMask = "t";
            this.timeEditLieferzeit.Size = new System.Drawing.Size(56, 20);
            this.timeEditLieferzeit.TabIndex = 3;
            // 
            // textEditLieferscheinNr
            // 
            this.textEditLieferscheinNr.Enabled = false;
            this.textEditLieferscheinNr.Location = new System.Drawing.Point(87, 36);
            this.textEditLieferscheinNr.Name = "textEditLieferscheinNr";
            this.textEditLieferscheinNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.textEditLieferscheinNr.Properties.ReadOnly = true;
            this.textEditLieferscheinNr.Size = new System.Drawing.Size(128, 20);
            this.textEditLieferscheinNr.TabIndex = 2;
            this.textEditLieferscheinNr.TabStop = false;
            this.textEditLieferscheinNr.Validation.Mandatory = false;
            this.textEditLieferscheinNr.Value = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(5, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Lieferzeit";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(5, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Lieferdatum";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(253, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Lieferadresse";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(5, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nr";
            // 
            // xpoDetailDataManager
            // 
            this.xpoDetailDataManager.DetailDataContainer = this.detailTreeListDetail;
            this.xpoDetailDataManager.Filter = null;
            this.xpoDetailDataManager.FirstEditControl = this.textEditDetailMenge;
            this.xpoDetailDataManager.Parent = null;
            this.xpoDetailDataManager.Repository = null;
            this.xpoDetailDataManager.UserActions = Lorsanix.Framework.UI.WinForms.Components.UserActions.All;
            // 
            // linkLabelOrder
            // 
            this.linkLabelOrder.AutoSize = true;
            this.linkLabelOrder.LinkedEditControl = null;
            this.linkLabelOrder.Location = new System.Drawing.Point(65, 8);
            this.linkLabelOrder.Name = "linkLabelOrder";
            this.linkLabelOrder.RequestsSelection = false;
            this.linkLabelOrder.Size = new System.Drawing.Size(44, 13);
            this.linkLabelOrder.TabIndex = 0;
            this.linkLabelOrder.TabStop = true;
            this.linkLabelOrder.Text = "Auftrag";
            // 
            // spinEditDataSelectorOrder
            // 
            this.spinEditDataSelectorOrder.BusinessLogic = null;
            this.spinEditDataSelectorOrder.DisplayLabel = null;
            this.spinEditDataSelectorOrder.DisplayLabelPattern = "";
            this.spinEditDataSelectorOrder.DisplayMember = "Nr";
            this.spinEditDataSelectorOrder.EditValue = "";
            this.spinEditDataSelectorOrder.Filter = null;
            this.spinEditDataSelectorOrder.IgnoreClearValue = true;
            this.spinEditDataSelectorOrder.IgnoreReadOnly = true;
            this.spinEditDataSelectorOrder.Location = new System.Drawing.Point(115, 5);
            this.spinEditDataSelectorOrder.Name = "spinEditDataSelectorOrder";
            this.spinEditDataSelectorOrder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinEditDataSelectorOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataSelectorOrder.RaiseAnyChangeEvent = false;
            this.spinEditDataSelectorOrder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataSelectorOrder.Size = new System.Drawing.Size(192, 20);
            this.spinEditDataSelectorOrder.TabIndex = 3;
            this.spinEditDataSelectorOrder.Validation.Mandatory = false;
            this.spinEditDataSelectorOrder.Value = null;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 191);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerContent);
            this.splitContainerMain.Panel1.Text = "Panel1";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerMain.Panel2.MinSize = 180;
            this.splitContainerMain.Panel2.ShowCaption = true;
            this.splitContainerMain.Panel2.Text = "Panel2";
            this.splitContainerMain.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerMain.Size = new System.Drawing.Size(1249, 578);
            this.splitContainerMain.SplitterPosition = 657;
            this.splitContainerMain.TabIndex = 16;
            this.splitContainerMain.Text = "splitContainerControl2";
            // 
            // DeliveryReceiptEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1249, 791);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DeliveryReceiptEditView.IconOptions.Icon")));
            this.Name = "DeliveryReceiptEditView";
            this.Text = "Auftragsbearbeitung - Lieferschein";
            this.TitlePattern = "[Auftrag.Kunde.Name_Vorname], Auftrag [Auftrag.Nr], Lieferschein [Nr] - [Lieferdatu" +
                "m!dd.MM.yyyy]";
            this.WindowTitle = "Auftragsbearbeitung - Lieferschein";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
            this.splitContainerContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailTreeListDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailMenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLieferzeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLieferscheinNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDetailDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSelectorOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// A null position is ignored, so the detail context keeps its previous object until
        /// RemoveDataBindingsCore clears it.
        /// </summary>
        private void SetDataBindingsLieferscheinposition(AuftragLieferscheinposition businessObject)
        {
            if (businessObject != null)
            {
                this.bindingContextDetail.BusinessObject = businessObject;
            }
        }

        /// <summary>
        /// The master context binds note fields and the detail context binds the focused note
        /// position; both are created with the form.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextMaster = new Lorsanix.Framework.UI.WinForms.BindingContext();
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextDetail = new Lorsanix.Framework.UI.WinForms.BindingContext();

        #region Detail Funktionen

        /// <summary>
        /// A newly created position is attached to the current note before the master saves, so it
        /// is persisted with the note.
        /// </summary>
        private void SavingLieferscheinDetail(CancelEventArgs e)
        {
            // A position counts as new only when both the detail manager's state and the object's
            // own state say so.
            if (this.xpoDetailDataManager != null
                 && this.xpoDetailDataManager.CurrentObject != null
                 && this.xpoDetailDataManager.Repository != null
                 && this.xpoDetailDataManager.DataState == DataState.New
                 && BusinessEntityExtensions.IsNew(this.xpoDetailDataManager.CurrentObject))
            {
                var positionLieferschein = this.xpoDetailDataManager.CurrentObject as AuftragLieferscheinposition;
                (this.xpoDataManager.CurrentObject as AuftragLieferschein).LieferscheinPositionen.Add(positionLieferschein);
            }
        }

        /// <summary>
        /// Called on every detail data-state change and decides only the position delete command.
        /// </summary>
        private void SetDetailButtonState(DataStateChangedEventArgs e)
        {
            bool readOnly = false;
            var deliveryNote = this.DataManager.CurrentObject as AuftragLieferschein;
            if (deliveryNote != null && deliveryNote.Auftrag != null)
            {
                var order = deliveryNote.Auftrag;
                // Unlike the master state check, this one enables position delete only in Browse
                // state, so it stays off while a position is new or being edited.
                readOnly = order.AuftragFakturaStatus == AuftragFakturaStatus.NichtFakturiert &&
                           order.AuftragStatus == AuftragStatus.InBearbeitung &&
                           e.CurrentDataState == DataState.Exists;
            }
            this.commandDetailDelete.Enabled = readOnly;
        }
        #endregion Detail Funktionen

        /// <summary>
        /// The binding is set before the format, so the editor is bound to the new position when
        /// its mask changes.
        /// </summary>
        private void xpoDetailDataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            this.SetDataBindingsLieferscheinposition(e.BusinessObject as AuftragLieferscheinposition);
            this.SetMengeGeliefertFormat(e.BusinessObject as AuftragLieferscheinposition);

        }

        /// <summary>
        /// Returns early for no position or a position without an order position, leaving the
        /// previous unit label and mask in place.
        /// </summary>
        private void SetMengeGeliefertFormat(AuftragLieferscheinposition position)
        {
            if (position == null || position.Auftragposition == null)
            {
                return;
            }

            // Shows the product unit's short name next to the quantity editor.
            this.labelDetailEinheit.Text = position.Auftragposition.Produkt.Einheit.Kurzbezeichnung1;
            this.textEditDetailMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDetailMenge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Edit mask and display format depend on the unit and the quantity, so they are
            // rebuilt each time the position changes.
            this.textEditDetailMenge.Properties.Mask.EditMask = position.Auftragposition.Produkt.Einheit.GetQuantityDevexpressFormatString(position.AuftragverarbeitungsPosition.Menge);
            // The mask is not used for display, so the editor shows the separate display format
            // while not focused.
            this.textEditDetailMenge.Properties.Mask.UseMaskAsDisplayFormat = false;
            // A returned format such as N2 becomes the composite pattern {0:N2}.
            this.textEditDetailMenge.Properties.DisplayFormat.FormatString = "{0:" + position.Auftragposition.Produkt.Einheit.GetQuantityDefaultFormatString(position.AuftragverarbeitungsPosition.Menge) + "}";
        }

        private void xpoDetailDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            this.SetDetailButtonState(e);
        }

        #region Treeview Positions

        /// <summary>
        /// Set during a rebuild by CheckForFocusedNode to the node of the detail manager's current
        /// position; it stays null when that position is not in the tree.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode;

        /// <summary>
        /// Set only in OnLoad's direct-open path, where it stops the rebuilds that base.OnLoad and
        /// the CurrentObject assignment would trigger.
        /// </summary>
        private bool suspendFillingTree;

        /// <summary>
        /// Rebuilds the positions tree for a note. Root containers of the order are walked in
        /// Reihenfolge order, empty headings are pruned, the tree is expanded and the previously
        /// current position is refocused.
        /// </summary>
        private void FillPositionsTree(AuftragLieferschein deliveryNote)
        {
            if (!this.suspendFillingTree)
            {
                // Rebuilding nodes and reassigning the detail object would otherwise be reported
                // to the master as a change. ResumeAnyChange in finally restores reporting on
                // every path, including the early return.
                this.xpoDataManager.SuppressAnyChange();
                // Cleared so the ProcessContainer pass can record the node whose position is the
                // detail manager's current object.
                this.focusedNode = null;
                // Node appends are batched between BeginUnboundLoad and EndUnboundLoad, and the
                // latter runs in finally.
                this.detailTreeListDetail.BeginUnboundLoad();
                try
                {
                    // Clearing before the null check leaves an empty tree for a missing note or a
                    // note without an order.
                    this.detailTreeListDetail.ClearNodes();
                    if (deliveryNote == null || deliveryNote.Auftrag == null)
                    {
                        return;
                    }

                    // Only root containers start a walk. Children are reached recursively in their
                    // own Reihenfolge order.
                    foreach (var containerposition in deliveryNote.Auftrag.Containerpositionen.OrderBy(x => x.Reihenfolge))
                    {
                        if (containerposition.Parent == null)
                        {
                            this.ProcessContainer(deliveryNote, containerposition, null);
                        }
                    }

                    // Structure nodes are collected first and deleted afterwards, because removing
                    // nodes during NodesIterator would change the collection being walked.
                    var deletionOperation = new DeletionListOperation();
                    this.detailTreeListDetail.NodesIterator.DoOperation(deletionOperation);

                    deletionOperation.DeleteNodes();

                    // Expands all nodes before refocusing, so the focused node is not inside a
                    // collapsed parent.
                    this.detailTreeListDetail.ExpandAll();
                    // Refocuses the position that was current before the rebuild. If that position
                    // is no longer shown, the tree's own focused node is kept.
                    var nodeToFocus = this.focusedNode ?? this.detailTreeListDetail.FocusedNode;
                    if (this.detailTreeListDetail.FocusedNode != nodeToFocus)
                    {
                        this.detailTreeListDetail.FocusedNode = nodeToFocus;
                    }

                    if (nodeToFocus != null && nodeToFocus.Tag != null)
                    {
                        var deliveryNotePosition = nodeToFocus.Tag as AuftragLieferscheinposition;
                        if (deliveryNotePosition != null)
                        {
                            // Only a position node updates the detail object. A focused structure
                            // node leaves the detail object unchanged.
                            this.xpoDetailDataManager.CurrentObject = deliveryNotePosition;
                        }
                    }
                }
                finally
                {
                    this.detailTreeListDetail.EndUnboundLoad();
                    this.xpoDataManager.ResumeAnyChange();
                }
            }

            // Runs even when the rebuild was suspended, so column widths still fit the current
            // contents.
            this.detailTreeListDetail.BestFitColumns();
        }

        /// <summary>
        /// Returns the tree image index for a position's delivery state, or -1 for no position.
        /// Index 0 is used for structure text nodes. Examples: ordered 10 and delivered 12 gives 4;
        /// 0 open gives 1; 3 open gives 2.
        /// </summary>
        private static int GetImageIndexPosition(Auftragposition orderPosition)
        {
            // Every branch below overwrites this initial value.
            int indexPosition = 1;
            if (orderPosition == null)
            {
                return -1;
            }

            // Over-delivery is checked first, so it wins even when nothing is open.
            if (orderPosition.Menge < orderPosition.MengeGeliefert)
            {
                indexPosition = 4; // red dot
            }
            else if (orderPosition.MengeOffen <= 0)
            {
                // Zero or negative open quantity counts as fully delivered.
                indexPosition = 1; // green dot
            }
            else
            {
                indexPosition = 2; // yellow dot
            }

            return indexPosition;
        }

        /// <summary>
        /// Vetoes leaving a position node that has unsaved detail input.
        /// </summary>
        private void detailTreeList_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            this.CanFocusNode(e);
        }

        /// <summary>
        /// The detail object is set first; the node's cells and image are then refreshed from that
        /// position's current values.
        /// </summary>
        private void detailTreeList_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            this.SetCurrentDetailObject(e.Node);
            this.UpdatePositionNodeData(e.Node);
        }

        /// <summary>
        /// Replaces the raw decimals stored in the node with the position's formatted strings.
        /// Nodes tagged with structure texts keep their empty cells, and the Position and Einheit
        /// columns keep their stored values.
        /// </summary>
        private void detailTreeList_GetNodeDisplayValue(object sender, DevExpress.XtraTreeList.GetNodeDisplayValueEventArgs e)
        {
            var node = e.Node.Tag as AuftragLieferscheinposition;
            if (node == null)
            {
                return;
            }

            if (e.Column == this.treeListColumnBestellmenge)
            {
                e.Value = node.BestellMengeFormatiert;
            }
            else if (e.Column == this.treeListColumnMengeOffen)
            {
                e.Value = node.MengeOffenFormatiert;
            }
            else if (e.Column == this.treeListColumnMengeGeliefert)
            {
                e.Value = node.MengeGeliefertFormatiert;
            }
            else if (e.Column == this.treeListColumnLieferabweichung)
            {
                if (node.Auftragposition != null)
                {
                    // The deviation is formatted through the product's unit. Without an order
                    // position the stored decimal is shown.
                    e.Value = node.Auftragposition.Produkt.Einheit.GetFormattedQuantity(node.Auftragposition.Lieferabweichung);
                }
            }
        }

        /// <summary>
        /// Clicking the already focused node raises no focus events, so this handler resyncs the
        /// detail object in that case.
        /// </summary>
        private void detailTreeListDetail_MouseClick(object sender, MouseEventArgs e)
        {
            var treeList = sender as DevExpress.XtraTreeList.TreeList;

            // Hit test at the click point; clicks on empty space or on a node without a business
            // entity tag are ignored.
            var hInfo = treeList.CalcHitInfo(e.Location);
            if (hInfo.Node == null)
            {
                return;
            }

            var businessEntity = hInfo.Node.Tag as BusinessEntity;
            if (businessEntity == null)
            {
                return;
            }

            // Only a click on the already focused node is handled here. A click that changes focus
            // is handled by AfterFocusNode.
            if (!treeList.FocusedNode.Equals(hInfo.Node))
            {
                return;
            }

            // Re-syncs the detail object to the clicked node, but never while a position is new or
            // being edited, so pending input is not dropped.
            if (this.xpoDetailDataManager.CurrentObject != businessEntity
                && this.xpoDetailDataManager.DataState != DataState.New
                && this.xpoDetailDataManager.DataState != DataState.Modified)
            {
                this.SetCurrentDetailObject(hInfo.Node);
            }
        }

        #endregion

        #region Treeview Functions

        /// <summary>
        /// Collects structure nodes (Auftragstrukturposition) that ended up with no child nodes,
        /// for example headings whose positions are not on this note.
        /// </summary>
        private class DeletionListOperation : DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation
        {
            /// <summary>
            /// Filled by Execute during the iterator walk and emptied by DeleteNodes.
            /// </summary>
            private List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodesToDelete = new List<DevExpress.XtraTreeList.Nodes.TreeListNode>();

            public DeletionListOperation()
            {
            }

            public List<DevExpress.XtraTreeList.Nodes.TreeListNode> NodesToDelete => this.nodesToDelete;

            /// <summary>
            /// Called by the tree's NodesIterator for each node.
            /// </summary>
            public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node)
            {
                // Position nodes are never collected, even when they have no children.
                if (node.Tag is Auftragstrukturposition && node.Nodes.Count <= 0)
                {
                    this.nodesToDelete.Add(node);
                }
            }

            /// <summary>
            /// Deletes each collected node and then any ancestors that are left empty.
            /// </summary>
            public void DeleteNodes()
            {
                foreach (var node in this.nodesToDelete)
                {
                    try
                    {
                        // Walks upward and deletes each node that has no children left, stopping
                        // at the first ancestor that still has any. Example: heading A holds only
                        // heading B, and B has no positions, so B is removed and then A.
                        for (var current = node; current != null; current = current.ParentNode)
                        {
                            if (current.Nodes.Count > 0)
                            {
                                break;
                            }

                            // Deleting a node changes its parent's child count, so the next loop
                            // step sees the updated count.
                            current.TreeList.DeleteNode(current);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed deletion is logged and the remaining nodes are still processed.
                        this.Log().Error("Error while deleting nodes.", ex);
                    }
                }

                // Cleared after deletion, so the list no longer holds removed nodes.
                this.nodesToDelete.Clear();
            }
        }

        /// <summary>
        /// Appends one order container and, recursively, its children. When no node is appended,
        /// the whole subtree is skipped.
        /// </summary>
        private void ProcessContainer(AuftragLieferschein deliveryNote, AuftragContainerposition orderStruct, DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            // Stays null for any container type other than the two handled below.
            DevExpress.XtraTreeList.Nodes.TreeListNode node = null;
            // Only positions and structure texts get nodes. Any other container type yields no
            // node and therefore hides its children.
            if (orderStruct is Auftragposition)
            {
                node = this.AppendOrderPosition(deliveryNote, parentNode, orderStruct as Auftragposition);
            }
            else if (orderStruct is Auftragstrukturposition)
            {
                node = this.AppendOrderPositionText(deliveryNote, parentNode, orderStruct as Auftragstrukturposition);
            }

            if (node != null)
            {
                // Checked before the children are added, so every appended position node is
                // compared with the detail manager's current object.
                this.CheckForFocusedNode(node);

                // Children are appended under this node in their own Reihenfolge order.
                foreach (var childOrderStruct in orderStruct.Childs.OrderBy(x => x.Reihenfolge))
                {
                    this.ProcessContainer(deliveryNote, childOrderStruct, node);
                }
            }
        }

        /// <summary>
        /// Returns the new node, or null when the order position has no note position on this note.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode AppendOrderPosition(AuftragLieferschein deliveryNote, DevExpress.XtraTreeList.Nodes.TreeListNode parentNode, Auftragposition orderPosition)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode missingPartsNode = null;
            AuftragLieferscheinposition deliveryNotePosition = null;
            // Picks the first processing position whose note position belongs to this note. Order
            // positions not delivered on this note get no node.
            foreach (var item in orderPosition.Verarbeitungspositionen)
            {
                var lieferscheinposition = item.Lieferscheinposition;
                if (lieferscheinposition != null)
                {
                    // Matches by note Id, not by reference.
                    if (lieferscheinposition.Lieferschein.Id.Equals(deliveryNote.Id))
                    {
                        deliveryNotePosition = lieferscheinposition;
                        break;
                    }
                }
            }

            if (deliveryNotePosition != null)
            {
                // The ordered quantity comes from the order position, while open and delivered
                // quantities come from the note position.
                decimal bestellMenge = orderPosition.Menge;
                decimal mengeOffen = deliveryNotePosition.MengeOffen;
                decimal mengeGeliefert = deliveryNotePosition.MengeGeliefert;
                decimal lieferabweichung = orderPosition.Lieferabweichung;
                string einheit = orderPosition.Produkt != null && orderPosition.Produkt.Einheit != null
                           ? orderPosition.Produkt.Einheit.Kurzbezeichnung1
                           : string.Empty;

                object[] data = null;
                // The array order follows the column order: Position, Menge geliefert,
                // Bestellmenge, Menge offen, Lieferabweichung, Einheit.
                data = new object[] { orderPosition.Text, mengeGeliefert, bestellMenge, mengeOffen, lieferabweichung, einheit };
                missingPartsNode = this.detailTreeListDetail.AppendNode(data, parentNode);
                // The tag holds the note position, not the order position. The focus, display and
                // delete handlers depend on this type.
                missingPartsNode.Tag = deliveryNotePosition;

                // The image reflects the order position's totals, not just this note's quantities.
                missingPartsNode.ImageIndex = missingPartsNode.SelectImageIndex = GetImageIndexPosition(orderPosition);
            }

            return missingPartsNode;
        }

        /// <summary>
        /// Always appends a node, even for a heading that later turns out to be empty;
        /// DeletionListOperation removes such nodes afterwards.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode AppendOrderPositionText(AuftragLieferschein deliveryNote, DevExpress.XtraTreeList.Nodes.TreeListNode parentNode, Auftragstrukturposition orderStructureText)
        {
            object[] data = null;
            // Quantity columns stay empty for headings. GetNodeDisplayValue leaves them untouched
            // because the tag is not a note position.
            data = new object[] { orderStructureText.Titel, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            var preparationOrderNode = this.detailTreeListDetail.AppendNode(data, parentNode);
            preparationOrderNode.Tag = orderStructureText;
            // Index 0 is the Folder_Closed image.
            preparationOrderNode.ImageIndex = preparationOrderNode.SelectImageIndex = 0;

            return preparationOrderNode;
        }

        /// <summary>
        /// Writes the position's current quantities into an existing node without rebuilding the
        /// tree; nodes without a note position or without a processing position are skipped.
        /// </summary>
        private void UpdatePositionNodeData(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == null)
            {
                return;
            }

            var deliveryNotePosition = node.Tag as AuftragLieferscheinposition;
            if (deliveryNotePosition == null || deliveryNotePosition.AuftragverarbeitungsPosition == null)
            {
                return;
            }

            // Unlike AppendOrderPosition, the ordered quantity here is read from the note
            // position's BestellMenge.
            decimal bestellmenge = deliveryNotePosition.BestellMenge;
            decimal mengeOffen = deliveryNotePosition.MengeOffen;
            decimal mengeGeliefert = deliveryNotePosition.MengeGeliefert;
            decimal lieferabweichung = deliveryNotePosition.AuftragverarbeitungsPosition.Auftragposition.Lieferabweichung;
            string einheit = deliveryNotePosition.AuftragverarbeitungsPosition.Auftragposition.Produkt != null && deliveryNotePosition.AuftragverarbeitungsPosition.Auftragposition.Produkt.Einheit != null
                       ? deliveryNotePosition.AuftragverarbeitungsPosition.Auftragposition.Produkt.Einheit.Kurzbezeichnung1
                       : string.Empty;

            node.SetValue(this.treeListColumnMengeGeliefert, mengeGeliefert);
            node.SetValue(this.treeListColumnBestellmenge, bestellmenge);
            node.SetValue(this.treeListColumnMengeOffen, mengeOffen);
            node.SetValue(this.treeListColumnLieferabweichung, lieferabweichung);
            node.SetValue(this.treeListColumnEinheit, einheit);
            // The image is recomputed because the delivered quantity may have changed since the
            // tree was built.
            node.ImageIndex = node.SelectImageIndex = GetImageIndexPosition(deliveryNotePosition.AuftragverarbeitungsPosition.Auftragposition);
        }

        /// <summary>
        /// Uses reference comparison with the detail manager's current object; only nodes tagged
        /// with a note position can match.
        /// </summary>
        private void CheckForFocusedNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            var childrenEntity = node.Tag as AuftragLieferscheinposition;
            if (childrenEntity == null)
            {
                return;
            }

            if (this.xpoDetailDataManager.CurrentObject == childrenEntity)
            {
                this.focusedNode = node;
            }
        }

        /// <summary>
        /// Leaving a position node is refused while its detail is new or being edited, so unsaved
        /// quantities cannot be abandoned silently. Leaving a structure node is always allowed.
        /// </summary>
        private void CanFocusNode(DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            if (e.OldNode != null && e.OldNode.Tag != null)
            {
                if (!(e.OldNode.Tag is AuftragLieferscheinposition))
                {
                    return;
                }

                // The decision rests on the detail manager's state, not on the object tagged to
                // the old node.
                if (this.xpoDetailDataManager.DataState == DataState.New || this.xpoDetailDataManager.DataState == DataState.Modified)
                {
                    e.CanFocus = false;
                }
            }
        }

        /// <summary>
        /// A null node or a node without a tag changes neither the detail object nor the panel.
        /// </summary>
        private void SetCurrentDetailObject(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node != null && node.Tag != null)
            {
                var detailEntityChildren = node.Tag as AuftragLieferscheinposition;
                if (detailEntityChildren == null)
                {
                    // A structure node has no editable quantity, so the quantity panel is hidden
                    // and the detail object is cleared.
                    this.xpoDetailDataManager.CurrentObject = null;
                    this.splitContainerControl1.Panel2.Visible = false;
                    return;
                }

                // The quantity panel is shown again whenever a position node is focused.
                this.splitContainerControl1.Panel2.Visible = true;
                // Assigning the detail object must not flag the master as changed.
                this.xpoDataManager.SuppressAnyChange();
                try
                {
                    this.xpoDetailDataManager.CurrentObject = detailEntityChildren;
                }
                finally
                {
                    this.xpoDataManager.ResumeAnyChange();
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds the selection controller's filter by comparing order Ids, whereas the navigator
        /// filter compares the Auftrag object itself.
        /// </summary>
        private CriteriaOperator GetFilter()
        {
            BinaryOperator filter;
            var order = this.spinEditDataSelectorOrder.Value as Auftrag;
            if (order != null)
            {
                filter = AuftragLieferschein.Fields.Auftrag.Id == order.Id;
            }
            else
            {
                // With no order selected, the selection controller gets no filter.
                filter = null;
            }

            return filter;
        }
    }
}
