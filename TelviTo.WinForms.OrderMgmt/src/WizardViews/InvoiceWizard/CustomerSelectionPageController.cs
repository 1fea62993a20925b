/*
 * Runs the customer step of the invoice wizard: a grid lists customers who have at least one order
 * not yet fully invoiced, and the chosen customer seeds the shared InvoiceWizardController.
 * InitializeCore wires the grid through a table controller, UpdateUICore loads its data, and
 * ValidatingCore keeps the wizard on this page until a row is chosen. PageCommittedCore creates
 * the invoice and loads the billable positions. Company and VAT code are preset only when the
 * positions agree on them; otherwise GetNextPageController routes to the pages that ask for them.
 */
using System;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWizard;
using DevExpress.Xpo;

using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    public class CustomerSelectionPageController : WizardPage2Controller
    {
        /// <summary>
        /// Created in InitializeCore and then used by UpdateUICore and PageCommittedCore, so
        /// InitializeCore must run before either of them.
        /// </summary>
        private ITableController customerLayoutController;

        public CustomerSelectionPageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, BaseWizardPage wizardPage) : base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;
        }

        public InvoiceWizardController Controller { get; }
        public FormAbrechnungsWizard WizardForm { get; set; }

        protected override void ValidatingCore(WizardPageValidatingEventArgs e)
        {
            // A focused row that is not a ViewRecord, including no focused row at all, counts as
            // no selection.
            if (WizardForm.gridViewCustomerSelection.GetFocusedRow() as ViewRecord == null)
            {
                e.ErrorText = "Wählen Sie einen Kunden aus, den Sie abrechnen möchten.";
                e.Valid = false;
            }
        }

        protected override void InitializeCore()
        {
            ITableRepository tableRepository = IoC.Resolve<ITableRepository>();
            customerLayoutController = IoC.Resolve<ITableController>();
            // Resolved with the business invoice's session, so the customer query below is built
            // for that session.
            ICustomerRepository customerRepository = IoC.Resolve<ICustomerRepository>(Controller.BusinessInvoice.Session);

            // Only customers with at least one order whose faktura status is not
            // VollstaendigFakturiert pass the initial filter.
            customerLayoutController.InitialFilter = customerRepository.Query.TransformExpression(x =>
                x.Auftraege.Any(o => o.AuftragFakturaStatus != AuftragFakturaStatus.VollstaendigFakturiert));
            customerLayoutController.Connect(tableRepository.GetCustomerTable(), WizardForm.gridViewCustomerSelection);
            customerLayoutController.SetDefaultAppearanceAndBehavior(WizardForm.gridViewCustomerSelection);

            WizardForm.gridViewOrders.OptionsView.ShowFooter = false;
            WizardForm.gridViewOrders.OptionsView.ShowAutoFilterRow = false;

            // Double-clicking a customer row moves the wizard on through the controller without
            // pressing Next.
            WizardForm.gridViewCustomerSelection.DoubleClick += (s, e) => Controller.GoToNextPage();
        }

        /// <summary>
        /// Because the method is async void, the caller cannot await it, so the grid fills after
        /// control has returned to the wizard.
        /// </summary>
        protected override async void UpdateUICore()
        {
            await customerLayoutController.LoadAsync();
        }

        protected override void PageCommittedCore()
        {
            Controller.Customer = customerLayoutController.GetSelectedObject() as Kunde;
            // A new invoice is created on every commit of this page, so going back and choosing
            // another customer starts over. The company page reuses this invoice rather than
            // making its own.
            Controller.CreateInvoice();
            Controller.LoadBillablePositions();

            // The VAT code is preset only when all billable orders share one; otherwise a later
            // page sets it.
            if (!Controller.BillableOrdersHaveDifferentVATCodes())
            {
                Controller.SelectedVATCode = Controller.GetVATCode();
                Controller.Invoice.MwstCode = Controller.SelectedVATCode;
            }

            if (!Controller.BillableOrdersHaveDifferentCompanies())
            {
                Controller.SelectedCompany = Controller.GetCompany();
                Controller.Invoice.Firma = Controller.SelectedCompany;
                // The suggested opening and closing texts are copied only when a company is
                // present.
                if (Controller.Invoice.Firma != null)
                {
                    Controller.Invoice.AnfangsText = Controller.Invoice.Firma.RechnungAnfangsTextVorschlag;
                    Controller.Invoice.SchlussText = Controller.Invoice.Firma.RechnungSchlussTextVorschlag;
                }
            }
        }

        public override Type GetNextPageController()
        {
            Type nextPageController = null;

            // The company is asked for before the VAT code because choosing a company narrows the
            // billable lists, which can leave only one VAT code.
            if (Controller.BillableOrdersHaveDifferentCompanies())
            {
                nextPageController = typeof(CompanySelectionPageController);
            }
            else if (Controller.BillableOrdersHaveDifferentVATCodes())
            {
                nextPageController = typeof(VATCodeSelectionPageController);
            }
            else
            {
                nextPageController = typeof(PositionSelectionPageController);
            }

            return nextPageController;
        }
    }
}
