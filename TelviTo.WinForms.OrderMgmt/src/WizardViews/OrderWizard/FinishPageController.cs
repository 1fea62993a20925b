/*
 * Shows the numbers of the created order and its customer on the wizard's last page, and copies
 * the page's four check boxes into the OrderWizardController flags that OnSuccessfullyClosed reads
 * afterwards. Back and Cancel are switched off for this page.
 */
using Lorsanix.Framework.UI.WinForms.Controllers;
using TelviTo.Contracts.OrderMgmt;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard
{
    public class FinishPageController : WizardPage2Controller
    {
        public FinishPageController(OrderWizardController controller, OrderWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage) {

            WizardForm = wizardForm;
            Controller = controller;

            base.WizardPage.AllowBack = false;
            base.WizardPage.AllowCancel = false;
        }

        public OrderWizardController Controller { get; }

        public OrderWizardView WizardForm { get; set; }

        protected override void UpdateUICore() {
            WizardForm.labelCustomerNr.Text = Controller.Order.Kunde.Nr.ToString();
            WizardForm.labelOrderNr.Text = Controller.Order.Nr.ToString();

            // The close-offer option is offered only when an offer edit view was handed to the
            // controller. CloseProposalView is still copied from this box's Checked state while it
            // is hidden.
            WizardForm.checkEditCloseFormOffer.Visible = Controller.OfferEditView != null;
        }
        protected override void PageCommittedCore() {
            Controller.ShowCustomerView = WizardForm.checkEditShowCustomer.Checked;
            Controller.OpenOrderForm = WizardForm.checkEditOpenOrder.Checked;
            Controller.ShowPrintOrderPreviewDialog = WizardForm.checkEditShowPrintOrderPreview.Checked;
            Controller.CloseProposalView = WizardForm.checkEditCloseFormOffer.Checked;
        }
    }
}
