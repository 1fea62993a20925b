/*
 * Starts the wizard that turns a proposal into an invoice. Execute checks the offer-edit license;
 * on failure it shows a stop message box and returns. Otherwise it gives Proposal and
 * ProposalEditView to a new ProposalToInvoiceWizardController and runs it.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Framework.UI;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Lorsanix.Common;
using TelviTo.Contracts.Properties;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
   public class ShowProposalToInvoiceWizard : IShowProposalToInvoiceWizard
    {
        public Offerte Proposal { get; set; }

        public IEditView ProposalEditView { get; set; }

        public void Execute()
        {
            if (!ApplicationLicenseChecker.IsOfferEditAllowed())
            {
                XtraMessageBox.Show(Resources.OrderNotAllowedMessage, Resources.OrderNotAllowedTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // No controller is created when the check fails.
                return;
            }
            ProposalToInvoiceWizardController controller = new ProposalToInvoiceWizardController
                                                   {
                                                       Proposal = Proposal,
                                                       ProposalEditView = ProposalEditView
                                                   };
            controller.Run();
        }
    }
}
