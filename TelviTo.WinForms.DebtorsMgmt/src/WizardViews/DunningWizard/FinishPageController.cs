/*
 * Controls the wizard's last page. Back and Cancel are turned off in the constructor and again in
 * InitializeCore, so from here the user can only finish. When the page is committed, the two check
 * boxes are copied into the wizard controller's flags. The controller's OnSuccessfullyClosed reads
 * these flags to decide whether to open the reminder run edit view and the journal print preview.
 */
namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard
{
    using Lorsanix.Business.Contracts.DebtorsMgmt;
    using Lorsanix.Framework.UI.WinForms.Controllers;

    public class FinishPageController : WizardPage2Controller
    {
        public FinishPageController(DunningWizardController controller, DunningWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;

            this.WizardPage.AllowBack = false;
            this.WizardPage.AllowCancel = false;
        }

        public DunningWizardController Controller { get; private set; }

        public DunningWizardView WizardForm { get; set; }

        protected override void InitializeCore()
        {
            this.WizardPage.AllowBack = false;
            this.WizardPage.AllowCancel = false;
        }

        protected override void PageCommittedCore()
        {
            this.Controller.ShowDunningRunEditView = this.WizardForm.checkEditOpenDunningRunEditView.Checked;
            this.Controller.ShowDunningRunJournalPrintPreview = this.WizardForm.checkEditOpenDunningRunJournalReport.Checked;
        }
    }
}
