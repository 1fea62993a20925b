/*
 * Controls the install wizard's finish page. It keeps references to the wizard controller and the
 * form, and turns off the Back button each time the page is shown, so the completed steps can't be
 * reopened from here.
 */
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard
{
    public class FinishPageController : WizardPage2Controller
    {
        public FinishPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        public DatabaseInstallWizardController Controller { get; }
        public FormDatabaseWizard WizardForm { get; set; }

        protected internal override void OnShown()
        {
            WizardPage.AllowBack = false;
        }
    }
}
