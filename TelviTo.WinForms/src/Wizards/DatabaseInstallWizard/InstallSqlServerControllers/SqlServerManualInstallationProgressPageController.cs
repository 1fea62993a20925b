/*
 * Runs SQL Server Express setup with its own dialogs visible; this page is reached from the
 * unattended install page after a general failure. OnShown locks navigation, dims the form, sets
 * the shared SqlInstaller's setup path from the controller, logs the command line and waits for
 * InstallSqlExpressShowingSetupDialogs to return an integer. A result of 0 enables Next and
 * Cancel. Any other value logs the installer's last error and tells the user where the setup file
 * lies, so it can be run outside the wizard.
 */
#region Logging Directives Using


#endregion // Logging Directives Using

#region Using Directives

using System;
using System.IO;

using DevExpress.XtraWizard;

using Lorsanix.Framework.UI.WinForms.Controllers;

#endregion // Using Directives

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallSqlServerControllers
{
	/////////////////////////////////////////////////////////////////////////////
	//                                                                         //
	// Page Controller class for the <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see>                                   //
	// that encapsulates the bahvior of an object of client page UI            //
	//    <see cref="FormDatabaseWizard" />.
	//                                                                         //
	/////////////////////////////////////////////////////////////////////////////
	public class SqlServerManualInstallationProgressPageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="SqlServerManualInstallationProgressPageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public SqlServerManualInstallationProgressPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
			: base(wizardPage)
		{
			WizardForm = wizardForm;
			Controller = controller;
		}
		#endregion // Constructors ...

		public DatabaseInstallWizardController Controller
		{
			get;
			private set;
		}

		public FormDatabaseWizard WizardForm
		{
			get;
			set;
		}
		
		
		#region Methods ...

		public override Type GetNextPageController()
		{
			// Same routing as the unattended page: a server-only install ends at the finish page,
			// and every other option continues to the database connection page.
			Type pageController = null;
			if (this.Controller.WizardInstallOptions == WizardOptions.InstallSqlServerOnly)
			{
				pageController = typeof(FinishPageController);
			}
			else
			{
				pageController = typeof(TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallDatabaseControllers.SqlDatabaseConnectionPageController);
			}

			return pageController;
		}

		protected internal override void OnShown()
		{
			// Navigation is disabled before setup starts, so the page can only be left after the
			// call returns.
			WizardPage.AllowCancel = false;
			WizardPage.AllowNext = false;
			WizardPage.AllowBack = false;

			WizardForm.Opacity = 0.75;//semi-transparent

			// The path is re-read from the controller rather than taken from the previous page.
			this.Controller.SqlInstaller.SetupFileLocation = this.Controller.GetLocalSqlExpr2012SetupFile();

			this.Log().SqlInfo(string.Format("Starte manuelle Installation von SQL Server 2019 Express:\n Setup-File: {0}\n Parameter: {1}", this.Controller.SqlInstaller.SetupFileLocation, this.Controller.SqlInstaller.GetCommandLineInfo()));

			int result = this.Controller.SqlInstaller.InstallSqlExpressShowingSetupDialogs();

			WizardForm.Opacity = 1.0;//full opacity, no transparency

			// This page has its own marquee and labels, separate from those on the unattended
			// page.
			WizardForm.marqueeProgressBarControlManualInstalling.Properties.Stopped = true;
			WizardForm.marqueeProgressBarControlManualInstalling.Visible = false;

			// Unlike the unattended page, no particular non-zero code gets special handling; 3010
			// and every other value fall into the failure branch.
			if (result == 0)
			{
				WizardPage.AllowNext = true;
				WizardPage.AllowCancel = true;
				
				WizardForm.labelManualInstallInfoTitle.Text = "<b><size=+3>Microsoft SQL Server 2019 Express wurde erfolgreich installiert.</size></b>";
				WizardForm.labelManualInstallInfo.Visible = false;

				this.Log().SqlInfo(string.Format("Microsoft SQL Server 2019 Express wurde erfolgreich installiert."));
			}
			else
			{
				this.Log().SqlError(string.Format("Bei der manuellen Installation von Microsoft SQL Server 2019 Express ist ein Fehler aufgetreten (Error Code = {1}, Setup Datei: '{0}')", this.Controller.SqlInstaller.SetupFileLocation, result), this.Controller.SqlInstaller.LastError);

				WizardForm.labelManualInstallInfoTitle.Text = string.Format("<b><size=+3>Microsoft SQL Server 2019 Express Installations-Fehler.</size></b>");
				// The message embeds the local setup file path, the same value assigned to
				// SetupFileLocation above, so the user can start setup by hand after closing the
				// wizard.
				WizardForm.labelManualInstallInfo.Text = string.Format("\r\nSchliessen Sie den Datenbank Installations-Assistenten und installieren Sie \r\nMicrosoft SQL Server 2019 Express manuell.\r\n\r\nDie Microsoft SQL Server 2019 Express Setup Datei finden Sie hier:\r\n{0}.\r\n\r\nStarten Sie den daldeLia.Auftragsverwaltung Datenbank Installations-Assistent nach erfolgreicher SQL Server 2019 Express Installation neu und fahren Sie mit Teil 2 fort.", this.Controller.GetLocalSqlExpr2012SetupFile());

				WizardPage.AllowCancel = true;
				WizardPage.AllowBack = false;
				WizardPage.AllowNext = false;
			}
		}
		#endregion // Methods ...
	}	
}
