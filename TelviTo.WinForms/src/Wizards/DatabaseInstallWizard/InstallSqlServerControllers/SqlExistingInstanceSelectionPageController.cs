#region Using Directives

using System;

using DevExpress.XtraEditors;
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
	public class SqlExistingInstanceSelectionPageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="SqlExistingInstanceSelectionPageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public SqlExistingInstanceSelectionPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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
		/// When neither radio option is checked, null is returned. Reusing an existing instance
		/// skips the server install and goes on to the database only if both parts were chosen.
		/// </summary>
		public override Type GetNextPageController()
		{
			Type pageController = null;
			if (WizardForm.checkEditInstallNewInstance.Checked == true)
			{
				pageController = typeof(DownloadSqlServerPageController);
			}
			else if (WizardForm.checkEditUseExistingInstance.Checked == true)
			{
				if (this.Controller.WizardInstallOptions == WizardOptions.InstallBoth)
				{
					pageController = typeof(InstallDatabaseControllers.SqlDatabaseConnectionPageController);
				}
				else
				{
					pageController = typeof(FinishPageController);
				}
			}
			return pageController;
		}

		public override Type GetPreviousPageController()
		{
			return typeof(InstallationOptionsPageController);
		}

		#endregion // Methods ...
	}	
}
