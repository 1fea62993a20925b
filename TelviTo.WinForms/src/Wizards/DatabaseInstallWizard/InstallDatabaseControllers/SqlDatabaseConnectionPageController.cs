/*
 * Wizard page where the user names the SQL Server to install to. It fills in a default local
 * instance and hides the connection control's extra options. Moving forward is blocked while the
 * controller cannot connect. When the page is committed, a database creator is built from the
 * controller's connection string and stored on the controller for the later pages, together with
 * the server information it loaded.
 */
using System;
using System.Windows.Forms;
using Lorsanix.Database;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallDatabaseControllers
{
 
    public class SqlDatabaseConnectionPageController : WizardPage2Controller
    {
        public SqlDatabaseConnectionPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        } 

        public DatabaseInstallWizardController Controller { get; }
        public FormDatabaseWizard WizardForm { get; set; }


        /// <summary>
        /// Builds a factory, binds it to the connection string, creates the installer and loads it,
        /// then copies its ServerInfo to the controller. Any exception yields null. In that case
        /// ServerInfo is left as it was, because it is assigned only after Load succeeds.
        /// </summary>
        private IDatabaseCreator CreateDatabaseInstallManager()
        {
            IDatabaseCreator databaseInstaller = null;
            try
            {
                IDatabaseFactory databaseFactory = DatabaseFactory.CreateDatabaseFactory();
                databaseFactory.InitializeConnection(this.Controller.ConnectionString);
                databaseInstaller = databaseFactory.CreateDatabaseInstaller();
                databaseInstaller.Load();

                this.Controller.ServerInfo = databaseInstaller.ServerInfo;
            }
            catch (Exception)
            {
                databaseInstaller = null;
            }
           
            return databaseInstaller;
        }
        protected override void InitializeCore()
        {
            // The default instance is the machine name, a backslash and a fixed instance name.
            this.WizardForm.sqlServerConnectionControl.SqlServerInstance = Environment.MachineName + "\\myLORSANIX";
        }
        protected override void ValidatingCore(WizardPageValidatingEventArgs e)
        {
            // The connection check is evaluated before the direction, so it runs on Back as well.
            // Only forward moves are rejected.
            if (!this.Controller.CheckDatabaseConnection() && e.Direction == Direction.Forward)
            {
                e.ErrorIconType = MessageBoxIcon.Error;
                e.ErrorText = "Es konnte keine Verbindung zum SQL Server hergestellt werden.\n\nBitte überprüfen Sie Ihre Eingaben.";
                e.Valid = false;
            }
            
            
        }

        protected internal override void PageCommittedCore()
        {
            // The stored creator is null when creation failed, and the progress page later uses
            // this value to build its task list.
            this.Controller.DatabaseCreator = this.CreateDatabaseInstallManager();
          
        }

        protected override void UpdateUICore()
        {
            // Hides the buttons, header and database selection, and turns off application
            // integrated security, so only server and login input stays on this page.
            this.WizardForm.sqlServerConnectionControl.ShowButtons = false;
            this.WizardForm.sqlServerConnectionControl.AllowApplictionIntegratedSecurity = false;
            this.WizardForm.sqlServerConnectionControl.ShowHeader = false;
            this.WizardForm.sqlServerConnectionControl.ShowDatabaseSelection = false;
            // Back is allowed only when the wizard runs with the InstallLorsanixDBOnly option.
            this.WizardPage.AllowBack = Controller.WizardInstallOptions == WizardOptions.InstallLorsanixDBOnly;
            }

        public override Type GetNextPageController()
        {
            return typeof(DatabaseNamesPageController);
        }
    }
}
