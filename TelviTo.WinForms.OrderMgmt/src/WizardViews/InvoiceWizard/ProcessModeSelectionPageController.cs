/*
 * Drives the invoice wizard page where the user chooses between processing all billable positions
 * and a custom selection. On commit, it makes sure the controller holds an invoice. For a new
 * invoice it seeds the company, VAT code and proposed opening and closing texts from the order
 * filter. In on-invoice mode it then copies the company and VAT code from the invoice back into
 * the controller. It loads billable positions only when the all-positions option is checked.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms;
using DevExpress.Xpo;
using TelviTo.Contracts.OrderMgmt;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    public class ProcessModeSelectionPageController : WizardPage2Controller
    {
        public ProcessModeSelectionPageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;

            this.Controller = controller;
        }
        public InvoiceWizardController Controller { get; }

        public FormAbrechnungsWizard WizardForm { get; set; }

		public override Type GetNextPageController()
        {
            return null;
        }

        public override Type GetPreviousPageController()
        {
            return typeof(CustomerSelectionPageController);
        }

        /// <summary>
        /// The page ends up with the custom option checked and all-positions unchecked, so
        /// committing without a user change skips loading billable positions.
        /// </summary>
        protected override void InitializeCore()
        {
            this.WizardForm.checkEditAllPositions.Checked = true;
            this.WizardForm.checkEditCustom.Checked = false;

            this.WizardForm.checkEditAllPositions.Checked = false;
            this.WizardForm.checkEditCustom.Checked = true;
        }

        protected override void PageCommittedCore()
        {
            // An invoice that already exists is kept as it is; only a missing one is created and
            // seeded.
            if (this.Controller.Invoice == null)
            {
                this.Controller.CreateInvoice();
                // Without an order filter, the new invoice gets no company, VAT code or texts
                // here.
                if (this.Controller.OrderFilter != null)
                {
                    this.Controller.SelectedCompany = this.Controller.OrderFilter.Firma;
                    this.Controller.SelectedVATCode = this.Controller.OrderFilter.MwstCode;
                    this.Controller.Invoice.MwstCode = this.Controller.SelectedVATCode;
                    this.Controller.Invoice.Firma = this.Controller.SelectedCompany;
                    this.Controller.Invoice.AnfangsText = this.Controller.SelectedCompany.RechnungAnfangsTextVorschlag;
                    this.Controller.Invoice.SchlussText = this.Controller.SelectedCompany.RechnungSchlussTextVorschlag;
                }
            }
            // In this mode the invoice's own company and VAT code win over any values taken from
            // the filter above.
            if (this.Controller.WizardMode == InvoiceWizardMode.OnInvoice)
            {
                this.Controller.SelectedCompany = this.Controller.Invoice.Firma;
                this.Controller.SelectedVATCode = this.Controller.Invoice.MwstCode;
            }

            if (this.WizardForm.checkEditAllPositions.Checked)
            {
                this.Controller.LoadBillablePositionsForProcessing();
            }
        }
	}
}
