/*
 * Shows the download link and file size for the SQL Server Express setup on the wizard form, and
 * decides whether the download progress page is needed. The version, language and architecture
 * getters each return one fixed value. Every lookup passes these values to
 * SqlServerDownloadLinkManager, so the link shown, the link checked for routing and the link
 * stored on commit agree. The display is refreshed on UpdateUI, on OnShown and whenever the
 * download check box changes. PageCommittedCore stores the link on the shared
 * DatabaseInstallWizardController, and the progress page reads it from there as its download
 * source.
 */
#region Using Directives

using System;

using DevExpress.XtraWizard;

using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Data.Sql;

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
	public class DownloadSqlServerPageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="DownloadSqlServerPageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public DownloadSqlServerPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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

		private SqlServerLanguage GetLanguage()
		{
			return SqlServerLanguage.English;
		}

		private SqlServerVersion GetVersion()
		{
			return SqlServerVersion.Express2019;
		}

		private SqlServerArchitecture GetArchitecture()
		{
			return SqlServerArchitecture.x64;
		}
		
		private void UpdateSqlServerDownloadInfo()
		{
			// Looks up the link for the fixed version, language and architecture. Its Url and
			// FileSize fill the two fields, so a FileSize of 250 becomes the text "250 MByte".
			SqlServerDownloadLink link = SqlServerDownloadLinkManager.Instance.GetSqlServerDownloadLink(SqlServerVersion.Express2019, GetLanguage(), GetArchitecture());

			WizardForm.hyperLinkEditSqlDownloadLink.Text = link.Url;
			WizardForm.textEditSqlDownloadSize.Text = string.Format("{0} MByte", link.FileSize);

			SqlServerDownloadLink sqlExpressDownloadLink = link;

			// The Next button caption tells the user whether the setup file is already on disk. In
			// that case no download follows (see GetNextPageController).
			if (Controller.SqlExpr2012SetupFileExists(sqlExpressDownloadLink) == true)
			{
				WizardForm.wizardControlMain.NextText = "Weiter (Setup File vorhanden)";
			}
			else
			{
				WizardForm.wizardControlMain.NextText = "Download starten...";
			}	
		}

		protected override void InitializeCore()
		{
			// Subscribed once here, so toggling the download option re-reads the link and the
			// caption.
			WizardForm.checkEditSqlDownload.CheckedChanged += checkEditSqlDownload_CheckedChanged;
		}

		protected override void UpdateUICore()
		{
			UpdateSqlServerDownloadInfo();
		}

		protected internal override void OnShown()
		{
			UpdateSqlServerDownloadInfo();
		}

		public override string NextText
		{
			get
			{
				return "Download starten...";
			}
		}

		public override Type GetNextPageController()
		{
			SqlServerDownloadLink link = SqlServerDownloadLinkManager.Instance.GetSqlServerDownloadLink(GetVersion(), GetLanguage(), GetArchitecture());

			// An existing local setup file skips the progress page and goes straight to the
			// sysadmin password page. Otherwise the file is downloaded first.
			if (Controller.SqlExpr2012SetupFileExists(link) == true)
			{
				return typeof(AdminisratorPasswordPageController);
			}
			else
			{
				return typeof(DownloadSqlServerProgressPageController);
			}
		}

		protected internal override void PageCommittedCore()
		{
			Controller.SqlServerDownloadLink = SqlServerDownloadLinkManager.Instance.GetSqlServerDownloadLink(GetVersion(), GetLanguage(), GetArchitecture());
		}
		


		#region Events ...
		private void checkEditSqlDownload_CheckedChanged(object sender, EventArgs e)
		{
			UpdateSqlServerDownloadInfo();
		}
		#endregion // Events ...

		#endregion // Methods ...
	}	
}
