/*
 * Page where the user picks which of the found invoices and payments go into the journal run.
 * UpdateUICore loads the form from the controller's FindJournalPositionResponse and decides
 * whether Next is enabled. ValidatingCore requires at least one selected item, and
 * CanProceedToNextPage asks for a Yes/No confirmation. PageCommittedCore then writes the selection
 * into the controller's SelectedInvoices and SelectedPayments lists, which
 * JournalProgressPageController follows as the next page.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
	public class InvoiceAndPaymentsSelectionPageController : Lorsanix.Framework.UI.WinForms.Controllers.WizardPage2Controller
	{
		#region Constructors

		public InvoiceAndPaymentsSelectionPageController(JournalWizardController controller, JournalWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
			: base(wizardPage)
		{
			this.WizardForm = wizardForm;
			this.Controller = controller;
		}

		#endregion

		#region Properties

		public JournalWizardController Controller
		{
			get;
		}

		public JournalWizardView WizardForm
		{
			get;
			set;
		}

		public override string NextText
		{
			// Label for the Next button, because leaving this page starts the journal run.
			get { return "Journal-Lauf durchführen!"; }
		}

		#endregion

		#region WizardPageController Members

		protected override void InitializeCore()
		{

		}

		protected override void UpdateUICore()
		{
			this.WizardForm.SetInvoiceAndPaymentsSelection(this.Controller.FindJournalPositionResponse);

			// Next is disabled in only one case: empty account information is not allowed, and the
			// response has non-journable items but no journable ones. With
			// AllowEmptyAccountInformation false, HasNonJournableItems true and HasJournableItems
			// false, the result is false; every other combination gives true.
			if(this.Controller.AllowEmptyAccountInformation == true)
			{
				this.WizardPage.AllowNext = true;
			}
			else
			{
				// This branch reads the response directly, so FindJournalPositionResponse must be
				// set before the page is shown.
				if (this.Controller.FindJournalPositionResponse.HasNonJournableItems == true)
				{
					this.WizardPage.AllowNext = true;

					if (this.Controller.FindJournalPositionResponse.HasJournableItems == false)
					{
						this.WizardPage.AllowNext = false;
					}
				}
				else
				{
					this.WizardPage.AllowNext = true;
				}
			}
		}

		protected override void ValidatingCore(WizardPageValidatingEventArgs e)
		{
			// One selected invoice or one selected payment is enough; otherwise the error text is
			// set and the page fails validation.
			if((this.WizardForm.GetSelectedInvoices().Any() == true) ||
				(this.WizardForm.GetSelectedPayments().Any() == true))
			{
				// ok
			}
			else
			{
				e.ErrorText = "Sie müssen mindestens eine Position selektieren.";
				e.Valid = false;
			}
		}

		protected override void PageCommittedCore()
		{
			// Clearing first means the lists hold only the current selection, even if this page is
			// committed more than once.
			this.Controller.SelectedPayments.Clear();
			this.Controller.SelectedInvoices.Clear();

			var selectedInvoices = this.WizardForm.GetSelectedInvoices();
			if(selectedInvoices.Any() == true)
			{
				this.Controller.SelectedInvoices.AddRange(selectedInvoices);
			}

			var selectedPayments = this.WizardForm.GetSelectedPayments();
			if (selectedPayments.Any() == true)
			{
				this.Controller.SelectedPayments.AddRange(selectedPayments);
			}

			// Für Zahlung ohne Rechnungen, die Rechnung einfügen
			foreach(var rechnung in this.Controller.SelectedPayments.Where(x => x.Rechnung.RechnungsJournal == null).Select(x => x.Rechnung).Distinct())
			{
				// Two selected payments on the same unjournaled, unselected invoice add that
				// invoice once, because Distinct and this Contains check together block
				// duplicates.
				if(this.Controller.SelectedInvoices.Contains(rechnung) == false)
				{
					this.Controller.SelectedInvoices.Add(rechnung);
				}
			}
		}

		protected override bool CanProceedToNextPage()
		{
			bool result = true;

			// Only a Yes answer lets the wizard move on; No keeps the user on this page.
			if (XtraMessageBox.Show("Wollen Sie den Journal-Lauf jetzt durchführen?\n\n Hinweis: Die selektierten Rechnungen und Zahlungen können anschliessend nicht mehr geändert werden.", "Journal-Lauf", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				result = true;
			}
			else
			{
				result = false;
			}

			return result;
		}

		public override Type GetNextPageController()
		{
			return typeof(JournalProgressPageController);
		}

		public override Type GetPreviousPageController()
		{
			return typeof(JournalOptionsPageController);
		}

		#endregion

	}
}
