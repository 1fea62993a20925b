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
	public class AdminisratorPasswordPageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="AdminisratorPasswordPageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public AdminisratorPasswordPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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
		/// The empty check trims the text, but the comparison and the stored value use the
		/// untrimmed text, so surrounding spaces count as part of the password.
		/// </summary>
		protected override void ValidatingCore(WizardPageValidatingEventArgs e)
		{
			if (string.IsNullOrEmpty(WizardForm.textEditAdminPassword1.Text.Trim()) == true)
			{
				e.ErrorText = "Das Passwort darf nicht leer sein.";
				e.Valid = false;
				// Returns early so that an empty password reports only its own message, not the
				// mismatch message as well.
				return;
			}

			if (WizardForm.textEditAdminPassword1.Text.Equals(WizardForm.textEditAdminPassword2.Text) == false)
			{
				e.ErrorText = "Die beiden Passwörter müssen identisch sein.";
				e.Valid = false;
			}
		}

		protected internal override void OnShown()
		{
			WizardForm.textEditAdminPassword1.Focus();
		}

		/// <summary>
		/// Only the first field is stored; validation has already made sure both fields are equal.
		/// </summary>
		protected internal override void PageCommittedCore()
		{
			Controller.SqlInstaller.SysadminPassword = WizardForm.textEditAdminPassword1.Text;
		}
		

		public override Type GetNextPageController()
		{
			return typeof(SqlInstanceNamePageController);
		}

		/// <summary>
		/// Back always goes to the instance selection page, even when that page was skipped because
		/// no 2019 server was found.
		/// </summary>
		public override Type GetPreviousPageController()
		{
			return typeof(SqlExistingInstanceSelectionPageController);
		}

		#endregion // Methods ...
	}	
}
