/*
 * Controls the update wizard page that shows which databases need updating. When its UI is
 * refreshed, it blocks navigation, reloads the database store off the UI thread, fills the version
 * tree from the resulting validator, and enables Next only if some database is not OK. It uses the
 * store that the connection page placed on the wizard controller, and Next always leads to the
 * login page.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;
using System;
using System.Threading.Tasks;

namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    public class DatabaseVersionInfoPageController : WizardPage2Controller
    {
        public DatabaseVersionInfoPageController(DatabaseUpdateWizardController controller, DatabaseUpdateWizardView wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        public DatabaseUpdateWizardController Controller { get; }
        public DatabaseUpdateWizardView WizardForm { get; set; }

        protected override void InitializeCore()
        {
        }

        protected override void ValidatingCore(WizardPageValidatingEventArgs e)
        {
        }

        protected internal override void PageCommittedCore()
        {
        }

        /// <summary>
        /// The method is async void because it overrides a void hook, so exceptions are caught
        /// inside and passed to ShowExecutionError instead of escaping.
        /// </summary>
        protected override async void UpdateUICore()
        {
            try
            {
                this.WizardPage.AllowCancel = this.WizardPage.AllowNext = this.WizardPage.AllowBack = false;
                this.WizardPage.ShowWaitIndicator("Bitte warten", "Daten werden geladen...", 220, 80, true);

                var databaseVersionValidator = await Task.Run(() =>
                {
                    Controller.DatabaseStore.Reload();
                    return Controller.DatabaseStore.GetDatabaseVersionValidator();
                });

                WizardForm.databaseVersionView.FillTree(databaseVersionValidator);
                // Next stays disabled when all databases are OK, because there is nothing to
                // update.
                this.WizardPage.AllowNext = !databaseVersionValidator.AreAllDatabasesOk;
            }
            catch (Exception ex)
            {
                Controller.ShowExecutionError(ex, true);
            }
            finally
            {
                this.WizardPage.HideWaitIndicator();
                // Cancel and Back are restored even after an error. Next keeps the value set
                // above, so after a failure it stays false.
                this.WizardPage.AllowCancel = this.WizardPage.AllowBack = true;
            }
        }

        public override Type GetNextPageController()
        {
            return typeof(LoginPageController);
        }
    }
}
