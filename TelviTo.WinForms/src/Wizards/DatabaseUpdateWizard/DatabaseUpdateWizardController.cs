/*
 * Drives the database update wizard. Run registers the five page controllers against their wizard
 * pages and then starts the wizard. Before that it tries the stored master connection: if it is
 * set and can be opened, the database store, updater and login manager are built from it and the
 * wizard starts at the version-info page. Otherwise it starts at the SQL connection page. Page
 * controllers get these shared services through this controller. After a successful close, the
 * application can be started again.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Lorsanix.Database;
using Lorsanix.Database.Data;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Database.Security;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    /// <summary>
    /// Defines the controller to manage the LORSANIX database wizard form
    /// </summary>
    public class DatabaseUpdateWizardController : Wizard2Controller<DatabaseUpdateWizardView>
    {

        /// <summary>
        /// Default first page; InitializeMasterConnection replaces it only when the stored
        /// connection opens.
        /// </summary>
        private System.Type firstPageType = typeof(SqlDatabaseConnectionPageController);

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseUpdateWizardController" /> class.
        /// </summary>
        public DatabaseUpdateWizardController()
        {
            // Masks typed password characters using the character with this code.
            var passwordChar = Convert.ToChar(9679);
            this.WizardForm.textEditApplicationPassword.Properties.PasswordChar = passwordChar;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the database store.
        /// </summary>
        /// <value>
        /// The database store.
        /// </value>
        public IDatabaseStore DatabaseStore { get; set; }


        /// <summary>
        /// The progress page calls CreateUpdateTasks and RunDatabaseUpdate on this. It stays null
        /// until something assigns it.
        /// </summary>
        public IDatabaseUpdater DatabaseUpdater { get; set; }
        
        public ILoginManager LoginManager { get; set; }

        public string ConnectionString
        {
            get
            {
                return this.WizardForm.ConnectionString;
            }
        }
        #endregion //Properties

        /// <summary>
        /// Gets the first page view controller.
        /// </summary>
        /// <returns></returns>
        protected override WizardPage2Controller GetFirstPageController()
        {
            // Reads firstPageType, which is why Run settles it before calling base.Run.
            return this.GetPageController(this.firstPageType);
        }

        /// <summary>
        /// Gets the finish page view controller.
        /// </summary>
        /// <returns></returns>
        protected override WizardPage2Controller GetFinishPageController()
        {
            return this.GetPageController(typeof(FinishPageController));
        }

        /// <summary>
        /// Runs this controller to manage the form.
        /// </summary>
        public override void Run()
        {
            // Each page controller is given this controller, so all pages share one set of
            // services and one connection string.
            this.RegisterPageController(new SqlDatabaseConnectionPageController(this, this.WizardForm, this.WizardForm.wpSqlServerSelection));
            this.RegisterPageController(new DatabaseVersionInfoPageController(this, this.WizardForm, this.WizardForm.wpDatabaseInfo));
            this.RegisterPageController(new LoginPageController(this, this.WizardForm, this.WizardForm.wizardPageLogin));
            this.RegisterPageController(new DatabaseUpdateProgressPageController(this, this.WizardForm, this.WizardForm.wpDatabaseUpdateProgress));
            this.RegisterPageController(new FinishPageController(this, this.WizardForm, this.WizardForm.wpFinishPage));

            this.InitializeMasterConnection();
            base.Run();
        }

        private void InitializeMasterConnection()
        {
            if (!string.IsNullOrWhiteSpace(Lorsanix.Framework.Settings.Default.MasterConnection))
            {
                // The result of Decrypt is used as the connection string for the test and for the
                // factory.
                var connection = Lorsanix.Framework.Settings.Default.MasterConnection.Decrypt();

                // A connection that fails to open leaves all three services unset and the first
                // page unchanged.
                if (this.IsConnectionValid(connection))
                {
                    var packageDatabaseFactory = DatabaseFactory.CreateDatabaseFactory();
                    packageDatabaseFactory.InitializeConnection(connection);
                    this.DatabaseStore = packageDatabaseFactory.CreateDatabaseStore();
                    this.DatabaseUpdater = packageDatabaseFactory.CreateDatabaseUpdater();
                    this.LoginManager = packageDatabaseFactory.CreateLoginManager();

                    this.firstPageType = typeof(DatabaseVersionInfoPageController);
                }
            }
        }

        private bool IsConnectionValid(string masterConnectionString)
        {
            // Returns true only when a connection could be opened. A blank string, or any
            // exception while opening, gives false. The using block closes the test connection
            // again.
            var result = false;
            try
            {
                if (!string.IsNullOrWhiteSpace(masterConnectionString))
                {
                    using (var masterConnection = new SqlConnection(masterConnectionString))
                    {
                        masterConnection.Open();
                    }

                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        protected override void OnSuccessfullyClosed()
        {
            base.OnSuccessfullyClosed();

            if (this.WizardForm.checkEditRunApplication.Checked)
            {
                // Starts a new process from the entry assembly's file, which relaunches the
                // running application.
                Process.Start(Assembly.GetEntryAssembly().Location);
            }
        }

        public bool CheckDatabaseConnection()
        {
            return this.WizardForm.CheckDatabaseConnection();
        }

    }
}
