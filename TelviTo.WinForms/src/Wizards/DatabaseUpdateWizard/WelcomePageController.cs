/*
 * Controls the update wizard's welcome page. It adds no validation or UI logic of its own and only
 * sends Next to the database connection page, where the update flow begins with its connection
 * check.
 */
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;
using System;

namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    public class WelcomePageController : WizardPage2Controller
    {
        public WelcomePageController(DatabaseUpdateWizardController controller, DatabaseUpdateWizardView wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        public DatabaseUpdateWizardController Controller { get; }
        public DatabaseUpdateWizardView WizardForm { get; set; }

        public override Type GetNextPageController()
        {
            return typeof(SqlDatabaseConnectionPageController);
        }
    }
}
