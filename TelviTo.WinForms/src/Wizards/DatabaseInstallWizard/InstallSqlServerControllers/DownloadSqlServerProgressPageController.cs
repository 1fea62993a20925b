/*
 * Downloads the SQL Server Express setup file as soon as the page is shown, reports progress on
 * the wizard form and locks navigation while the transfer runs. OnShown awaits DownloadAsync,
 * which builds a DownloadManager from the local setup path and the link the previous page stored
 * on the shared controller. Progress callbacks go to NotifyProgress. A finished download goes to
 * DownloadComplete, which hands the local file to the SQL installer and re-enables Next. Any
 * exception goes to DownloadError, which shows the message and enables only Cancel.
 */
#region Logging Directives Using


#endregion // Logging Directives Using

#region Using Directives

using System;
using System.IO;
using System.Net;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Net;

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
	public class DownloadSqlServerProgressPageController : WizardPage2Controller
	{
		#region Constructors ...

		/// <summary>
		///   Initializes a new instance of <see cref="DownloadSqlServerProgressPageController" /> passing in object
		///   references for the wizard controller, the wizard form and the
		///   <see cref="DevExpress.XtraWizard.WizardPage">Wizard Page</see> this controller is used with.
		/// </summary> 
		public DownloadSqlServerProgressPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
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

		public DownloadManager DownloadManager
		{
			get;
			private set;
		}

		private async System.Threading.Tasks.Task DownloadAsync()
		{
			try
			{
				// Back, Next and Cancel stay disabled for the whole transfer. Only
				// DownloadComplete re-enables Next, and Back stays off after both success and
				// failure.
				WizardPage.AllowNext = false;
				WizardPage.AllowCancel = false;
				WizardPage.AllowBack = false;

				WizardForm.labelDownloadInfo.Text = string.Format("Starte Download.");

				string localSetupFile = this.Controller.GetLocalSqlExpr2012SetupFile();
				string localSetupDir = Path.GetDirectoryName(localSetupFile);

				// The setup directory may not exist on first use, so it is created before the
				// manager writes the file into it.
				if (Directory.Exists(localSetupDir) == false)
				{
					Directory.CreateDirectory(localSetupDir);
				}

				// OverwriteExistingFile is set, so any file already at that path is replaced each
				// time the page is shown and the download runs again.
				DownloadManager = new DownloadManager()
				{
					LocalFilename = localSetupFile,
					RemoteFilename = this.Controller.SqlServerDownloadLink.Url,
					OverwriteExistingFile = true,
					UpdateProgress = (progress) =>
					{
						this.NotifyProgress(progress);
					}
				};

				this.Log().SqlInfo(string.Format("Download SQL Server Express wird getartet\nURI={0}\nLocalFile={1}", DownloadManager.RemoteFilename, DownloadManager.LocalFilename));

				await DownloadManager.DownloadFileAsync();

				this.DownloadComplete();
			}
			catch (Exception ex)
			{
				WizardPage.AllowCancel = true;

				this.DownloadError(ex);
			}
		}

		private void NotifyProgress(DownloadProgressChangedEventArgs progress)
		{
			// Byte counts become MB by decimal division by 1024 twice. For example, 104,857,600 of
			// 262,144,000 bytes shows as "100MB von 250MB kopiert.", and the #,##0 format rounds
			// to whole MB.
			decimal totalMByte = Convert.ToDecimal(progress.TotalBytesToReceive) / new decimal(1024) / new decimal(1024);
			decimal bytesReceivedMByte = Convert.ToDecimal(progress.BytesReceived) / new decimal(1024) / new decimal(1024);

			this.WizardForm.labelDownloadInfo.Text = string.Format("{0:#,##0}MB von {1:#,##0}MB kopiert.", bytesReceivedMByte, totalMByte);
			
			this.WizardForm.progressBarControlSqlExpress.Properties.Maximum = (int)progress.TotalBytesToReceive;
			this.WizardForm.progressBarControlSqlExpress.EditValue = progress.BytesReceived;
		}

		private void DownloadComplete()
		{
			this.Controller.SqlInstaller.SetupFileLocation = DownloadManager.LocalFilename;

			// The bar is forced to its maximum so it reads full even if the last progress callback
			// arrived before the final bytes.
			this.WizardForm.progressBarControlSqlExpress.Position = this.WizardForm.progressBarControlSqlExpress.Properties.Maximum;
			this.WizardForm.labelDownloadInfo.Text = string.Format("Download erfolgreich beendet.");

			this.Log().SqlInfo(string.Format("Download SQL Server Express erfolgreich beendet.\nURI={0}\nLocalFile={1}", DownloadManager.RemoteFilename, DownloadManager.LocalFilename));

			WizardPage.AllowNext = true;
			WizardPage.AllowCancel = true;
		}

		private void DownloadError(Exception ex)
		{
			this.WizardForm.labelDownloadInfo.Text = string.Format("<b>Beim Download ist ein Fehler aufgetreten.</b>\n\n<b>Fehler:</b> {0}\n\n<b>Fehler-Typ:</b> {1}", ex.Message, ex.GetType().FullName);

			WizardPage.AllowCancel = true;

			// DownloadManager is null when the failure happened before it was created, for example
			// while creating the setup directory. In that case the log falls back to null for both
			// paths.
			this.Log().SqlError(string.Format("Fehler bei Download SQL Server Express. \nURI={0}\nLocalFile={1}", DownloadManager != null ? DownloadManager.RemoteFilename : null, DownloadManager != null ? DownloadManager.LocalFilename : null), ex);
		}

		protected internal override async void OnShown()
		{
			await this.DownloadAsync();
		}

		public override Type GetNextPageController()
		{
			return typeof(AdminisratorPasswordPageController);
		}
	}	
}
