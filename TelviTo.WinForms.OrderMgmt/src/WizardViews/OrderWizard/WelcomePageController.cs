/*
 * Serves as the entry page of the order wizard: it only keeps the wizard controller and form
 * references and always leads forward to the offer selection page.
 */
using System;

using Lorsanix.Framework.UI.WinForms.Controllers;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard
{
	public class WelcomePageController : WizardPage2Controller
	{
		public WelcomePageController(OrderWizardController controller, OrderWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
			: base(wizardPage)
		{
			WizardForm = wizardForm;
			Controller = controller;
		}

		public OrderWizardController Controller { get; }
		public OrderWizardView WizardForm { get; set; }

		public override Type GetNextPageController()
		{
			return typeof(ProposalSelectionPageController);
		}
	}
}
