/*
 * Final page of the order wizard. It shows the offer number, how many positions will be adopted
 * out of all positions, the customer number, the shipping address and the archive choice. On
 * commit it stores only that choice.
 */
using System.Linq;

using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard
{
	public class SummaryPageController : WizardPage2Controller
	{
		public SummaryPageController(OrderWizardController controller, OrderWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
			: base(wizardPage)
		{
			WizardForm = wizardForm;
			Controller = controller;
			
		}

		public OrderWizardController Controller { get; }

		public OrderWizardView WizardForm { get; set; }


		protected override	void InitializeCore()
		{
		}

		protected override void UpdateUICore()
		{
			var positionToAdoptCount = 0;
			// Only the exact type Offertposition is counted. If 3 of the offer's 5 positions are
			// such positions, the label reads "3/5", and the total also counts positions of other
			// types.
			Controller.PositionsToAdopt.ForEach(delegate (OffertContainerposition offerStruct) {
				if (offerStruct.GetType() == typeof(Offertposition))
				{
					positionToAdoptCount++;
				}
			});

			WizardForm.labelOfferNr.Text = Controller.Offer.Nr.ToString();
			WizardForm.labelOfferPositionsToAdoptCount.Text = $"{positionToAdoptCount}/{Controller.Offer.Positionen.Count()}";

			// An existing customer's number takes precedence; otherwise the number entered for the
			// prospect is shown.
			WizardForm.labelOfferCustomerNr.Text = (Controller.Offer.Kunde == null) ? Controller.Offer.NeuNr.ToString() : Controller.Offer.Kunde.Nr.ToString() ;

			WizardForm.labelOfferCustomerAddress.Text = Controller.BusinessLogicOfferte.GetShippingAddress(Controller.Offer);
			WizardForm.checkEditOfferInactive.Checked = Controller.ArchiveProposal;
		}

		protected override void PageCommittedCore()
		{
			Controller.ArchiveProposal = WizardForm.checkEditOfferInactive.Checked;
		}
	
		public override Type GetNextPageController()
		{
			// A null next page makes this the last step.
			return null;
		}


		public override bool IsTaskRunner => true;

		public override string NextText => "Auftrag erstellen";
	}
}
