/*
 * Validates and stores the SQL Server instance name, offering either the default instance or a
 * named one. InitializeCore wires the default-instance check box so the name box is enabled only
 * when a named instance is chosen. ValidatingCore accepts the default instance only if the
 * installer reports that it can still be used. A named instance goes through a chain of tests
 * ordered from the most specific message to the broadest, with the already-used lookup last.
 * PageCommittedCore writes the choice to the shared SqlInstaller, with an empty string standing
 * for the default instance.
 */
#region Using Directives

using System;
using System.Text.RegularExpressions;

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
	public class SqlInstanceNamePageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="SqlInstanceNamePageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public SqlInstanceNamePageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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

		protected override void InitializeCore()
		{
			WizardForm.checkEditUseDefaultInstance.CheckedChanged += checkEditUseDefaultInstance_CheckedChanged;
		}

		protected override void ValidatingCore(WizardPageValidatingEventArgs e)
		{
			// The trimmed name is what gets validated. If neither option box is checked, no check
			// runs and the page stays valid.
			string instanceName = WizardForm.textEditInstanceName.Text.Trim();

			if (WizardForm.checkEditUseDefaultInstance.Checked == true)
			{
				if (this.Controller.SqlInstaller.CanUseDefaultInstance() == false)
				{
					e.ErrorText = string.Format("Es ist bereits eine Standard Instanz vorhanden. Sie müssen einen Instanz Namen angeben.");
					e.Valid = false;
				}
			}
			else if (WizardForm.checkEditUseInstanceName.Checked == true)
			{
				// One letter or underscore, followed by at most 15 letters, digits, underscores or
				// dollar signs, so 16 characters at most. For example, "_Inst$01" matches, while
				// "Inst-1" fails on the hyphen.
				string regExString = @"^([a-z]|[A-Z]|_){1}([a-z]|[A-Z]|_|[0-9]|\$){0,15}$";
				if (string.IsNullOrEmpty(instanceName) == true)
				{
					e.ErrorText = string.Format("Der Instanz Name darf nicht leer sein.");
					e.Valid = false;
				}
				else if (instanceName.Contains(" ") == true)
				{
					e.ErrorText = string.Format("Der Instanz Name darf keine Leerzeichen enthalten.");
					e.Valid = false;
				}
				else if (char.IsNumber(instanceName[0]) == true)
				{
					e.ErrorText = string.Format("Der Instanz Name darf nicht mit einer Zahl beginnen.");
					e.Valid = false;
				}
				else if (Regex.IsMatch(instanceName, regExString) == false)
				{
					e.ErrorText = "Der Instanzname muss folgende Kriterien erfüllen:\r\n\r\n" +
						"  - darf maximal 16 Zeichen enthalten.\r\n" +
						"  - erlaubte Zeichen sind: 'a-zA-Z', '0-9', '$' oder '_'.\r\n" +
						"  - das erste Zeichen muss ein Buchstabe oder ein '_' sein.\r\n" +
						"  - darf nicht dem Wert 'Default' oder 'MSSQLServer' entsprechen.\r\n";
					e.Valid = false;
				}
				else if (this.Controller.SqlInstaller.IsInstanceNameAlreadyUsed(instanceName) == true)
				{
					e.ErrorText = string.Format("Der Instanz-Name '{0}' wird bereits verwendet. Bitte wählen Sie einen anderen Instanz Namen.", instanceName);
					e.Valid = false;
				}
			}
		}

		protected internal override void PageCommittedCore()
		{
			if (WizardForm.checkEditUseDefaultInstance.Checked == true)
			{
				// The default instance is stored as an empty name rather than as the text box
				// content.
				this.Controller.SqlInstaller.InstanceName = string.Empty;
			}
			else
			{
				this.Controller.SqlInstaller.InstanceName = WizardForm.textEditInstanceName.Text;
			}
		}

		public override string NextText
		{
			get
			{
				return "SQL Server installieren";
			}
		}

		public override Type GetNextPageController()
		{
			return typeof(SqlServerInstallationProgressPageController);
		}
		
		#region Events ...
		private void checkEditUseDefaultInstance_CheckedChanged(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.CheckEdit editor = sender as DevExpress.XtraEditors.CheckEdit;
			// The name box is usable only while the default instance is not chosen. The sender is
			// the check box wired in InitializeCore.
			WizardForm.textEditInstanceName.Enabled = !editor.Checked;
		}
		#endregion // Events ...

		#endregion // Methods ...
	}	
}
