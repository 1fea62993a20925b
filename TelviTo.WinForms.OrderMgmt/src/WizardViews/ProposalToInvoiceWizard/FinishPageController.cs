/*
 * Last page of the wizard. It shows the customer and invoice numbers of the invoice that was
 * created and copies four check boxes into controller flags, which the controller reads once the
 * wizard closes.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Controllers;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using TelviTo.Contracts.MainDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard
{
  public class FinishPageController : WizardPage2Controller
  {
    public FinishPageController(ProposalToInvoiceWizardController controller, ProposalToInvoiceWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
      : base(wizardPage)
    {
      WizardForm = wizardForm;
      Controller = controller;

      // The user can neither go back nor cancel from this page.
      WizardPage.AllowBack = false;
      WizardPage.AllowCancel = false;
    }

    public ProposalToInvoiceWizardController Controller { get; }

    public ProposalToInvoiceWizardView WizardForm { get; set; }

    protected override void UpdateUICore()
    {
      // This needs Controller.Invoice and its Kunde to be set, or the lookup throws.
      WizardForm.labelCustomerNr.Text = Controller.Invoice.Kunde.Nr.ToString();
      WizardForm.labelInvoiceNr.Text = Controller.Invoice.Nr.ToString();
      // This box is hidden when the wizard has no proposal view. Its Checked state is still copied
      // on commit.
      WizardForm.checkEditCloseFormOffer.Visible = Controller.ProposalEditView != null;
    }

    protected override void PageCommittedCore()
    {
      Controller.ShowCustomerView = WizardForm.checkEditShowCustomer.Checked;
      Controller.OpenInvoiceForm = WizardForm.checkEditOpenInvoice.Checked;
      Controller.ShowPrintInvoicePreviewDialog = WizardForm.checkEditShowPrintOrderPreview.Checked;
      Controller.CloseProposalView = WizardForm.checkEditCloseFormOffer.Checked;
    }
  }
}
