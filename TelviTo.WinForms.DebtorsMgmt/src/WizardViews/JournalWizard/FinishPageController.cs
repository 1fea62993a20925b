/*
 * Last wizard page: it turns off Back and Cancel and, when committed, copies three checkbox states
 * onto the shared JournalWizardController, whose OnSuccessfullyClosed reads them to decide which
 * reports and views to open.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Xpo;
using System.Windows.Forms;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
	public class FinishPageController : Lorsanix.Framework.UI.WinForms.Controllers.WizardPage2Controller
	{
		#region Constructors

		public FinishPageController(JournalWizardController controller, JournalWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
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

		#endregion

		#region WizardPageController Members

		protected override void InitializeCore()
		{
			// Once this page is reached, the user can neither return to earlier pages nor cancel.
			this.WizardPage.AllowBack = false;
			this.WizardPage.AllowCancel = false;
		}

		protected override void PageCommittedCore()
		{
			// An unchecked box leaves its flag false, so that report or view is skipped after the
			// wizard closes.
			this.Controller.ShowRechnungJournalPrintPreview = this.WizardForm.checkEditOpenJournalReport.Checked;
			this.Controller.ShowFinanceJournalPrintPreview = this.WizardForm.checkEditOpenFinanceReport.Checked;
			this.Controller.ShowFinanceDataInterfaceForm = this.WizardForm.checkEditOpenDataInterfaceForm.Checked;
		}

		#endregion
	}
}
