/*
 * Runs the unattended SQL Server Express setup when the page is shown and turns its integer result
 * into one of four outcomes on the wizard form. OnShown locks navigation, dims the form, points
 * the shared SqlInstaller at the local setup file, logs the command line and waits for
 * InstallSqlExpressUnattended to return. Success enables Next, while three failure branches each
 * show their own text and leave only Cancel enabled. The last, general failure branch also reveals
 * a button that jumps to the manual installation page through the controller's ShowPage.
 */
#region Logging Directives Using


#endregion // Logging Directives Using

#region Using Directives

using System;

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
	public class SqlServerInstallationProgressPageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="SqlServerInstallationProgressPageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public SqlServerInstallationProgressPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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

		/// <summary>
		/// For InstallSqlServerOnly the wizard ends here. Every other option continues to the
		/// database connection page.
		/// </summary>
		public override Type GetNextPageController()
		{
			Type pageController = null;
			// Both progress pages use this same branch, so the connection page follows whether
			// setup ran unattended or manually.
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

		protected override void InitializeCore()
		{
			// Wired once. The button stays hidden until the general failure branch of OnShown
			// makes it visible.
			WizardForm.buttonInstallSqlServerManual.Click += buttonInstallSqlServerManual_Click;
		}

		protected internal override void OnShown()
		{
			// All three buttons are off while setup runs, so the user cannot leave the page
			// mid-install.
			WizardPage.AllowCancel = false;
			WizardPage.AllowNext = false;
			WizardPage.AllowBack = false;

			// The form is dimmed for the whole synchronous install call and restored right after
			// it returns.
			WizardForm.Opacity = 0.75;//semi-transparent

			// The setup path is set again from the controller here, so this page works whether or
			// not the download page ran before it.
			this.Controller.SqlInstaller.SetupFileLocation = this.Controller.GetLocalSqlExpr2012SetupFile();

			this.Log().SqlInfo(string.Format("Installiere SQL Server 2019 Express:\n Setup-File: {0}\n Parameter: {1}", this.Controller.SqlInstaller.SetupFileLocation, this.Controller.SqlInstaller.GetCommandLineInfo()));

			int result = this.Controller.SqlInstaller.InstallSqlExpressUnattended();

			WizardForm.Opacity = 1.0;//full opacity, no transparency

			// The marquee is stopped and hidden in every outcome, before the result is inspected.
			WizardForm.marqueeProgressBarControlInstalling.Properties.Stopped = true;
			WizardForm.marqueeProgressBarControlInstalling.Visible = false;

			// Only a result of 0 enables Next. Every other branch sets Cancel to true and Back and
			// Next to false.
			if (result == 0)
			{
				WizardPage.AllowNext = true;
				WizardPage.AllowCancel = true;
				
				WizardForm.labelInstallInfoTitle.Text = "<b><size=+3>Microsoft SQL Server 2019 Express wurde erfolgreich installiert.<size></b>";
				WizardForm.labelInstallInfo.Visible = false;

				this.Log().SqlInfo(string.Format("Microsoft SQL Server 2019 Express wurde erfolgreich installiert."));
			}
			else if (result == unchecked((int)0x84BC0002) && Environment.OSVersion.Version.Major < 6)
			{
				this.Log().SqlError(string.Format("Bei der automatisierten Installation von Microsoft SQL Server 2019 Express ist ein Fehler aufgetreten (Error Code = {1}, Setup Datei: '{0}'). Der DB-Assistent muss manuell neu gestartet werden.", this.Controller.SqlInstaller.SetupFileLocation, result), this.Controller.SqlInstaller.LastError);

				WizardForm.labelInstallInfoTitle.Text = string.Format("<b><size=+3>Microsoft SQL Server 2019 Express Installations-Fehler.</size></b>");
				WizardForm.labelInstallInfo.Text = string.Format("Es ist ein bekannter Fehler bei der automatisierten Installation von Microsoft SQL Server 2012 Express SP1 unter Windows XP aufgetreten.\r\n\r\nUm Microsoft SQL Server 2012 Express SP1 erfolgreich installieren zu können, \r\nstarten Sie bitte den daldeLia.Auftragsverwaltung Datenbank-Installations-Assistenten manuell über \r\n\r\n<b>[Start] --> [daldeLia.Auftragsverwaltung] --> [Tools] --> [Datenbank Installations-Assistent]</b>.\r\n");

				WizardPage.AllowCancel = true;
				WizardPage.AllowBack = false;
				WizardPage.AllowNext = false;
			}
			else if (result == 3010)
			{
				this.Log().SqlError(string.Format("Neustart nach erfolgreicher Microsoft SQL Server 2019 Express Installation erforerlich (Error Code = {1}, Setup Datei: '{0}'). Das Betriebssystem .", this.Controller.SqlInstaller.SetupFileLocation, result), this.Controller.SqlInstaller.LastError);

				WizardForm.labelInstallInfoTitle.Text = string.Format("<b><size=+3>Neustart nach erfolgreicher Microsoft SQL Server 2019 Express Installation erforerlich.</size></b>");
				WizardForm.labelInstallInfo.Text = string.Format("Bitte starten Sie Ihren PC neu und führen anschliessend den \r\ndaldeLia.Auftragsverwaltung Datenbank-Installations-Assistenten über \r\n<b>[Start] --> [daldeLia.Auftragsverwaltung] --> [Tools] --> [Datenbank Installations-Assistent]</b> aus.\r\n\r\nFahren Sie mit dem Teil 2 des Assistenten fort.\r\n");

				WizardPage.AllowCancel = true;
				WizardPage.AllowBack = false;
				WizardPage.AllowNext = false;
			}
			else
			{
				this.Log().SqlError(string.Format("Bei der automatisierten Installation von Microsoft SQL Server 2019 Express ist ein Fehler aufgetreten (Error Code = {1}, Setup Datei: '{0}')", this.Controller.SqlInstaller.SetupFileLocation, result), this.Controller.SqlInstaller.LastError);

				WizardForm.labelInstallInfoTitle.Text = string.Format("<b><size=+3>Microsoft SQL Server 2019Express Installations-Fehler.</size></b>");
				WizardForm.labelInstallInfo.Text = string.Format("Es ist ein Fehler bei der automatisierten Installation von Microsoft SQL Server 2012 Express SP1 aufgetreten.\r\n\r\nSie können versuchen, den Microsoft SQL Server 2019 Express manuell zu installieren.\r\n");


				// Only this catch-all branch offers the manual install button, whose click handler
				// moves to the manual installation page.
				WizardForm.buttonInstallSqlServerManual.Visible = true;
				WizardPage.AllowCancel = true;
				WizardPage.AllowBack = false;
				WizardPage.AllowNext = false;
			}
		}

		#region Events ...
		private void buttonInstallSqlServerManual_Click(object sender, EventArgs e)
		{
			// ShowPage on the controller switches pages directly and bypasses the Next button,
			// which stays disabled after a failure.
			this.Controller.ShowPage(typeof(SqlServerManualInstallationProgressPageController));
		}
		#endregion // Events ...

		#endregion // Methods ...
	}	
}
