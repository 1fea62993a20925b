/*
 * Shows a summary of the offer to be invoiced: its number, how many positions are adopted, the
 * customer number, the shipping address and the archive choice. On commit it writes the archive
 * check box back to the controller. Going back leads to the customer info page or to the position
 * selection page, depending on whether the offer has a Kunde.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using TelviTo.Contracts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard
{
    public class SummaryPageController : WizardPage2Controller
    {
        public SummaryPageController(ProposalToInvoiceWizardController controller, ProposalToInvoiceWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage) {

            WizardForm = wizardForm;
            Controller = controller;
        }

        public ProposalToInvoiceWizardController Controller { get; }

        public ProposalToInvoiceWizardView WizardForm { get; set; }

        protected override void InitializeCore() {
        }

        protected override void UpdateUICore() {

            int positionToAdoptCount = 0;
            // Only records whose exact type is Offertposition are counted, so text and structure
            // positions are left out. With 2 such records among 3 adopted ones and 5 Positionen,
            // the label reads 2/5.
            this.Controller.PositionsToAdopt.ForEach((OffertContainerposition offerStruct) =>
            {
                if (offerStruct.GetType() == typeof(Offertposition)) {
                    positionToAdoptCount++;
                }
            });

            WizardForm.labelOfferNr.Text = Controller.Proposal.Nr.ToString();
            WizardForm.labelOfferPositionsToAdoptCount.Text = String.Format("{0}/{1}", positionToAdoptCount, Controller.Proposal.Positionen.Count());
            // Without a Kunde, the offer's NeuNr is shown in place of a customer number.
            WizardForm.labelOfferCustomerNr.Text = Controller.Proposal.Kunde == null ? Controller.Proposal.NeuNr.ToString() : Controller.Proposal.Kunde.Nr.ToString();
            WizardForm.labelOfferCustomerAddress.Text = this.Controller.BusinessProposal.GetShippingAddress(Controller.Proposal );
            this.WizardForm.checkEditOfferInactive.Checked = this.Controller.ArchiveProposal;
        }


        protected override void PageCommittedCore() {
            this.Controller.ArchiveProposal = this.WizardForm.checkEditOfferInactive.Checked;
        }

        public override Type GetPreviousPageController() {
            Type result = null;

            if (Controller.Proposal.Kunde == null) {
                result = typeof(CustomerInfoPageController);
            }
            else {
                result = typeof(PositionSelectionPageController);
            }

            return result;
        }

        public override bool IsTaskRunner => true;

        public override string NextText => "Rechnung erstellen";
    }
}
