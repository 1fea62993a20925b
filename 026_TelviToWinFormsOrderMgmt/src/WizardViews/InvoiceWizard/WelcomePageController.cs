using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Business.Entities.Common;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Common;
using Lorsanix.Framework.Contracts.WinForms;
using Lorsanix.Framework.UI.WinForms.Commands;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Types.MasterDataMgmt;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Business.Contracts.Common;
using Lorsanix.Framework.Utility;
using Lorsanix.Framework.Exceptions.Logical;
using Lorsanix.Framework.Exceptions.Technical;
using DevExpress.Xpo;
using Lorsanix.Framework.Types.OrderMgmt;
using Lorsanix.Framework.Exceptions.Security;
using TelviTo.WinForms.Commands;
using TelviTo.WinForms.OrderMgmt.OrderMgmt4Mobil;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
	/// <summary>
	/// Opening step; picks the next page from the mode the assistant was started in.
	/// </summary>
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
				case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.FromOrder:
					result = typeof(CustomerSelectionPageController);
					break;
				case Project.Contracts.OrderMgmt.InvoiceWizardMode.FromHasZeitraum:
					result = typeof(PositionSelectionPageController);
					break;
				case Project.Contracts.OrderMgmt.InvoiceWizardMode.FromInvoiceEdit:
					result = typeof(PositionSelectionPageController);
					break;
				case Project.Contracts.OrderMgmt.InvoiceWizardMode.FromAkontoVerrechnung:
					// On-account mode takes company and VAT code from the existing invoice, which
					// must already be set.
					this.Controller.SelectedCompany = this.Controller.Invoice.Firma;
					this.Controller.SelectedVATCode = this.Controller.Invoice.MwstCode;
					result = typeof(PositionSelectionPageController);
					break;
				case Project.Contracts.OrderMgmt.InvoiceWizardMode.FromTimeTracker:
					// Time tracker mode loads billable positions first, because the company and
					// VAT checks below read them.
					this.Controller.LoadBillablePositions();
					if (this.Controller.BillableOrdersHaveDifferentCompanies())
					{
						// Differing companies are resolved before differing VAT codes; only when
						// both match is the invoice created right away.
						result = typeof(CompanySelectionPageController);
					}
					else if (this.Controller.BillableOrdersHaveDifferentVATCodes())
					{
						result = typeof(VATCodeSelectionPageController);
					}
					else
					{
						result = typeof(ProcessModeSelectionPageController);
						// The invoice is created here so the mode selection page finds one and
						// skips creating another.
						this.Controller.CreateInvoice();
						this.Controller.Invoice.MwstCode = this.Controller.GetVATCode();
					}
					break;
				// Unlisted modes return null, giving no next page.
				default:
					break;
			}

			return result;
		}
	}
}
