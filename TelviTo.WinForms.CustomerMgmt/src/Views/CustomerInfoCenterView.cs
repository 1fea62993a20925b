/*
 * Shows one customer's number and name above tabbed grids and a pivot covering that customer's
 * offers, orders, invoices, reminders, payments, invoice items and product sales, inside a ribbon
 * form driven by an XPO data manager. The constructor builds the controls and then calls Init.
 * Init opens one session, which every repository and the print and selection controllers share. It
 * also binds the two header editors and connects a table controller to each grid. Tabs are filled
 * lazily: LoadCustomerDetailsAsync first loads the general information, then runs the loader that
 * loadTableLookup maps to the selected tab page, but only if that page is not already in
 * tabPagesLoaded.
 */
namespace TelviTo.WinForms.CustomerMgmt.Views
{
    using Lorsanix.Business.Entities.CustomerMgmt;
    using Lorsanix.Business.Entities.ReportMgmt;
    using Lorsanix.Data.Contracts.CustomerMgmt;
    using Lorsanix.Data.Contracts.DebtorsMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Data.Contracts.ReportMgmt;
    using Lorsanix.Data.Contracts.TableMgmt;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI.WinForms;
    using Lorsanix.Framework.UI.WinForms.Controllers;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using Lorsanix.Framework.Xpo;
    using TelviTo.Contracts.TableMgmt;
    using TelviTo.WinForms.CustomerMgmt.Properties;
    using Settings = TelviTo.WinForms.CustomerMgmt.Properties.Settings;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPivotGrid;
    using DevExpress.Xpo;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    // The file names Data.Contracts.* and Business.Entities.* relative to Lorsanix.
    using Business = Lorsanix.Business;
    using Data = Lorsanix.Data;

    /// <summary>
    /// CustomerInfoCenterView
    /// </summary>
    public partial class CustomerInfoCenterView : FormXpoRibbonData
    {
        /// <summary>
        /// Holds the bindings from the number and name editors to the customer fields, added in
        /// InitDataBindings.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        /// <summary>
        /// Set in InitializeTables; it supplies the table definition passed to every layout
        /// controller's Connect call.
        /// </summary>
        private ITableRepository tableRepository;
        private ICustomerRepository customerRepository;
        private IOfferRepository offerRepository;
        private IOrderRepository orderRepository;
        private IInvoiceRepository invoiceRepository;
        private IReminderRepository reminderRepository;
        private Data.Contracts.OrderMgmt.IPaymentItemRepository paymentItemRepository;
        private Data.Contracts.OrderMgmt.IInvoiceBaseItemRepository invoiceDetailsRepository;
        /// <summary>
        /// The four open* controllers drive the grids on the open documents tab; each is connected
        /// in InitializeTables and disposed together with the form through RegisterDisposable.
        /// </summary>
        private ITableController openOffersLayoutController;
        private ITableController openOrdersLayoutController;
        private ITableController openInvoicesLayoutController;
        private ITableController openRemindersLayoutController;

        /// <summary>
        /// Controllers for the grids on the individual tabs, set up in the same way as the open*
        /// controllers above.
        /// </summary>
        private ITableController offersLayoutController;
        private ITableController ordersLayoutController;
        private ITableController invoicesLayoutController;
        private ITableController remindersLayoutController;
        private ITableController paymentsLayoutController;
        private ITableController invoiceDetailsLayoutController;
        /// <summary>
        /// Keyed by the tab page object itself, with an async loader that takes the customer as its
        /// value; filled in Init. A selected page with no entry here gets only the general
        /// information when LoadCustomerDetailsAsync runs.
        /// </summary>
        private Dictionary<object, Func<Kunde, Task>> loadTableLookup;
        /// <summary>
        /// Tab pages whose loader has completed without throwing; LoadCustomerDetailsAsync checks
        /// this list so it does not run the same loader twice.
        /// </summary>
        private List<object> tabPagesLoaded = new List<object>();
        private XPView productSales;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMain;
        private Lorsanix.Framework.UI.WinForms.Components.XpoDataManager xpoDataManager;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroup1;
        private TabbedControlGroup tabGroupMain;
        private LayoutControlGroup tabPageOpenDocuments;
        private GridControl gridControlOpenProposals;
        private GridView gridViewOpenProposals;
        private LayoutControlItem layoutControlItem1;
        private GridControl gridControlOpenInvoices;
        private GridView gridViewOpenInvoices;
        private GridControl gridControlOpenOrders;
        private GridView gridViewOpenOrders;
        private LayoutControlGroup layoutControlGroupOpenProposals;
        private LayoutControlGroup layoutControlGroupOpenOrders;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroupOpenInvoices;
        private LayoutControlItem layoutControlItem3;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditName;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditNr;
        private SplitterItem splitterItem2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerContent;
        private SplitterItem splitterItem3;
        private LayoutControlGroup tabPageOffers;
        private LayoutControlGroup tabPageOrders;
        private LayoutControlGroup tabPageInvoices;
        private LayoutControlGroup tabPageReminders;
        private LayoutControlGroup tabPageSelledProducts;
        private BarEditItem barEditOpenOffersLayout;
        private RepositoryItemLookUpEdit repositoryItemOpenOffersLayout;
        private BarEditItem barEditOpenOrdersLayout;
        private RepositoryItemLookUpEdit repositoryItemOpenOrdersLayout;
        private BarEditItem barEditOpenInvoicesLayout;
        private RepositoryItemLookUpEdit repositoryItemOpenInvoicesLayout;
        private GridControl gridControlOffers;
        private GridView gridViewOffers;
        private LayoutControlItem layoutControlItem4;
        private GridControl gridControlOrders;
        private GridView gridViewOrders;
        private LayoutControlItem layoutControlItem5;
        private GridControl gridControlInvoices;
        private GridView gridViewInvoices;
        private LayoutControlItem layoutControlItem6;
        private GridControl gridControlOpenReminders;
        private GridView gridViewOpenReminders;
        private GridControl gridControlReminders;
        private GridView gridViewReminders;
        private SplitterItem splitterItem1;
        private LayoutControlGroup layoutControlGroupOpenReminders;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem7;
        private GridControl gridControlPayments;
        private GridView gridViewPayments;
        private LayoutControlGroup tabPagePayments;
        private LayoutControlItem layoutControlItem9;
        private GridControl gridControlInvoiceDetails;
        private GridView gridViewInvoiceDetails;
        private LayoutControlItem layoutControlItem10;
        private RibbonPageCategory ribbonPageCategory1;
        private RibbonPage ribbonPage1;
        private RibbonPage ribbonPage2;
        private RibbonPage ribbonPage3;
        private RibbonPage ribbonPage4;
        private RibbonPage ribbonPage5;
        private RibbonPage ribbonPage6;
        private RibbonPage ribbonPage7;
        private BarEditItem barEditOpenRemindersLayout;
        private RepositoryItemLookUpEdit repositoryItemOpenRemindersLayout;
        private BarEditItem barEditOffersLayout;
        private RepositoryItemLookUpEdit repositoryItemOffersLayout;
        private RibbonPageGroup ribbonPageGroup2;
        private BarEditItem barEditOrdersLayout;
        private RepositoryItemLookUpEdit repositoryItemOrdersLayout;
        private RibbonPageGroup ribbonPageGroup3;
        private BarEditItem barEditInvoicesLayout;
        private RepositoryItemLookUpEdit repositoryItemInvoicesLayout;
        private RibbonPageGroup ribbonPageGroup4;
        private BarEditItem barEditRemindersLayout;
        private RepositoryItemLookUpEdit repositoryItemRemindersLayout;
        private BarEditItem barEditPaymentsLayout;
        private RepositoryItemLookUpEdit repositoryItemPaymentsLayout;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup6;
        private RibbonPageGroup ribbonPageGroup7;
        private RibbonPageGroup ribbonPageGroup1;
        private BarEditItem barEditInvoiceDetailsLayout;
        private RepositoryItemLookUpEdit repositoryItemInvoiceDetailsLayout;
        private RibbonPageGroup ribbonPageGroup8;
        private LayoutControlGroup tabPageProductSales;
        private PivotGridControl pivotGridProductSales;
        private LayoutControlItem layoutControlItem11;
        private PivotGridField pivotGridFieldProdukt;
        private PivotGridField pivotGridFieldCategoryFilter;
        private PivotGridField pivotGridFieldMenge;
        private PivotGridField pivotGridFieldRechnungsDatum;
        private PivotGridField pivotGridFieldTotalPositionBrutto;
        private PivotGridField pivotGridFieldCategory;

        /// <summary>
        /// The order matters: InitializeComponent creates the controls that Init uses, and the tab
        /// order is set last, once every control exists.
        /// </summary>
        public CustomerInfoCenterView()
        {
            InitializeComponent();
            this.ProcessControls();
            this.Init();
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// Wires the form to its data. The session must exist before any repository is resolved,
        /// and the editors are attached and bound before the tables and the selection controller
        /// are set up.
        /// </summary>
        private void Init()
        {
            // Every repository below is resolved with this one session, so the objects they return
            // live in the same session.
            var clientSessionManager = IoC.Resolve<SessionManager>();
            Session = clientSessionManager.ClientSessionStore.CreateSession();

            customerRepository = IoC.Resolve<ICustomerRepository>(Session);
            // The customer repository becomes the data manager's repository, and the print
            // controller below is given its type.
            DataManager.Repository = customerRepository;
            offerRepository = IoC.Resolve<IOfferRepository>(Session);
            orderRepository = IoC.Resolve<IOrderRepository>(Session);
            invoiceRepository = IoC.Resolve<IInvoiceRepository>(Session);
            reminderRepository = IoC.Resolve<IReminderRepository>(Session);
            paymentItemRepository = IoC.Resolve<Data.Contracts.OrderMgmt.IPaymentItemRepository>(Session);
            invoiceDetailsRepository = IoC.Resolve<Data.Contracts.OrderMgmt.IInvoiceBaseItemRepository>(Session);
            var repCategoryRepo = IoC.Resolve<IReportCategoryRepository>(Session);
            // The print controller takes its reports from the customer report group. Its data
            // callback is asked for the rows each report should print.
            this.RegisterPrintController(ribbonPageGroupPrint, () => repCategoryRepo.GetCustomerReportGroup(), (Report report) =>
            {
                var customer = DataManager.CurrentObject as Kunde;
                // With no current object, or one that is not a Kunde, the callback returns null
                // instead of a collection.
                if (customer == null)
                {
                    return null;
                }

                // The collection uses the current object's own session and is filtered on its Id,
                // so the report only sees the current customer's row.
                var xpCollection = new DevExpress.Xpo.XPCollection<Kunde>(DataManager.CurrentObject.Session);
                xpCollection.Filter = Kunde.Fields.Id == customer.Id;
                return xpCollection;
            }, DataManager.Repository.GetType(), splitContainerContent);

            // Creates the layout control before the steps below use its tab pages and grids.
            layoutControlMain.CreateControl();
            // One entry per tab page that has a loader; the open documents tab maps to a single
            // loader that serves all four of its grids.
            loadTableLookup = new Dictionary<object, Func<Kunde, Task>>()
            {
                [tabPageOpenDocuments] = LoadOpenDocumentsAsync,
                [tabPageOffers] = LoadOffersAsync,
                [tabPageOrders] = LoadOrdersAsync,
                [tabPageInvoices] = LoadInvoicesAsync,
                [tabPagePayments] = LoadPaymentsAsync,
                [tabPageReminders] = LoadRemindersAsync,
                [tabPageSelledProducts] = LoadInvoiceDetails,
                [tabPageProductSales] = LoadProductSalesAsync,
            };
            this.AttachControlsToDataManager();
            this.InitDataBindings();
            // Saves the position of the main splitter as the user moves it.
            this.RegisterSplitContainerPositionSave(splitContainerControlMain);
            this.InitializeTables();

            // A second table repository on the same session supplies the customer table to the
            // selection controller.
            var blList = IoC.Resolve<ITableRepository>(Session);
            this.RegisterSelectionController(() => blList.GetCustomerTable());

            // Registers the number and name editors with the data manager's title-refresh list.
            this.xpoDataManager.AddRequestTitleRefreshControl(this.textEditNr);
            this.xpoDataManager.AddRequestTitleRefreshControl(this.textEditName);
        }

        /// <summary>
        /// Connects the ten grids to their table controllers. Every block follows the same order:
        /// resolve a new controller, set its initial filter, connect it, then register it for
        /// disposal.
        /// </summary>
        private void InitializeTables()
        {
            tableRepository = IoC.Resolve<ITableRepository>(Session);
            // Makes each grid finish its initialization before a controller connects to its view.
            this.gridControlOpenInvoices.ForceInitialize();
            this.gridControlOpenOrders.ForceInitialize();
            this.gridControlOpenProposals.ForceInitialize();
            this.gridControlOpenReminders.ForceInitialize();
            this.gridControlOffers.ForceInitialize();
            this.gridControlOrders.ForceInitialize();
            this.gridControlInvoices.ForceInitialize();
            this.gridControlReminders.ForceInitialize();
            this.gridControlPayments.ForceInitialize();
            this.gridControlInvoiceDetails.ForceInitialize();

            // InitialFilter is set before Connect so the filter is already present when the
            // controller attaches to the grid. The filter compares the entity's customer id with
            // Guid.Empty.
            openOffersLayoutController = IoC.Resolve<ITableController>();
            openOffersLayoutController.InitialFilter = Business.Entities.OrderMgmt.Offerte.Fields.Kunde.Id == Guid.Empty;
            // Connect takes the table definition, the grid view, the ribbon item that picks a
            // layout, and the saved layout id from Settings.
            openOffersLayoutController.Connect(this.tableRepository.GetOfferTable(), gridViewOpenProposals, barEditOpenOffersLayout, Settings.Default.OpenOffersLayoutId);
            this.RegisterDisposable(openOffersLayoutController);

            openOrdersLayoutController = IoC.Resolve<ITableController>();
            openOrdersLayoutController.InitialFilter = Business.Entities.OrderMgmt.Auftrag.Fields.Kunde.Id == Guid.Empty;
            openOrdersLayoutController.Connect(this.tableRepository.GetOrderTable(), gridViewOpenOrders, barEditOpenOrdersLayout, Settings.Default.OpenOrdersLayoutId);
            this.RegisterDisposable(openOrdersLayoutController);

            openInvoicesLayoutController = IoC.Resolve<ITableController>();
            openInvoicesLayoutController.InitialFilter = Business.Entities.OrderMgmt.Rechnung.Fields.Kunde.Id == Guid.Empty;
            openInvoicesLayoutController.Connect(this.tableRepository.GetInvoiceTable(), gridViewOpenInvoices, barEditOpenInvoicesLayout, Settings.Default.OpenInvoicesLayoutId);
            this.RegisterDisposable(openInvoicesLayoutController);

            openRemindersLayoutController = IoC.Resolve<ITableController>();
            openRemindersLayoutController.InitialFilter = Business.Entities.DebtorsMgmt.Mahnung.Fields.Kunde.Id == Guid.Empty;
            openRemindersLayoutController.Connect(this.tableRepository.GetReminderTable(), gridViewOpenReminders, barEditOpenRemindersLayout, Settings.Default.OpenRemindersLayoutId);
            this.RegisterDisposable(openRemindersLayoutController);

            offersLayoutController = IoC.Resolve<ITableController>();
            offersLayoutController.InitialFilter = Business.Entities.OrderMgmt.Offerte.Fields.Kunde.Id == Guid.Empty;
            // The offers tab and the open offers grid share GetOfferTable, but each uses its own
            // view, ribbon picker and saved layout setting. The same holds for orders, invoices
            // and reminders.
            offersLayoutController.Connect(this.tableRepository.GetOfferTable(), gridViewOffers, barEditOffersLayout, Settings.Default.OffersLayoutId);
            this.RegisterDisposable(offersLayoutController);

            ordersLayoutController = IoC.Resolve<ITableController>();
            ordersLayoutController.InitialFilter = Business.Entities.OrderMgmt.Auftrag.Fields.Kunde.Id == Guid.Empty;
            ordersLayoutController.Connect(this.tableRepository.GetOrderTable(), gridViewOrders, barEditOrdersLayout, Settings.Default.OrdersLayoutId);
            this.RegisterDisposable(ordersLayoutController);

            invoicesLayoutController = IoC.Resolve<ITableController>();
            invoicesLayoutController.InitialFilter = Business.Entities.OrderMgmt.Rechnung.Fields.Kunde.Id == Guid.Empty;
            invoicesLayoutController.Connect(this.tableRepository.GetInvoiceTable(), gridViewInvoices, barEditInvoicesLayout, Settings.Default.InvoicesLayoutId);
            this.RegisterDisposable(invoicesLayoutController);

            remindersLayoutController = IoC.Resolve<ITableController>();
            remindersLayoutController.InitialFilter = Business.Entities.DebtorsMgmt.Mahnung.Fields.Kunde.Id == Guid.Empty;
            remindersLayoutController.Connect(this.tableRepository.GetReminderTable(), gridViewReminders, barEditRemindersLayout, Settings.Default.RemindersLayoutId);
            this.RegisterDisposable(remindersLayoutController);

            paymentsLayoutController = IoC.Resolve<ITableController>();
            // Payment items have no direct customer field, so the filter reaches the customer
            // through the payment's invoice; the invoice details filter below does the same.
            paymentsLayoutController.InitialFilter = Business.Entities.OrderMgmt.ZahlungsPosition.Fields.Rechnung.Kunde.Id == Guid.Empty;
            paymentsLayoutController.Connect(this.tableRepository.GetPaymentsTable(), gridViewPayments, barEditPaymentsLayout, Settings.Default.PaymentsLayoutId);
            this.RegisterDisposable(paymentsLayoutController);

            invoiceDetailsLayoutController = IoC.Resolve<ITableController>();
            invoiceDetailsLayoutController.InitialFilter = Business.Entities.OrderMgmt.RechnungBasisposition.Fields.Rechnung.Kunde.Id == Guid.Empty;
            invoiceDetailsLayoutController.Connect(this.tableRepository.GetInvoiceDetailsTable(), gridViewInvoiceDetails, barEditInvoiceDetailsLayout, Settings.Default.InvoiceDetailsLayoutId);
            this.RegisterDisposable(invoiceDetailsLayoutController);
        }

        /// <summary>
        /// Registers the two header editors with the data manager.
        /// </summary>
        private void AttachControlsToDataManager()
        {
            xpoDataManager.Attach(this.textEditNr);
            xpoDataManager.Attach(this.textEditName);
        }

        /// <summary>
        /// Binds each editor's EditValue to the customer's Nr and Name fields.
        /// </summary>
        private void InitDataBindings()
        {
            bindingContext.Add(this.textEditNr, "EditValue", Kunde.Fields.Nr);
            bindingContext.Add(this.textEditName, "EditValue", Kunde.Fields.Name);
        }

        /// <summary>
        /// Loads the data for one customer into the form. The general information is loaded on
        /// every call, but a tab's loader runs at most once until that loader succeeds.
        /// </summary>
        private async Task LoadCustomerDetailsAsync(Kunde customer)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The layout update is suspended and the ribbon disabled while the loads are
                // awaited; the finally block undoes both and the wait cursor, even after an error.
                layoutControlMain.BeginUpdate();
                this.ribbon.Enabled = false;
                await this.LoadGeneralInformationsAsync(customer);

                // For example, the first call with the offers tab selected runs LoadOffersAsync
                // and records the page. A later call with the same tab only reloads the general
                // information. A selected page missing from loadTableLookup is skipped.
                if (!tabPagesLoaded.Contains(tabGroupMain.SelectedTabPage) && loadTableLookup.ContainsKey(tabGroupMain.SelectedTabPage))
                {
                    await loadTableLookup[tabGroupMain.SelectedTabPage](customer);
                    // The page is added only after its loader finishes. If the loader throws, the
                    // page stays out of the list and its loader runs again on the next call.
                    tabPagesLoaded.Add(tabGroupMain.SelectedTabPage);
                }
            }
            catch (Exception ex)
            {
                // Any failure from the general information load or the tab loader is shown in a
                // dialog rather than propagated to the caller.
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                layoutControlMain.EndUpdate();
                this.ribbon.Enabled = true;
            }
        }

        /// <summary>
        /// True only when all three checks pass: the customer is not null, its State is not New,
        /// and the data manager's state is not Empty. A customer created in the form but not yet
        /// saved has State New, so it gives false.
        /// </summary>
        private bool IsExistingCustomer(Kunde customer)
        {
            return customer != null && customer.State != BusinessEntityState.New && this.DataManager.DataState != DataState.Empty;
        }
    }
}
