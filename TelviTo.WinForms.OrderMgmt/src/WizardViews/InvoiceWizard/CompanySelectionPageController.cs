/*
 * Lets the user pick one company when the billable orders and on-account credit positions belong
 * to several companies, then narrows the invoice wizard's shared state to that company.
 * InitializeCore fills a radio group with the companies found in both lists and preselects one.
 * PageCommittedCore reads the choice back, filters both lists by the company's Id, fetches the VAT
 * code again and writes the company, its text suggestions and the VAT code onto the invoice.
 * GetNextPageController then decides whether a VAT page is still needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using DevExpress.Xpo;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    public class CompanySelectionPageController : WizardPage2Controller
    {

        public CompanySelectionPageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;
        }

        public InvoiceWizardController Controller { get; }
        public FormAbrechnungsWizard WizardForm { get; set; }

        /// <summary>
        /// The company is settled on this page, so only the VAT check remains. If the orders still
        /// carry different VAT codes the VAT page follows; otherwise positions are selected
        /// directly.
        /// </summary>
        public override Type GetNextPageController()
        {
            Type nextPageController = null;
            if (Controller.BillableOrdersHaveDifferentVATCodes())
            {
                nextPageController = typeof(VATCodeSelectionPageController);
            }
            else
            {
                nextPageController = typeof(PositionSelectionPageController);
            }

            return nextPageController;
        }

        protected override void InitializeCore()
        {
            IEnumerable<Firma> fromOrders =
                from l in Controller.BillableOrders
                select l.Firma;

            // Credit positions without a Rechnung have no company to offer and are skipped.
            IEnumerable<Firma> fromOnAccountCreditPositions =
                from l in Controller.BillableOnAccountCreditPositions
                where l.Rechnung != null
                select l.Rechnung.Firma;

            // Merges both sources so each company appears once. The list order sets the order of
            // the radio buttons and decides which one is preselected.
            List<Firma> firmenList = fromOrders.Union(fromOnAccountCreditPositions).Distinct().ToList();

            foreach (Firma firma in firmenList)
            {
                WizardForm.radioGroupFirma.Properties.Items.Add(
                    new RadioGroupItem(firma, $"{firma.Nr} - {firma.Name}"));
            }

            // A company chosen on an earlier visit is kept; otherwise the first listed one is
            // preselected. First throws InvalidOperationException if neither list yields a
            // company.
            WizardForm.radioGroupFirma.EditValue = Controller.SelectedCompany ?? firmenList.First();
        }

        protected override void PageCommittedCore()
        {
            Firma selectedFirma = WizardForm.radioGroupFirma.EditValue as Firma;
            Controller.SelectedCompany = selectedFirma;

            // Both lists are replaced with filtered copies, matched on Id, so later pages see only
            // this company's orders and credit positions. Credit positions without a Rechnung are
            // dropped.
            Controller.BillableOrders = Controller.BillableOrders.Where(x => x.Firma.Id == selectedFirma.Id).ToList();
            Controller.BillableOnAccountCreditPositions = Controller.BillableOnAccountCreditPositions
                .Where(x => x.Rechnung != null && x.Rechnung.Firma.Id == selectedFirma.Id).ToList();
            // Called after both lists are narrowed, so any state it reads from them is already
            // limited to the chosen company.
            Controller.SelectedVATCode = Controller.GetVATCode();

            // When this page is reached from the customer page, the invoice already exists. It is
            // created here only if none has been made yet.
            if (Controller.Invoice == null)
                Controller.CreateInvoice();

            Controller.Invoice.Firma = selectedFirma;
            Controller.Invoice.AnfangsText = selectedFirma.RechnungAnfangsTextVorschlag;
            Controller.Invoice.SchlussText = selectedFirma.RechnungSchlussTextVorschlag;
            Controller.Invoice.MwstCode = Controller.SelectedVATCode;
        }
    }
}
