/*
 * Controls the update wizard page that checks the database connection. Validation fails whenever
 * the wizard controller's connection check fails. Once the page is committed, it builds a database
 * factory from the controller's connection string and stores the resulting database store and
 * updater on the controller, where the version info page reads the store. Next leads to the
 * version info page.
 */
using Lorsanix.Database;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;
using System;

namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    public class SqlDatabaseConnectionPageController : WizardPage2Controller
    {
        public SqlDatabaseConnectionPageController(DatabaseUpdateWizardController controller, DatabaseUpdateWizardView wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        public DatabaseUpdateWizardController Controller { get; }
        public DatabaseUpdateWizardView WizardForm { get; set; }

        private void CreateDatabaseUpdateManager()
        {
            try
            {
                IDatabaseFactory databaseFactory = DatabaseFactory.CreateDatabaseFactory();
                databaseFactory.InitializeConnection(Controller.ConnectionString);
                Controller.DatabaseStore = databaseFactory.CreateDatabaseStore();
                Controller.DatabaseUpdater = databaseFactory.CreateDatabaseUpdater();
            }
            catch (Exception)
            {
            }
        }

        protected override void UpdateUICore()
        {
        }

        protected override void ValidatingCore(WizardPageValidatingEventArgs e)
        {
            if (!Controller.CheckDatabaseConnection())
            {
                e.Valid = false;
            }
        }

        protected internal override void PageCommittedCore()
        {
            CreateDatabaseUpdateManager();
        }

        public override Type GetNextPageController()
        {
            return typeof(DatabaseVersionInfoPageController);
        }
    }
}
