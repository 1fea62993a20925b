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
	public class WelcomePageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="WelcomePageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public WelcomePageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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
		/// The welcome page has no input of its own and always leads to the install options page.
		/// </summary>
		public override Type GetNextPageController()
		{
			return typeof(InstallationOptionsPageController);
		}

		#endregion // Methods ...
	}	
}
