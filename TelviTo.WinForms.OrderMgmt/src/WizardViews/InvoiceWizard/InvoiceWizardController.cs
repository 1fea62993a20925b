/*
 * Runs a multi-page invoicing wizard for one customer. Run registers the page controllers,
 * initializes the collections and, depending on WizardMode, takes Customer, VAT code and company
 * from an existing Invoice or from OrderFilter before the base wizard starts.
 * GetFirstPageController picks the entry page; in customer mode it first loads billable orders and
 * on-account postings and routes to company or VAT-code selection when they disagree.
 * LoadBillablePositionsForProcessing narrows the candidates to the chosen VAT code and company.
 * ExecuteCore hands the collected details to the invoice repository, and OnSuccessfullyClosed may
 * finish the order and open the invoice view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.UI;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    /// <summary>
    /// The generic argument ties this controller to FormAbrechnungsWizard, whose wizard pages Run
    /// wraps in page controllers.
    /// </summary>
    public class InvoiceWizardController: Wizard2Controller<FormAbrechnungsWizard>
    {
        #region Properties

        public Kunde Customer { get; set; }

        public Rechnung Invoice { get; set; }

        public IInvoiceRepository BusinessInvoice { get; set; }
        public IOrderRepository BusinessOrder { get; set; }
        /// <summary>
        /// Decides the entry page in GetFirstPageController, which properties Run fills in, how
        /// LoadBillablePositionsForProcessing queries orders, and which follow-up actions
        /// OnSuccessfullyClosed performs.
        /// </summary>
        public InvoiceWizardMode WizardMode { get; set; }

        /// <summary>
        /// When set, LoadBillablePositionsForProcessing keeps only the order with this Id and
        /// CreateInvoice takes company and texts from its Firma; InvoicingOrder mode dereferences
        /// it in Run.
        /// </summary>
        public Auftrag OrderFilter { get; set; }

        /// <summary>
        /// Set by Run from the invoice or order, or by GetFirstPageController in conflict-free
        /// customer mode; passed to the repository queries as a filter.
        /// </summary>
        public MwstCode SelectedVATCode { get; internal set; }

        public Firma SelectedCompany { get; internal set; }

        public bool ShowInvoiceEditView { get; internal set; }

        /// <summary>
        /// Read only in OnSuccessfullyClosed and only in InvoicingOrder mode.
        /// </summary>
        public bool FinishOrder { get; set; }

        public bool CloseOrderEditView { get; set; }

        public IEditView OrderEditView { get; set; }

        /// <summary>
        /// Holds new offset positions built from billable on-account postings, not the postings
        /// themselves; ExecuteCore sends the whole list with the request.
        /// </summary>
        public List<RechnungAkontoverrechnungsposition> BillableOnAccountCreditPositions { get; internal set; }

        public List<Auftrag> BillableOrders { get; internal set; }
        /// <summary>
        /// Only Init assigns this list; ExecuteCore copies whatever it holds into the request.
        /// </summary>
        public List<InvoicingOrderDetail> InvoicingOrderDetails { get; private set; }

        /// <summary>
        /// Must run after BusinessInvoice is set: the order repository is resolved with the invoice
        /// repository's Session so orders and invoice objects live in one session. Any
        /// BusinessOrder assigned earlier is replaced.
        /// </summary>
        private void Init()
        {
            InvoicingOrderDetails = new List<InvoicingOrderDetail>();
            BillableOnAccountCreditPositions = new List<RechnungAkontoverrechnungsposition>();
            BillableOrders = new List<Auftrag>();
            BusinessOrder = IoC.Resolve<IOrderRepository>(BusinessInvoice.Session);
        }

        /// <summary>
        /// Loads all billable orders of the customer without VAT or company filter and wraps each
        /// billable on-account posting in a new offset position. Both lists are replaced, not
        /// appended to; GetFirstPageController uses the result to detect company and VAT conflicts.
        /// </summary>
        internal void LoadBillablePositions()
        {
            BillableOrders = BusinessOrder.GetBillableOrders(this.Customer).ToList();
            

            //entnehmen
            var akontoBuchungen = BusinessInvoice.GetBillableOnAccountPositions(this.Customer);
            var akontoverrechnungspositionen = new List<RechnungAkontoverrechnungsposition>();
            foreach (var pos in akontoBuchungen)
            {
                // Each offset position is created in the invoice session and copies text, VAT
                // code, rate and total from its posting, keeping a reference back to it.
                var posToInvoice = new RechnungAkontoverrechnungsposition(BusinessInvoice.Session);
                posToInvoice.Text = pos.Text;
                posToInvoice.RechnungAkontoposition = pos;
                posToInvoice.MwstCode = pos.MwstCode;
                posToInvoice.MwstSatz = pos.MwstSatz;
                posToInvoice.PositionsText = pos.PositionsText;
                posToInvoice.Total = pos.Total;
                akontoverrechnungspositionen.Add(posToInvoice);
            }
            this.BillableOnAccountCreditPositions = akontoverrechnungspositionen;
        }

        /// <summary>
        /// Reloads candidates restricted to SelectedVATCode and SelectedCompany; the on-account
        /// query also receives Invoice. Every mode except InvoicingOnAccountOnly runs the same
        /// order query; an unlisted mode leaves BillableOrders as it was.
        /// </summary>
        internal void LoadBillablePositionsForProcessing()
        {
            switch (this.WizardMode)
            {
                case InvoiceWizardMode.InvoicingNew:
                    BillableOrders = BusinessOrder.GetBillableOrders(this.Customer,this.SelectedVATCode,this.SelectedCompany).ToList();
                    break;
                case InvoiceWizardMode.InvoicingOrder:
                    BillableOrders = BusinessOrder.GetBillableOrders(this.Customer, this.SelectedVATCode, this.SelectedCompany).ToList();
                    break;
                case InvoiceWizardMode.OnInvoice:
                    BillableOrders = BusinessOrder.GetBillableOrders(this.Customer, this.SelectedVATCode, this.SelectedCompany).ToList();
                    break;
                case InvoiceWizardMode.InvoicingOnAccountOnly:
                    // Only deposit offsets are invoiced in this mode, so the order list is emptied
                    // in place.
                    BillableOrders.Clear();
                    break;
                case InvoiceWizardMode.InvoicingCustomer:
                    BillableOrders = BusinessOrder.GetBillableOrders(this.Customer, this.SelectedVATCode, this.SelectedCompany).ToList();
                    break;
                default:
                    break;
            }
            
            
            //entnehmen
            var akontoBuchungen = BusinessInvoice.GetBillableOnAccountPositions(this.Customer,this.SelectedVATCode,this.SelectedCompany,this.Invoice);
            var akontoverrechnungspositionen = new List<RechnungAkontoverrechnungsposition>();
            foreach (var pos in akontoBuchungen)
            {
                var posToInvoice = new RechnungAkontoverrechnungsposition(BusinessInvoice.Session);
                posToInvoice.Text = pos.Text;
                posToInvoice.RechnungAkontoposition = pos;
                posToInvoice.MwstCode = pos.MwstCode;
                posToInvoice.MwstSatz = pos.MwstSatz;
                posToInvoice.PositionsText = pos.PositionsText;
                posToInvoice.Total = pos.Total;
                akontoverrechnungspositionen.Add(posToInvoice);
            }
            this.BillableOnAccountCreditPositions = akontoverrechnungspositionen;

            //filter only by specified order
            if(this.OrderFilter != null)
            {
                // Applied after the query, so only orders that passed the VAT and company filter
                // survive. Example: query returns orders 5 and 7, OrderFilter.Id is 7, list
                // becomes [7]; if 7 was not returned, the list ends up empty. Offset positions are
                // not filtered.
                this.BillableOrders = this.BillableOrders.Where(x => x.Id == this.OrderFilter.Id).ToList();
            }
        }

        /// <summary>
        /// Orders and offset positions are pooled, so a conflict can come from either side.
        /// Example: orders with code A, A and a position with A give one code and false; another
        /// position with B gives true. Two empty lists give false.
        /// </summary>
        internal bool BillableOrdersHaveDifferentVATCodes()
        {
            var mwstCodesOrder = BillableOrders.Select(l => l.MwstCode);
            var mwstCodesBill = BillableOnAccountCreditPositions.Select(l => l.MwstCode);

            var mwstCodes = mwstCodesOrder.Union(mwstCodesBill).Distinct().ToList();

            return mwstCodes.Count > 1;
        }

        /// <summary>
        /// Positions whose Rechnung is null contribute no company; for the others the company of
        /// that invoice counts.
        /// </summary>
        internal bool BillableOrdersHaveDifferentCompanies()
        {
            var firmaOrder = BillableOrders.Select(l => l.Firma);
            var firmaBill = BillableOnAccountCreditPositions.Where(l => l.Rechnung != null).Select(l => l.Rechnung.Firma);

            var firmen = firmaOrder.Union(firmaBill).Distinct().ToList();

            return firmen.Count > 1;
        }

        /// <summary>
        /// Orders come before positions, so the first order's code wins; returns null when both
        /// lists are empty. Only unambiguous after BillableOrdersHaveDifferentVATCodes returned
        /// false.
        /// </summary>
        internal MwstCode GetVATCode()
        {
            var mwstCodesOrder = BillableOrders.Select(l => l.MwstCode);
            var mwstCodesBill = BillableOnAccountCreditPositions.Select(l => l.MwstCode);

            return mwstCodesOrder.Union(mwstCodesBill).Distinct().FirstOrDefault();
        }

        /// <summary>
        /// Like GetVATCode: the first order's company wins, null if nothing contributes a company.
        /// </summary>
        internal Firma GetCompany()
        {
            var firmaOrder = BillableOrders.Select(l => l.Firma);
            var firmaBill = BillableOnAccountCreditPositions.Where(l=>l.Rechnung != null).Select(l => l.Rechnung.Firma);

            return firmaOrder.Union(firmaBill).Distinct().FirstOrDefault();
        }


        /// <summary>
        /// Reuses an existing Invoice and only creates one when none is set. It then sets customer
        /// and payment terms and, with an OrderFilter, overwrites company and opening and closing
        /// texts from the order's company.
        /// </summary>
        internal void CreateInvoice()
        {
            if (Invoice == null)
            {
                Invoice = BusinessInvoice.Create();
            }

            // XPO does not allow referencing an object from another session, so the customer is
            // reloaded by Id in the invoice's session and Customer is replaced by that copy.
            if(this.Invoice.Session != this.Customer.Session)
            {
                this.Customer = this.Invoice.Session.GetObjectByKey<Kunde>(this.Customer.Id);
            }
            
            this.Invoice.Kunde = this.Customer;
            this.Invoice.Zahlungskondition = this.Customer.Zahlungskondition;

            if (this.OrderFilter != null)
            {
                this.Invoice.Firma = this.OrderFilter.Firma;
                this.Invoice.AnfangsText = this.Invoice.Firma.RechnungAnfangsTextVorschlag;
                this.Invoice.SchlussText = this.Invoice.Firma.RechnungSchlussTextVorschlag;
            }

            if(this.Invoice.Firma != null)
            {
                // A company without its own payment office keeps the invoice's current one.
                this.Invoice.Zahlstelle = this.Invoice.Firma.Zahlstelle ?? this.Invoice.Zahlstelle;
            }
        }
        #endregion



        /// <summary>
        /// The welcome page is only the fallback for unlisted modes. Each listed mode turns off
        /// Back so the user cannot step before the entry page. Customer mode checks companies
        /// before VAT codes, so when both differ, company selection comes first.
        /// </summary>
        protected override WizardPage2Controller GetFirstPageController()
        {
            //base is welcome page
            var result = base.GetPageController(typeof (WelcomePageController));
            switch (this.WizardMode)
            {
                case InvoiceWizardMode.InvoicingNew:
                    result = base.GetPageController(typeof (CustomerSelectionPageController));
                    result.WizardPage.AllowBack = false;
                    break;
                case InvoiceWizardMode.InvoicingOrder:
                    result = base.GetPageController(typeof(PositionSelectionPageController));
                    result.WizardPage.AllowBack = false;
                    break;

                case InvoiceWizardMode.OnInvoice:
                    result = base.GetPageController(typeof(PositionSelectionPageController));
                    result.WizardPage.AllowBack = false;
                    break;

                case InvoiceWizardMode.InvoicingOnAccountOnly:
                    result = base.GetPageController(typeof(PositionSelectionPageController));
                    result.WizardPage.AllowBack = false;
                    break;
                case InvoiceWizardMode.InvoicingCustomer:
                    //is there any order/deposit combination which is invoice-able?
                    this.LoadBillablePositions();
                    // Example: two orders of different companies lead to company selection even if
                    // their VAT codes also differ.
                    if (BillableOrdersHaveDifferentCompanies())
                    {
                        result = base.GetPageController(typeof(CompanySelectionPageController));
                    }
                    else if (BillableOrdersHaveDifferentVATCodes())
                    {
                        result = base.GetPageController(typeof(VATCodeSelectionPageController));
                    }
                    else
                    {
                        result = base.GetPageController(typeof(PositionSelectionPageController));
                        // Only this conflict-free branch creates the invoice here; the selection
                        // branches leave Invoice as it was.
                        this.CreateInvoice();
                        // Without conflicts the invoice is created right away and takes the single
                        // VAT code found; the positions are then those of that VAT code and company.
                        Invoice.MwstCode = this.SelectedVATCode = this.GetVATCode();
                        this.SelectedCompany = this.GetCompany();
                    }
                           
                    result.WizardPage.AllowBack = false;
                    break;
                default:
                    break;
            }
            return result;
        }

        protected override WizardPage2Controller GetFinishPageController()
        {
            return base.GetPageController(typeof(FinishPageController));
        }





        /// <summary>
        /// Without order-edit permission an error box is shown and nothing is registered or
        /// started.
        /// </summary>
        public override void Run()
        {
            if (!ApplicationLicenseChecker.IsOrderEditAllowed())
            {
                XtraMessageBox.Show(TelviTo.Contracts.Properties.Resources.OrderNotAllowedMessage, TelviTo.Contracts.Properties.Resources.OrderNotAllowedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.RegisterPageController(new WelcomePageController(this, this.WizardForm, this.WizardForm.wpWelcomePage));
            this.RegisterPageController(new CustomerSelectionPageController(this, this.WizardForm, this.WizardForm.wpCustomerSelection));
            this.RegisterPageController(new CompanySelectionPageController(this, this.WizardForm, this.WizardForm.wpFirmaSelection));
            this.RegisterPageController(new VATCodeSelectionPageController(this, this.WizardForm, this.WizardForm.wpMwstCodeSelection));
            this.RegisterPageController(new PositionSelectionPageController(this, this.WizardForm, this.WizardForm.wpPositionSelection));
            this.RegisterPageController(new SummaryPageController(this, this.WizardForm, this.WizardForm.wpPositionSummary));
            this.RegisterPageController(new FinishPageController(this, this.WizardForm, this.WizardForm.wpFinish));

            // Init runs after registration but before the mode-specific setup; that setup calls
            // CreateInvoice and needs BusinessInvoice set already.
            Init();

            // The modes on an existing invoice (adding orders, offsetting on-account lines) expect
            // an Invoice and total-order mode an OrderFilter; both are dereferenced without a check.
            if (WizardMode == InvoiceWizardMode.OnInvoice || WizardMode == InvoiceWizardMode.InvoicingOnAccountOnly)
            {
                Customer = Invoice.Kunde;
                SelectedVATCode = Invoice.MwstCode;
                SelectedCompany = Invoice.Firma;
            }
            else if (WizardMode == InvoiceWizardMode.InvoicingOrder)
            {
                Customer = OrderFilter.Kunde;
                SelectedVATCode = OrderFilter.MwstCode;
                SelectedCompany = OrderFilter.Firma;
                CreateInvoice();
                // CreateInvoice does not set a VAT code, so the order's code is copied afterwards.
                Invoice.MwstCode = SelectedVATCode;
            }

            base.Run();
        }

        /// <summary>
        /// Builds one request from the collected order details, the offset positions, customer and
        /// invoice.
        /// </summary>
        protected override void ExecuteCore()
        {
            Cursor cursorBefore = this.WizardForm.Cursor;
            try
            {
                this.WizardForm.Cursor = Cursors.WaitCursor;

                var request = new InvoicingOrderRequest();
                request.InvoicingOrderDetails.AddRange(this.InvoicingOrderDetails);
                request.Akontoverrechnungspositionen.AddRange(this.BillableOnAccountCreditPositions);
                request.Kunde = this.Customer;
                request.Rechnung = this.Invoice;
                BusinessInvoice.ProcessInvoicingOrderRequest(request);
                
            }
            finally
            {
                // Restored in finally, so the cursor resets even when processing throws; the
                // exception is not caught here.
                this.WizardForm.Cursor = cursorBefore;
            }
        }

        /// <summary>
        /// Everything runs inside a catch-all that only logs, so a failing follow-up action never
        /// surfaces to the user.
        /// </summary>
        protected override void OnSuccessfullyClosed()
        {
            try
            {
                //finish order moved to invoice wizard
                if (this.WizardMode == InvoiceWizardMode.InvoicingOrder)
                {
                    try
                    {
                        if (FinishOrder)
                        {
                            var orderRepoLocal = IoC.Resolve<IOrderRepository>();
                            //nicht use IAuftragRepository weil hier die CurrenXpoSession genommen werden muss um das letzte Objekt zu refreshen
                            orderRepoLocal.SyncSession(BusinessInvoice);
                            var order = orderRepoLocal.Get(OrderFilter.Id);
                            //finish order
                            if (order.AuftragFakturaStatus == AuftragFakturaStatus.VollstaendigFakturiert)
                            {
                                orderRepoLocal.FinishOrder(order);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        //not so important! ignore
                    }
                    
                    // Needs both the flag and a view reference; either missing leaves the order
                    // view open.
                    if (this.CloseOrderEditView && this.OrderEditView != null)
                    {
                        IoC.Resolve<IShellView>().CloseView(OrderEditView);
                    }
                }

                
                // OnInvoice and InvoicingOnAccountOnly work on an existing invoice and never open
                // the view here.
                if (this.WizardMode == InvoiceWizardMode.InvoicingOrder
                    || this.WizardMode == InvoiceWizardMode.InvoicingNew 
                    || this.WizardMode == InvoiceWizardMode.InvoicingCustomer)
                {
                    //wether to show the invoice view
                    if (this.ShowInvoiceEditView)
                    {
                        // Opens a new edit view for the invoice by its Id instead of reusing an
                        // open one.
                        var show = IoC.Resolve<IShowInvoiceEditView>();
                        show.ShowExistingView = false;
                        show.InitialBusinessEntityId = Invoice.Id;
                        show.Execute();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while closing invoice wizard.", ex);
            }
        }
    }
}
