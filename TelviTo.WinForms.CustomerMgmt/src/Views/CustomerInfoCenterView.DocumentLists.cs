using Lorsanix.Business;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.DataInterface.Contracts;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.CustomerMgmt.Commands;
using TelviTo.WinForms.CustomerMgmt.Properties;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.XtraLayout;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelviTo.WinForms.CustomerMgmt.Views
{
    public partial class CustomerInfoCenterView : FormXpoRibbonData
    {
        /// <summary>
        /// General informations.
        /// </summary>
        private async System.Threading.Tasks.Task LoadGeneralInformationsAsync(Kunde customer)
        {
            tabPageOpenDocuments.Text = "Offene Belege";
            layoutControlGroupOpenInvoices.Text = "Rechnungen";
            layoutControlGroupOpenOrders.Text = "Aufträge";
            layoutControlGroupOpenProposals.Text = "Offerten";
            layoutControlGroupOpenReminders.Text = "Mahnungen";

            if (IsExistingCustomer(customer))
            {
                int offersCount = 0;
                int ordersCount = 0;
                int invoicesCount = 0;
                int remindersCount = 0;
                int paymentsCount = 0;
                int openOffersCount = 0;
                int openOrdersCount = 0;
                int openInvoicesCount = 0;
                int openRemindersCount = 0;

                // The counters are written inside the background task and read only after the
                // await, so the tab captions below see the values produced by Load; reading them
                // before the await would show zeros.
                await System.Threading.Tasks.Task.Run(() => { 

                // The counts run in a session of their own: the view's session is not used off the
                // UI thread. The totals count each document kind of the customer, the open counts
                // apply the same filters as the open documents tab.
                using (var countSession = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession())
                {
                    offersCount = IoC.Resolve<IOfferRepository>(countSession).GetCount(offerRepository.GetFilter(x => x.Kunde.Id == customer.Id));
                    ordersCount = IoC.Resolve<IOrderRepository>(countSession).GetCount(orderRepository.GetFilter(x => x.Kunde.Id == customer.Id));
                    invoicesCount = IoC.Resolve<IInvoiceRepository>(countSession).GetCount(invoiceRepository.GetFilter(x => x.Kunde.Id == customer.Id));
                    remindersCount = IoC.Resolve<IReminderRepository>(countSession).GetCount(reminderRepository.GetFilter(x => x.Kunde.Id == customer.Id));
                    paymentsCount = IoC.Resolve<Lorsanix.Data.Contracts.OrderMgmt.IPaymentItemRepository>(countSession).GetCount(paymentItemRepository.GetFilter(x => x.Rechnung.Kunde.Id == customer.Id));
                    openOffersCount = IoC.Resolve<IOfferRepository>(countSession).GetCount(GetOpenOffersFilter(customer));
                    openOrdersCount = IoC.Resolve<IOrderRepository>(countSession).GetCount(GetOpenOrdersFilter(customer));
                    openInvoicesCount = IoC.Resolve<IInvoiceRepository>(countSession).GetCount(GetOpenInvoicesFilter(customer));
                    openRemindersCount = IoC.Resolve<IReminderRepository>(countSession).GetCount(GetOpenRemindersFilter(customer));
                }
                    });

                tabPageOffers.Text = String.Format("Offerten ({0})", offersCount);
                tabPageOrders.Text = String.Format("Aufträge ({0})", ordersCount);
                tabPageInvoices.Text = String.Format("Rechnungen ({0})", invoicesCount);
                tabPageReminders.Text = String.Format("Mahnungen ({0})", remindersCount);
                tabPagePayments.Text = String.Format("Zahlungen ({0})", paymentsCount);

                //Tabs
                layoutControlGroupOpenInvoices.Text = openInvoicesCount > 0 ? String.Format("Rechnungen ({0})", openInvoicesCount) : "Rechnungen";
                layoutControlGroupOpenOrders.Text = openOrdersCount > 0 ? String.Format("Aufträge ({0})", openOrdersCount) : "Aufträge";
                layoutControlGroupOpenProposals.Text = openOffersCount > 0 ? String.Format("Offerten ({0})", openOffersCount) : "Offerten";
                layoutControlGroupOpenReminders.Text = openRemindersCount > 0 ? String.Format("Mahnungen ({0})", openRemindersCount) : "Mahnungen";

                // The header total adds open offers, invoices and orders, but not reminders. For
                // example, 2 open offers, 1 open invoice and 3 open orders give "Offene Belege
                // (6)", whatever the reminder count is.
                int openDocumentsCount = openOffersCount + openInvoicesCount + openOrdersCount ;
                tabPageOpenDocuments.Text = openDocumentsCount > 0 ? String.Format("Offene Belege ({0})", openDocumentsCount) : "Keine offene Belege";
            }
            else
            {
                labelTitle.Text = "Wählen Sie einen Kunden aus (Ctrl + F).";
            }
        }

        /// <summary>
        /// Load OpenDocuments
        /// </summary>
        private async System.Threading.Tasks.Task LoadOpenDocumentsAsync(Kunde customer)
        {
            // Reset initial filter if customer does not exists, so criteria operator is null (do not use useDefaultInitialFilter parameter to prevent DevExpress execute default filter instead of corresponding passed layout default filter).
            openOffersLayoutController.InitialFilter = (Offerte.Fields.Kunde.Id == Guid.Empty);
            openOrdersLayoutController.InitialFilter = (Auftrag.Fields.Kunde.Id == Guid.Empty);
            openInvoicesLayoutController.InitialFilter = (Rechnung.Fields.Kunde.Id == Guid.Empty);
            openRemindersLayoutController.InitialFilter = (Mahnung.Fields.Kunde.Id == Guid.Empty);

            // For an existing customer, each filter must be set before its LoadAsync, because the
            // controller loads with whatever InitialFilter holds at that moment.
            if (IsExistingCustomer(customer))
            {
                // OffersLayoutController
                openOffersLayoutController.InitialFilter = GetOpenOffersFilter(customer);
                // OrdersLayoutController
                openOrdersLayoutController.InitialFilter = GetOpenOrdersFilter(customer);
                // InvoicesLayoutController
                openInvoicesLayoutController.InitialFilter = GetOpenInvoicesFilter(customer);
                // RemindersLayoutController
                openRemindersLayoutController.InitialFilter = GetOpenRemindersFilter(customer);

                // Load own tables and user tables
                await openOffersLayoutController.LoadAsync();
                await openOrdersLayoutController.LoadAsync();
                await openInvoicesLayoutController.LoadAsync();
                await openRemindersLayoutController.LoadAsync();
            }
            else
            {
                // Need to release controls if you switch from a customer to a new customer
                gridControlOpenProposals.DataSource = null;
                gridControlOpenOrders.DataSource = null;
                gridControlOpenInvoices.DataSource = null;
                gridControlOpenReminders.DataSource = null;
            }
        }

        /// <summary>
        /// Load offers. 
        /// </summary>
        private async System.Threading.Tasks.Task LoadOffersAsync(Kunde customer)
        {
            if (IsExistingCustomer(customer))
            {
                // Set filter so that current customer is preselected
                offersLayoutController.InitialFilter = offerRepository.GetFilter(x => x.Kunde.Id == customer.Id);
                // Load own tables and user tables
                await offersLayoutController.LoadAsync();
            }
            else
            {
                // Need to release controls if you switch from a customer to a new customer
                gridControlOffers.DataSource = null;
            }
        }

        /// <summary>
        /// Load orders. 
        /// </summary>
        private async System.Threading.Tasks.Task LoadOrdersAsync(Kunde customer)
        {
            if (IsExistingCustomer(customer))
            {
                // Set filter so that current customer is preselected
                ordersLayoutController.InitialFilter = orderRepository.GetFilter(x => x.Kunde.Id == customer.Id);
                // Load own tables and user tables
                await ordersLayoutController.LoadAsync();
            }
            else
            {
                // Need to release controls if you switch from a customer to a new customer
                gridControlOrders.DataSource = null;
            }
        }

        /// <summary>
        /// Load invoices. 
        /// </summary>
        private async System.Threading.Tasks.Task LoadInvoicesAsync(Kunde customer)
        {
            if (IsExistingCustomer(customer))
            {
                // Set filter so that current customer is preselected
                invoicesLayoutController.InitialFilter = invoiceRepository.GetFilter(x => x.Kunde.Id == customer.Id);
                // Load own tables and user tables
                await invoicesLayoutController.LoadAsync();
            }
            else
            {
                // Need to release controls if you switch from a customer to a new customer
                gridControlInvoices.DataSource = null;
            }
        }

        /// <summary>
        /// Load payments. 
        /// </summary>
        private async System.Threading.Tasks.Task LoadPaymentsAsync(Kunde customer)
        {
            if (IsExistingCustomer(customer))
            {
                // Set filter so that current customer is preselected
                paymentsLayoutController.InitialFilter = paymentItemRepository.GetFilter(x => x.Rechnung.Kunde.Id == customer.Id);
                // Load own tables and user tables
                await paymentsLayoutController.LoadAsync();
            }
            else
            {
                // Need to release controls if you switch from a customer to a new customer
                gridControlPayments.DataSource = null;
            }
        }

        /// <summary>
        /// Load reminders. 
        /// </summary>
        private async System.Threading.Tasks.Task LoadRemindersAsync(Kunde customer)
        {
            if (IsExistingCustomer(customer))
            {
                // Set filter so that current customer is preselected
                remindersLayoutController.InitialFilter = reminderRepository.GetFilter(x => x.Kunde.Id == customer.Id);
                // Load own tables and user tables
                await remindersLayoutController.LoadAsync();
            }
            else
            {
                // Need to release controls if you switch from a customer to a new customer
                gridControlReminders.DataSource = null;
            }
        }

        /// <summary>
        /// Load invoice details. 
        /// </summary>
        private async System.Threading.Tasks.Task LoadInvoiceDetails(Kunde customer)
        {
            // Invoice lines without a product are left out, so only lines tied to a product reach
            // the grid.
            if (IsExistingCustomer(customer))
            {
                // Set filter so that current customer is preselected
                invoiceDetailsLayoutController.InitialFilter = invoiceDetailsRepository.GetFilter(x => x.Rechnung.Kunde.Id == customer.Id && x.Produkt != null);
                // Load own tables and user tables
                await invoiceDetailsLayoutController.LoadAsync();
            }
            else
            {
                // Need to release controls if you switch from a customer to a new customer
                gridControlInvoiceDetails.DataSource = null;
            }
        }

        /// <summary>
        /// The pivot view is created once from the system "Standard" layout of the invoice details
        /// table and reused afterwards. Later calls only replace its criteria and reload it.
        /// </summary>
        public async System.Threading.Tasks.Task LoadProductSalesAsync(Kunde customer)
        {
            if (IsExistingCustomer(customer))
            {
                // The finally block hides the wait indicator even when creating or loading the
                // view throws, so the layout never stays covered.
                try
                {
                    // Show waitIndicator
                    layoutControlMain.ShowWaitIndicator("Bitte warten", "Daten werden geladen...");

                    // Create new XPView with table layout 
                    if (productSales == null)
                    {
                        // FirstOrDefault yields null when no system layout named "Standard"
                        // exists, and that null goes straight to CreateXPView.
                        var layout = tableRepository.GetInvoiceDetailsTable().Layouts.FirstOrDefault(x => x.Name.Equals("Standard") && x.IsSystem);
                        productSales = await new XPViewFactory().CreateXPView(layout);
                    }
                    // The same criteria go to the pivot view and to the invoice details
                    // controller, so both show the same customer's product lines.
                    productSales.Criteria = invoiceDetailsLayoutController.InitialFilter = invoiceDetailsRepository.GetFilter(x => x.Rechnung.Kunde.Id == customer.Id && x.Produkt != null); ;
                    await productSales.LoadTaskAsync();
                    // The data source is set only after the load has finished, so the pivot is
                    // never bound to a view that is still loading.
                    pivotGridProductSales.DataSource = productSales;
                }
                finally
                {
                    // Hide waitIndicator
                    layoutControlMain.HideWaitIndicator();
                }
            }
            else
            {
                pivotGridProductSales.DataSource = null;
            }
        }

        /// <summary>
        /// Shows all offers which are not inactive.
        /// </summary>
        private CriteriaOperator GetOpenOffersFilter(Kunde customer)
        {
            // Open offers are those not marked inactive. An inactive offer is still counted in the
            // offers tab total.
            return offerRepository.GetFilter(x => x.Kunde.Id == customer.Id && x.Inactive == false);
        }

        /// <summary>
        /// Shows all orders which are not closed.
        /// </summary>
        private CriteriaOperator GetOpenOrdersFilter(Kunde customer)
        {
            // Any order status other than Erledigt counts as open.
            return orderRepository.GetFilter(x => x.Kunde.Id == customer.Id && x.AuftragStatus != AuftragStatus.Erledigt);
        }

        /// <summary>
        /// Shows all invoices which are not paid.
        /// </summary>
        private CriteriaOperator GetOpenInvoicesFilter(Kunde customer)
        {
            // Any invoice status other than Erledigt (paid) counts as open, so partly paid invoices are
            // open too.
            return invoiceRepository.GetFilter(x => x.Kunde.Id == customer.Id && x.RechnungStatus != RechnungStatus.Erledigt);
        }

        /// <summary>
        /// Shows all reminders which are not paid.
        /// </summary>
        private CriteriaOperator GetOpenRemindersFilter(Kunde customer)
        {
            // A reminder is open as long as at least one of its positions refers to an invoice
            // that is not Erledigt. A reminder with no positions never matches.
            return reminderRepository.GetFilter(x => x.Kunde.Id == customer.Id &&
                       x.Mahnpositionen.Any(p => p.Rechnung.RechnungStatus != RechnungStatus.Erledigt));
        }

        /// <summary>
        /// Open offer edit view.
        /// </summary>
        private void DoShowOffer(object id)
        {
            // The cursor is reset in finally, so it returns to normal even when resolving or
            // running the command fails. The error is shown to the user and not passed on.
            try
            {
                Cursor = Cursors.WaitCursor;
                // Create ShowEditViewCommand
                var showCommand = IoC.Resolve<IShowProposalEditView>();
                // ShowExistingView with the entity id opens the offer that already exists instead
                // of creating a new one.
                showCommand.ShowExistingView = true;
                showCommand.InitialBusinessEntityId = id;
                // Execute ShowEditViewCommand
                showCommand.Execute();
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Open order edit view.
        /// </summary>
        private void DoShowOrder(object id)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Create ShowEditViewCommand
                var showCommand = IoC.Resolve<IShowOrderEditView>();
                // ShowExistingView with the entity id opens the order that already exists.
                showCommand.ShowExistingView = true;
                showCommand.InitialBusinessEntityId = id;
                // Execute ShowEditViewCommand
                showCommand.Execute();
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Open invoice edit view.
        /// </summary>
        private void DoShowInvoice(object id)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Create ShowEditViewCommand
                var showCommand = IoC.Resolve<IShowInvoiceEditView>();
                // ShowExistingView with the entity id opens the invoice that already exists.
                showCommand.ShowExistingView = true;
                showCommand.InitialBusinessEntityId = id;
                // Execute ShowEditViewCommand
                showCommand.Execute();
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reload current tabpage
        /// </summary>
        protected override void DoCommandRefresh()
        {
            // Remove flag for current selected tab page to invoke the reload of tab page content.
            tabPagesLoaded.Clear();

            base.DoCommandRefresh();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Register events of view.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            // Tab content is loaded on demand when the user selects a page, not when the form
            // opens.
            tabGroupMain.SelectedPageChanged += new LayoutTabPageChangedEventHandler(tabGroupMain_SelectedPageChanged);

            gridViewOpenProposals.DoubleClick += gridView_DoubleClick;
            gridViewOpenOrders.DoubleClick += gridView_DoubleClick;
            gridViewOpenInvoices.DoubleClick += gridView_DoubleClick;
            gridViewOpenReminders.DoubleClick += gridView_DoubleClick;

            gridViewOffers.DoubleClick += gridView_DoubleClick;
            gridViewOrders.DoubleClick += gridView_DoubleClick;
            gridViewInvoices.DoubleClick += gridView_DoubleClick;

            gridViewReminders.DoubleClick += gridView_DoubleClick;

            // Each registration is keyed by entity type as a token, so a handler only receives
            // save messages sent with that type.
            Messenger.Default.Register<BusinessEntitySavedMessage>(this, typeof(Offerte), OnProposalSaved);
            Messenger.Default.Register<BusinessEntitySavedMessage>(this, typeof(Auftrag), OnOrderSaved);
            Messenger.Default.Register<BusinessEntitySavedMessage>(this, typeof(Rechnung), OnInvoiceSaved);
        }

        /// <summary>
        /// Unregister events for view.
        /// </summary>
        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            tabGroupMain.SelectedPageChanged -= new LayoutTabPageChangedEventHandler(tabGroupMain_SelectedPageChanged);
            // This removes every Messenger registration of this view, including all three save
            // handlers.
            Messenger.Default.Unregister(this);
            gridViewOpenProposals.DoubleClick -= gridView_DoubleClick;
            gridViewOpenOrders.DoubleClick -= gridView_DoubleClick;
            gridViewOpenInvoices.DoubleClick -= gridView_DoubleClick;
        }

        /// <summary>
        /// Set databindings for specified views
        /// </summary>
        protected override async void SetDataBindingsCore()
        {
            // Remove flag for current selected tab page to invoke the reload of tab page content.
            tabPagesLoaded.Clear();

            // A null customer is still passed on below, and the load methods use it to clear their
            // grids.
            var customer = this.DataManager.CurrentObject as Kunde;
            if (customer != null)
            {
                // Set current cusomer as businessobject parameter so we can use the customer parameter in the Form class  
                bindingContext.BusinessObject = customer;
            }
            
            // Load customer details asynchronously.
            await LoadCustomerDetailsAsync(customer);
        }

        /// <summary>
        /// Remove databindings for specified views
        /// </summary>
        protected override void RemoveDataBindingsCore()
        {
            bindingContext.BusinessObject = null;
        }

        /// <summary>
        /// Set text for form title
        /// </summary>
        protected override void SetTitle()
        {
            string title = "Wählen Sie einen Kunden aus (Ctrl + F).";

            var customer = this.DataManager.CurrentObject as Kunde;
            // A customer that has not been saved yet keeps the prompt title, in the same way
            // IsExistingCustomer gates loading.
            if (customer != null && customer.State != BusinessEntityState.New)
            {
                title = $"Kunde: {customer.Nr} - {customer.Name}";
                if (!String.IsNullOrWhiteSpace(customer.Anschrift1))
                    title = $"{title}, {customer.Anschrift1}";
                if (!String.IsNullOrWhiteSpace(customer.Ort))
                    title = $"{title}, {customer.Ort}";
            }

            labelTitle.Text = title;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Persist layout grid settings.
            var openOffersLayout = barEditOpenOffersLayout.EditValue as TableLayout;
            if (openOffersLayout != null)
                Properties.Settings.Default.OpenOffersLayoutId = openOffersLayout.Id;
            var openOrdersLayout = barEditOpenOrdersLayout.EditValue as TableLayout;
            if (openOrdersLayout != null)
                Properties.Settings.Default.OpenOrdersLayoutId = openOrdersLayout.Id;
            var openInvoicesLayout = barEditOpenInvoicesLayout.EditValue as TableLayout;
            if (openInvoicesLayout != null)
                Properties.Settings.Default.OpenInvoicesLayoutId = openInvoicesLayout.Id;

            // The settings are set before base.OnClosed runs.
            base.OnClosed(e);
        }

        #region Events

        private async void tabGroupMain_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Load data only for non-existing tabs and for tabs existing in loadTableLookup dictionary.
            if (!tabPagesLoaded.Contains(e.Page) && loadTableLookup.ContainsKey(e.Page))
            {
                try
                {
                    // Set wait cursor
                    Cursor = Cursors.WaitCursor;
                    // Start layout control extern update
                    layoutControlMain.BeginUpdate();
                    // Disable commandbar
                    ribbon.Enabled = false;

                    // Load content
                    await loadTableLookup[e.Page](this.DataManager.CurrentObject as Kunde);

                    // Set flag for tab page to not reload the content again.
                    tabPagesLoaded.Add(e.Page);
                }
                finally
                {
                    // Reset cursor
                    Cursor = Cursors.Default;
                    // End layout control extern update
                    layoutControlMain.EndUpdate();
                    // Enable button bars
                    ribbon.Enabled = true;
                }
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Only double-clicks that come with mouse coordinates are handled, because the hit
            // test needs the click position.
            var args = e as System.Windows.Forms.MouseEventArgs;
            if (args == null)
                return;

            var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (grid == null)
                return;

            var hitInfo = grid.CalcHitInfo(args.X, args.Y);

            // Show detail editview only if row is underlying mouse
            if (hitInfo.RowHandle >= 0)
            {
                var record = grid.GetRow(hitInfo.RowHandle) as DevExpress.Xpo.ViewRecord;
                // Get id of businessentity
                var id = record.GetKeyValue();

                // The view's class type picks which edit view opens. Rows of any other type are
                // ignored.
                if (record.View.ObjectClassInfo.ClassType == typeof(Offerte))
                {
                    DoShowOffer(id);
                }
                else if (record.View.ObjectClassInfo.ClassType == typeof(Auftrag))
                {
                    DoShowOrder(id);
                }
                else if (record.View.ObjectClassInfo.ClassType == typeof(Rechnung))
                {
                    DoShowInvoice(id);
                }
            }
        }

        private async void OnProposalSaved(BusinessEntitySavedMessage message)
        {
            // Exit if content dont contain contact
            var proposal = message.Content as Offerte;
            if (proposal == null)
                return;

            var customer = this.DataManager.CurrentObject as Kunde;
            if (customer == null)
                return;

            // Equals
            if (proposal.Kunde.Id.Equals(customer.Id))
            {
                await LoadCustomerDetailsAsync(customer);
            }
        }

        private async void OnOrderSaved(BusinessEntitySavedMessage message)
        {
            // Exit if content dont contain contact
            var order = message.Content as Auftrag;
            if (order == null)
                return;

            var customer = this.DataManager.CurrentObject as Kunde;
            if (customer == null)
                return;

            // Equals
            if (order.Kunde.Id.Equals(customer.Id))
            {
                await LoadCustomerDetailsAsync(customer);
            }
        }

        private async void OnInvoiceSaved(BusinessEntitySavedMessage message)
        {
            // Exit if content dont contain contact
            var invoice = message.Content as Rechnung;
            if (invoice == null)
                return;

            var customer = this.DataManager.CurrentObject as Kunde;
            if (customer == null)
                return;

            // Equals
            if (invoice.Kunde.Id.Equals(customer.Id))
            {
                await LoadCustomerDetailsAsync(customer);
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
