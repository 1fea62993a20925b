/*
 * Builds the last wizard page. InitializeCore shows or hides the follow-up options according to
 * the wizard mode and labels them with the invoice and order numbers. PageCommittedCore copies the
 * three check boxes into the controller.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using TelviTo.Contracts.OrderMgmt;
using DevExpress.XtraWizard;


namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    public class FinishPageController : WizardPage2Controller
    {
        public FinishPageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;
        }

        public InvoiceWizardController Controller { get; }
        public FormAbrechnungsWizard WizardForm { get; set; }

        protected override void InitializeCore()
        {
            // Showing the invoice is checked by default, but the box is visible only in the three
            // invoicing modes tested below.
            WizardForm.checkEditShowRechnung.Checked = true;
            InvoiceWizardMode wizardMode = Controller.WizardMode;

            WizardForm.checkEditShowRechnung.Visible = wizardMode == InvoiceWizardMode.InvoicingNew ||
                                                   wizardMode == InvoiceWizardMode.InvoicingOrder ||
                                                   wizardMode == InvoiceWizardMode.InvoicingCustomer;
            WizardForm.checkEditShowRechnung.Text = $"Rechnung Nr. {Controller.Invoice.Nr} anzeigen.";

            // Finishing the order is offered only in InvoicingOrder mode, and only when the
            // filtered order's status already reads VollstaendigFakturiert.
            WizardForm.checkEditFinishOrder.Visible = wizardMode == InvoiceWizardMode.InvoicingOrder &&
                                                      Controller.OrderFilter.AuftragFakturaStatus == AuftragFakturaStatus.VollstaendigFakturiert;
            if (WizardForm.checkEditFinishOrder.Visible)
                WizardForm.checkEditFinishOrder.Text = $"Auftrag Nr. {Controller.OrderFilter.Nr} erledigen.";

            WizardForm.checkEditCloseOrderEditView.Visible = wizardMode == InvoiceWizardMode.InvoicingOrder;
        }

        /// <summary>
        /// All three values are copied whether or not their check boxes are visible, so a hidden
        /// box passes on its current Checked state.
        /// </summary>
        protected override void PageCommittedCore()
        {
            Controller.ShowInvoiceEditView = WizardForm.checkEditShowRechnung.Checked;
            Controller.FinishOrder = WizardForm.checkEditFinishOrder.Checked;
            Controller.CloseOrderEditView = WizardForm.checkEditCloseOrderEditView.Checked;
        }
    }
}
