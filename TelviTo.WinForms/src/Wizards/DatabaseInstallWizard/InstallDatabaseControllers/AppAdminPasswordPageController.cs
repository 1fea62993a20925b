#region Using Directives

using System;

using DevExpress.XtraWizard;

using Lorsanix.Framework.UI.WinForms.Controllers;

#endregion // Using Directives

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallDatabaseControllers
{
	/////////////////////////////////////////////////////////////////////////////
	//                                                                         //
	// Page Controller class for the <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see>                                   //
	// that encapsulates the bahvior of an object of client page UI            //
	//    <see cref="FormDatabaseWizard" />.
	//                                                                         //
	/////////////////////////////////////////////////////////////////////////////
	public class AppAdminPasswordPageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="AppAdminPasswordPageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public AppAdminPasswordPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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
		/// Same rules as the sysadmin password page: the trimmed text must not be empty, and the
		/// untrimmed texts of both fields must be equal.
		/// </summary>
		protected override void ValidatingCore(WizardPageValidatingEventArgs e)
		{
			if (string.IsNullOrEmpty(WizardForm.textEditApplAdminPassword1.Text.Trim()) == true)
			{
				e.ErrorText = "Das Passwort darf nicht leer sein.";
				e.Valid = false;
				// Stops after the empty case so that only one message is shown.
				return;
			}

			if (WizardForm.textEditApplAdminPassword1.Text.Equals(WizardForm.textEditApplAdminPassword2.Text) == false)
			{
				e.ErrorText = "Die beiden Passwörter müssen identisch sein.";
				e.Valid = false;
			}
		}

		protected internal override void OnShown()
		{
			WizardForm.textEditApplAdminPassword1.Focus();
		}

		protected internal override void PageCommittedCore()
		{
			this.Controller.ApplAdminPassword = WizardForm.textEditApplAdminPassword1.Text;
		}

		public override Type GetNextPageController()
		{
			return typeof(DatabaseInstallationConfirmationPageController);
		}

		public override Type GetPreviousPageController()
		{
			return typeof(DatabaseNamesPageController);
		}

		#endregion // Methods ...
	}	
}
