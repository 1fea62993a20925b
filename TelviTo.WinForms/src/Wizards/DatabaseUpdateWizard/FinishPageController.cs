/*
 * Controls the update wizard's last page. Its constructor disables Back and Cancel on the page
 * itself, so whenever this page is reached, the user can only finish the wizard.
 */
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    public class FinishPageController : WizardPage2Controller
    {
        public FinishPageController(DatabaseUpdateWizardController controller, DatabaseUpdateWizardView wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;

            WizardPage.AllowBack = false;
            WizardPage.AllowCancel = false;
        }

        public DatabaseUpdateWizardController Controller { get; }
        public DatabaseUpdateWizardView WizardForm { get; set; }
    }
}
