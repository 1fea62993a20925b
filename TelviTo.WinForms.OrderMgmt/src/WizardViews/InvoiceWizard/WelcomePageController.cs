/*
 * Decides which invoice wizard page follows the welcome page, based on the controller's wizard
 * mode. Some modes also prepare controller state as they choose: on-account-only copies the
 * company and VAT code from the existing invoice. Customer invoicing loads billable positions and
 * checks them for mixed companies or VAT codes, routing to the matching selection page. When both
 * are uniform, it creates the invoice and goes on to process mode selection. These steps run on
 * every call to the method.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms;
using DevExpress.Xpo;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
	public class WelcomePageController : WizardPage2Controller
	{
		public WelcomePageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
			: base(wizardPage)
		{
			this.WizardForm = wizardForm;

			this.Controller = controller;
		}
		public InvoiceWizardController Controller { get; }

		public FormAbrechnungsWizard WizardForm { get; set; }

		public override Type GetNextPageController()
		{
			Type result = null;
			switch (this.Controller.WizardMode)
			{
				case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.InvoicingNew:
					result = typeof(CustomerSelectionPageController);
					break;
				case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.InvoicingOrder:
					result = typeof(PositionSelectionPageController);
					break;
				case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.OnInvoice:
					result = typeof(PositionSelectionPageController);
					break;
				// This branch reads Invoice, so an invoice must already be present on the
				// controller in this mode.
				case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.InvoicingOnAccountOnly:
					this.Controller.SelectedCompany = this.Controller.Invoice.Firma;
					this.Controller.SelectedVATCode = this.Controller.Invoice.MwstCode;
					result = typeof(PositionSelectionPageController);
					break;
				case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.InvoicingCustomer:
					// Positions are loaded first because both checks below inspect the billable
					// orders.
					this.Controller.LoadBillablePositions();
					// Mixed companies take precedence: VAT codes are only checked when all orders
					// share one company.
					if (this.Controller.BillableOrdersHaveDifferentCompanies())
					{
						result = typeof(CompanySelectionPageController);
					}
					else if (this.Controller.BillableOrdersHaveDifferentVATCodes())
					{
						result = typeof(VATCodeSelectionPageController);
					}
					else
					{
						result = typeof(ProcessModeSelectionPageController);
						// Only when company and VAT code are both uniform is the invoice created
						// here, with its VAT code taken from GetVATCode.
						this.Controller.CreateInvoice();
						this.Controller.Invoice.MwstCode = this.Controller.GetVATCode();
					}
					break;
				// Any other mode yields null, naming no next page.
				default:
					break;
			}

			return result;
		}
	}
}
