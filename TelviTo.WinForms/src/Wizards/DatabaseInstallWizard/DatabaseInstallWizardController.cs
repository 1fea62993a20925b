/*
 * Drives the database install wizard. The controller owns the form, creates the SQL Server 2019
 * Express installer and its English download link when constructed, and in Run registers one page
 * controller per wizard page before handing control to the base wizard loop. Each page controller
 * receives this instance and can use its settable properties (server info, database names and
 * descriptions, application admin password, creation option) as state shared between pages. It
 * also works out where the SQL Server setup file is cached under the temp folder and whether a
 * usable copy is already there. After a successful close it can relaunch the application.
 */
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Installers;
using Lorsanix.Framework;
using Lorsanix.Framework.Data.Sql;
using Lorsanix.Framework.UI.WinForms.Controllers;
using TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallDatabaseControllers;
using TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallSqlServerControllers;
using DevExpress.XtraWizard;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using static System.Environment;

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard
{
    public class DatabaseInstallWizardController : Wizard2Controller<FormDatabaseWizard>
    {
        public DatabaseInstallWizardController ()
        {
            // Init reaches into WizardForm's controls, so the form must already exist when this
            // constructor body runs, or the first PasswordChar assignment would throw.
            Init();
        }

        /// <summary>
        /// Assigned only in Init; the private setter keeps other classes from replacing the
        /// installer.
        /// </summary>
        public SqlServer2019Express SqlInstaller { get; private set; }
        public SqlServerDownloadLink SqlServerDownloadLink { get; set; }
        public WizardOptions WizardInstallOptions { get; set; }
        public IDatabaseCreator DatabaseCreator { get; internal set; }
        public ServerInfo ServerInfo { get; set; }
        public string MasterDatabaseName { get; set; }
        public string EmptyClientDatabaseName { get; set; }
        public string EmptyClientDatabaseDescription { get; set; }
        public string DemoClientDatabaseName { get; set; }
        public string DemoClientDatabaseDescription { get; set; }
        public string ApplAdminPassword { get; set; }
        public CreateDatabaseOption CreateDatabaseOption { get; set; }

        /// <summary>
        /// Nothing is stored here: each read returns the connection string the form holds at that
        /// moment, so it reflects edits made after any earlier read.
        /// </summary>
        public string ConnectionString => WizardForm.ConnectionString;

        private void Init()
        {
            SqlInstaller = new SqlServer2019Express();

            char bulletPlus = '●';

            // Both pairs of password boxes, those for the SQL administrator and those for the
            // application administrator, get the same masking character.
            WizardForm.textEditAdminPassword1.Properties.PasswordChar = bulletPlus;
            WizardForm.textEditAdminPassword2.Properties.PasswordChar = bulletPlus;

            WizardForm.textEditApplAdminPassword1.Properties.PasswordChar = bulletPlus;
            WizardForm.textEditApplAdminPassword2.Properties.PasswordChar = bulletPlus;

            // The default link is fixed to the 2019 Express edition in English; the parameterless
            // setup-file helper builds on this value, and the public setter lets it be replaced
            // later.
            SqlServerDownloadLink = SqlServerDownloadLinkManager.Instance.GetSqlServerDownloadLink(SqlServerVersion.Express2019, SqlServerLanguage.English);
        }

        internal string GetLocalSqlExpr2012SetupFile()
        {
            return GetLocalSqlExpr2012SetupFile(SqlServerDownloadLink);
        }

        internal string GetLocalSqlExpr2012SetupFile(SqlServerDownloadLink downloadLink)
        {
            // Builds Temp\Lorsanix\SetupComponents\<FileName>; for example, a Temp of C:\Tmp and a
            // file name of setup.exe give C:\Tmp\Lorsanix\SetupComponents\setup.exe. If the Temp
            // variable is not defined, GetEnvironmentVariable returns null and Path.Combine
            // throws.
            return Path.Combine(Path.Combine(Path.Combine(GetEnvironmentVariable("Temp"), "Lorsanix"), "SetupComponents"), downloadLink.FileName);
        }

        internal bool SqlExpr2012SetupFileExists(SqlServerDownloadLink downloadLink)
        {
            var result = false;

            string filePath = GetLocalSqlExpr2012SetupFile(downloadLink);
            // Existence is checked first because FileVersionInfo.GetVersionInfo throws on a
            // missing file. A file with no version resource reports major part 0, so it counts as
            // absent, as does any file whose major version is below 10.
            if (File.Exists(filePath) && FileVersionInfo.GetVersionInfo(filePath).FileMajorPart >= 10)
            {
                result = true;
            }

            return result;
        }

        protected override WizardPage2Controller GetFirstPageController()
        {
            // The first page is looked up by type among the registered controllers, so Run must
            // register WelcomePageController before base.Run starts the wizard.
            return GetPageController(typeof(WelcomePageController));
        }

        protected override WizardPage2Controller GetFinishPageController()
        {
            return GetPageController(typeof(FinishPageController));
        }

        public override void Run()
        {
            RegisterPageController(new WelcomePageController(this, WizardForm, WizardForm.wpWelcomePage));

            RegisterPageController(new InstallationOptionsPageController(this, WizardForm, WizardForm.wpInstallationOptions));

            RegisterPageController(new FinishPageController(this, WizardForm, WizardForm.wpFinishPage));

            //
            // Installation of SqlServer
            //
            RegisterPageController(new SqlExistingInstanceSelectionPageController(this, WizardForm, WizardForm.wpPart1SqlInstanceSelection));
            RegisterPageController(new DownloadSqlServerPageController(this, WizardForm, WizardForm.wpPart1DownloadSqlServer));
            RegisterPageController(new DownloadSqlServerProgressPageController(this, WizardForm, WizardForm.wpPart1DownloadSqlServerProgress));
            RegisterPageController(new AdminisratorPasswordPageController(this, WizardForm, WizardForm.wpPart1AdministratorPassword));
            RegisterPageController(new SqlInstanceNamePageController(this, WizardForm, WizardForm.wpPart1SqlInstanceName));
            RegisterPageController(new SqlServerInstallationProgressPageController(this, WizardForm, WizardForm.wpPart1SqlServerInstalltionProgress));
            RegisterPageController(new SqlServerManualInstallationProgressPageController(this, WizardForm, WizardForm.wpPart1ManualSqlServerInstalltionProgress));

            //
            // Installation of databases, create db, fill databases etc.
            //
            RegisterPageController(new SqlDatabaseConnectionPageController(this, WizardForm, WizardForm.wpPart2SqlDatabaseConnection));
            RegisterPageController(new DatabaseNamesPageController(this, WizardForm, WizardForm.wpPart2DatabaseNames));
            RegisterPageController(new DatabaseInstallationConfirmationPageController(this, WizardForm, WizardForm.wpPart2DatabaseInstallationConfirmation));
            RegisterPageController(new DatabaseInstallationProgressPageController(this, WizardForm, WizardForm.wpPart2DatabaseInstallationProgress));
            RegisterPageController(new AppAdminPasswordPageController(this, WizardForm, WizardForm.wpPart2AdminPassword));

            base.Run();
        }

        protected override void OnSuccessfullyClosed()
        {
            // The base handling runs first. The application is relaunched only after that, and
            // only when the start checkbox on the form is ticked.
            base.OnSuccessfullyClosed();

            if (WizardForm.checkEditStartApplication.Checked)
            {
                // Starts a new process from the entry assembly's file, which is the executable
                // that launched this wizard.
                var fileToStart = Assembly.GetEntryAssembly().Location;
                Process.Start(fileToStart);
            }
        }

        public bool CheckDatabaseConnection()
        {
            // The form runs the test against its own connection fields; this wrapper lets page
            // controllers reach it through the controller.
            return WizardForm.CheckDatabaseConnection();
        }
    }
}
