#region Using Directives

using System;

using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

using Lorsanix.Framework.UI.WinForms.Controllers;

#endregion // Using Directives

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard
{
	/////////////////////////////////////////////////////////////////////////////
	//                                                                         //
	// Page Controller class for the <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see>                                   //
	// that encapsulates the bahvior of an object of client page UI            //
	//    <see cref="FormDatabaseWizard" />.
	//                                                                         //
	/////////////////////////////////////////////////////////////////////////////
	public class InstallationOptionsPageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="InstallationOptionsPageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public InstallationOptionsPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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
		/// Blocks leaving the page when neither check box is set, so every later page can rely on
		/// at least one install option having been chosen.
		/// </summary>
		protected override void ValidatingCore(WizardPageValidatingEventArgs e)
		{
			if (!WizardForm.checkEditInstallMSSQLServer.Checked && !WizardForm.checkEditInstallLorsanixDB.Checked)
			{
				e.ErrorText = "Sie müssen mindestens eine Option wählen.";
				e.Valid = false;
			}
		}		

		/// <summary>
		/// Maps the two check boxes onto the wizard option; because validation already rejected the
		/// empty case, one of the three branches always runs.
		/// </summary>
		protected internal override void PageCommittedCore()
		{
			if (WizardForm.checkEditInstallLorsanixDB.Checked == true && WizardForm.checkEditInstallMSSQLServer.Checked == true)
			{
				Controller.WizardInstallOptions = WizardOptions.InstallBoth;
			}
			else if (WizardForm.checkEditInstallMSSQLServer.Checked == true)
			{
				Controller.WizardInstallOptions = WizardOptions.InstallSqlServerOnly;
			}
			else if (WizardForm.checkEditInstallLorsanixDB.Checked == true)
			{
				Controller.WizardInstallOptions = WizardOptions.InstallLorsanixDBOnly;
			}
		}

		public override Type GetNextPageController()
		{
			Type pageController = null;
			// InstallSqlServerOnly is routed like InstallBoth and so starts the server branch of the
			// wizard.
			if (Controller.WizardInstallOptions == WizardOptions.InstallBoth || Controller.WizardInstallOptions == WizardOptions.InstallSqlServerOnly)
			{
				// An existing 2019 server first offers the choice between reusing it and
				// installing a new instance, instead of going straight to the download.
				if (Controller.SqlInstaller.IsSql2019Installed() == true)
				{
					pageController = typeof(InstallSqlServerControllers.SqlExistingInstanceSelectionPageController);
				}
				else
				{
					pageController = typeof(InstallSqlServerControllers.DownloadSqlServerPageController);
				}
			}
			else if (Controller.WizardInstallOptions == WizardOptions.InstallLorsanixDBOnly)
			{
				// When only the application database is wanted, all server pages are skipped.
				pageController = typeof(InstallDatabaseControllers.SqlDatabaseConnectionPageController);
			}

			return pageController;
		}

		#endregion // Methods ...
	}	
}
