/*
 * Serves as the offer selection step of the order wizard. The user picks an offer in
 * spinEditOfferNr, either directly or through the proposal table view reached from the link label.
 * Labels then show the offer's shipping address, dates, position count and totals. Next is enabled
 * only while a value is chosen, and committing the page stores the chosen offer in
 * Controller.Offer for the later pages.
 */
using System;
using System.Linq;

using DevExpress.Data.Filtering;

using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard
{
	public class ProposalSelectionPageController : WizardPage2Controller
	{
		public ProposalSelectionPageController(OrderWizardController controller, OrderWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
			: base(wizardPage)
		{
			WizardForm = wizardForm;
			Controller = controller;
			WizardPage.AllowBack = false;
		}

		public OrderWizardController Controller { get; }

		public OrderWizardView WizardForm { get; set; }

		void ApplyCanProceed()
		{
			// Only null is tested here; ShowOfferInfo separately checks that the value is an
			// Offerte.
			WizardPage.AllowNext = WizardForm.spinEditOfferNr.Value != null;
		}

		void ShowOfferInfo()
		{
			var offer = WizardForm.spinEditOfferNr.Value as Offerte;
			if (offer == null)
			{
				ClearOfferInfo();
				return;
			}
			WizardForm.labelCustomerValue.Text = Controller.BusinessLogicOfferte.GetShippingAddress(offer);
			WizardForm.labelOfferDateValue.Text = offer.OffertDatum.ToLongDateString();
			WizardForm.labelOfferPositionCountValue.Text = offer.Positionen.Count().ToString();
			// The "#,##0.00" format gives 1234.5 as "1,234.50" under an English culture; the
			// separators follow the current culture.
			WizardForm.labelOfferTotalBruttoValue.Text = offer.TotalBrutto.ToString("#,##0.00");
			WizardForm.labelOfferTotalMwstValue.Text = offer.TotalMwst.ToString("#,##0.00");
			WizardForm.labelOfferTotalNettoValue.Text = offer.TotalNetto.ToString("#,##0.00");
			WizardForm.labelOfferValidDateValue.Text = offer.GueltigBis.ToLongDateString();
		}

		void ClearOfferInfo()
		{
			WizardForm.labelCustomerValue.Text = string.Empty;
			WizardForm.labelOfferDateValue.Text = string.Empty;
			WizardForm.labelOfferPositionCountValue.Text = string.Empty;
			WizardForm.labelOfferTotalBruttoValue.Text = string.Empty;
			WizardForm.labelOfferTotalMwstValue.Text = string.Empty;
			WizardForm.labelOfferTotalNettoValue.Text = string.Empty;
			WizardForm.labelOfferValidDateValue.Text = string.Empty;
		}

		protected override void InitializeCore()
		{
			// Both change events refresh the labels and the Next state, so either way the value
			// changes keeps them in step.
			WizardForm.spinEditOfferNr.ValueChanged += spinEditOfferNr_ValueChanged;
			WizardForm.spinEditOfferNr.EditValueChanged += spinEditOfferNr_EditValueChanged;
			// The lambda defers resolving the table view from the container until the selection
			// controller asks for it.
			WizardForm.spinEditOfferNr.RegisterSelectionController(() => IoC.Resolve<IShowProposalTableView>()).RegisterClickEvent(WizardForm.linkLabelOfferNr);

			ClearOfferInfo();
			// Next starts disabled; assigning Value below may raise the change handlers, which
			// enable it again if an offer is already set.
			WizardPage.AllowNext = false;
			// BusinessLogic is set before Value is assigned, so the editor has it when the
			// existing offer is put in.
			WizardForm.spinEditOfferNr.BusinessLogic = Controller.BusinessLogicOfferte;
			WizardForm.spinEditOfferNr.Value = Controller.Offer;
		}
		protected override void UpdateUICore()
		{
			ShowOfferInfo();
			ApplyCanProceed();
		}
		protected override void PageCommittedCore()
		{
			// Anything that is not an Offerte is stored as null.
			Controller.Offer = WizardForm.spinEditOfferNr.Value as Offerte;
		}

		public override Type GetNextPageController()
		{
			return typeof(PositionSelectionPageController);
		}
		public override Type GetPreviousPageController()
		{
			return typeof(WelcomePageController);
		}
		private void spinEditOfferNr_ValueChanged(object sender, EventArgs e)
		{
			ApplyCanProceed();
			ShowOfferInfo();
		}
		private void spinEditOfferNr_EditValueChanged(object sender, EventArgs e)
		{
			ApplyCanProceed();
			ShowOfferInfo();
		}
	}
}
