/*
 * Main shell window: it wires ribbon and panel buttons to command handlers, loads the menu and
 * home view for the current application mode, and runs the start-up checks. The constructor binds
 * every button to a Command. OnLoad builds the home and help views. OnShown runs the license,
 * update, database-backup and SQL Server version checks in that order. LoadMenu is the central
 * refresh: it resolves the repositories, reloads user and tenant, chooses Default or
 * SystemManagement mode, and from that shows or hides the left menu, designer tabs and admin
 * actions. Alerts carry an Action in their Tag, which alertControlMain_AlertClick runs on click.
 * tenant, user and installableVersion are shared state that later commands read.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using File = System.IO.File;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Database;
using Lorsanix.Business.Contracts.ApplicationMgmt;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework;
using Lorsanix.Framework.Performance;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Utilities;
using Lorsanix.Master.LicenseManagement;
using TelviTo.Contracts.Core;
using TelviTo.Contracts.DatabaseMgmt;
using TelviTo.Contracts.Master;
using TelviTo.WinForms.Shell.Controls;
using TelviTo.WinForms.Telemetry;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace TelviTo.WinForms.Shell.Views
{
    public partial class BaseApplicationForm : FormXpoRibbonBase, IShellView
    {
        #region Private Members

        public const string URL_APPLICATIONSERVICE = @"http://download.vendor.example/services/applicationservice.svc";
        public const string URL_DOWNLOADSERVICE = @"http://download.vendor.example/services/downloadservice.svc";
        /// <summary>
        /// Resolved lazily in LoadMenu and null until then, so UpdateSystemManagementActions,
        /// CheckLastDatabaseBackupsAsync and CheckSqlSeverVersion all depend on LoadMenu having run
        /// first.
        /// </summary>
        private ITenantRepository tenantRepository;
        private IUserRepository userRepository;
        private IApplicationServiceClient applicationServiceClient;
        /// <summary>
        /// Tenant loaded for ApplContext.Instance.TenantId; null switches LoadMenu into
        /// SystemManagement mode and makes SetTenantConnection return false.
        /// </summary>
        private Lorsanix.Master.Business.Entities.Tenant tenant;
        private Lorsanix.Master.Business.Entities.User user;
        private IViewManager viewManager;
        private Command cmdChangeTenant;
        private Command cmdChangePassword;
        private Command cmdCloseMainApplication;
        private Command cmdRefreshMenu;
        private Command cmdShowHelp;
        private Command cmdCloseApplicationUpdateInfo;
        private Command cmdCloseSqlServerUpdateWarning;
        private Command cmdInstallApplicationUpdate;
        private Command cmdCheckForUpdates;
        private Command cmdShowDatabaseBackup;
        private Command cmdCloseDatabaseBackupWarning;
        private Command cmdShowUserEditView;
        private Command cmdShowRoleEditView;
        private Command cmdShowTenantEditView;
        private Command cmdShowLicenseManager;
        /// <summary>
        /// Home views are created once per mode and cached; LoadHomeContentView swaps them in and
        /// out of panelContent instead of recreating them.
        /// </summary>
        private Control homeContentView;
        private Control systemManagementHomeView;
        private ApplicationMode applicationMode;
        /// <summary>
        /// Version string of the newer release found by CheckForUpdatesAsync, empty when none was
        /// found; DoInstallUpdate uses it for the suggested setup file name and as the version to
        /// download.
        /// </summary>
        private string installableVersion = string.Empty;

        #endregion Private Members

        #region Constructor

        public BaseApplicationForm()
        {
            this.InitializeComponent();

            // Forces the ribbon to finish initializing so the caption assignments below apply to a
            // fully built control.
            this.ribbon.ForceInitialize();

            // Replaces the designer's placeholder captions with the product name and version taken
            // from the assembly metadata.
            this.ribbon.ApplicationDocumentCaption = Application.ProductName;
            this.ribbon.ApplicationCaption = "Version " + Application.ProductVersion;

            // Each Command ties a handler to a bar item or button. Attach adds a second trigger,
            // so the backstage close item and the warning panel's backup button run the same
            // handlers as their ribbon counterparts.
            this.cmdChangeTenant = new Command(DoChangeTenant, this.barButtonItemChangeTenant);
            this.cmdChangePassword = new Command(DoChanngePassword, this.barButtonItemChangePassword);
            this.cmdCloseMainApplication = new Command(this.DoCloseMainApplication, this.barButtonItemCloseApplication);
            this.cmdCloseMainApplication.Attach(this.backstageViewButtonItemCloseApplication);
            this.cmdRefreshMenu = new Command(DoRefreshMenu, this.barButtonItemRefreshMenu);
            this.cmdShowHelp = new Command(DoShowHelp, this.barButtonItemHelp);
            this.cmdCloseApplicationUpdateInfo = new Command(DoCloseApplicationUpdateInfoPanel, this.btnCloseApplicationUpdateInfoPanel);
            this.cmdCloseSqlServerUpdateWarning = new Command(() => this.panelSqlServerUpdateWarning.Hide(), this.btnCloseSqlServerUpdateWarning);
            this.cmdInstallApplicationUpdate = new Command(this.DoInstallUpdate, this.btnInstallUpdate);
            // The async lambda starts the update check without blocking the UI thread; exceptions
            // are caught inside CheckForUpdatesAsync.
            this.cmdCheckForUpdates = new Command(async () => await DoCheckForUpdate(), this.barButtonCheckForUpdate);
            this.cmdShowDatabaseBackup = new Command(this.DoShowDatabaseBackup, this.barButtonItemShowDatabaseBackup);
            this.cmdShowDatabaseBackup.Attach(this.buttonShowDatabaseBackup);
            this.cmdCloseDatabaseBackupWarning = new Command(this.DoCloseDatabaseBackupWarningPanel, this.btnCloseDatabaseBackupInfoWarningPanel);
            this.cmdShowLicenseManager = new Command(this.DoShowLicenseManager, this.barButtonItemLicenseManager);
            this.cmdShowRoleEditView = new Command(this.DoShowRoleManagement, this.barButtonItemRoleManagement);
            this.cmdShowTenantEditView = new Command(this.DoShowDatabaseManagement, this.barButtonItemDatabaseManagement);
            this.cmdShowUserEditView = new Command(this.DoShowUserManagement, this.barButtonItemUserManagement);
            // The view manager backs ShowView and the application service client backs the update
            // check and download, so both are resolved before the form can be shown.
            this.viewManager = IoC.Resolve<IViewManager>();
            this.applicationServiceClient = IoC.Resolve<IApplicationServiceClient>();
            // The spin edit starts from the saved setting; the designer limits it to 1 through 7
            // days.
            this.spinEditDaysSinceLastDatabaseBackup.EditValue = TelviTo.WinForms.Properties.Settings.Default.DaysSinceLastDatabaseBackup;

            this.RegisterSplitContainerPositionSave(this.splitContainerControl1);
        }

        private void Init()
        {
            // Every alert window gets a DPI-scaled width based on 400 before it appears;
            // AutoHeight, set in the designer, then fits the height to the text.
            this.alertControlMain.BeforeFormShow += new AlertFormEventHandler((sender, e) =>
            {
                e.AlertForm.Width = PixelCalculator.ScaleToCurrentDPI(400);
            });

            // Builds the home view for the mode current at load time; LoadMenu calls the same
            // method again whenever the mode changes.
            this.LoadHomeContentView();
            this.LoadBackstageHelpViewAsync();

            // Tab order is computed after the views are added, so the controls just inserted take
            // part in the ZOrderWithSkip scheme.
            var tabOrderController = new TabOrderController(this);
            tabOrderController.SetTabOrder(TabOrderController.TabScheme.ZOrderWithSkip);
        }

        private void LoadHomeContentView()
        {
            // Clearing removes the previous view without disposing it, which is what lets a cached
            // instance be added back later. A mode matching neither branch leaves the panel empty.
            this.panelContent.Controls.Clear();
            if (this.ApplicationMode == ApplicationMode.Default)
            {
                if (this.homeContentView == null)
                    this.homeContentView = new HomeContentView();

                this.panelContent.Controls.Add(this.homeContentView);
                this.homeContentView.Dock = DockStyle.Fill;
            }
            else if (this.ApplicationMode == ApplicationMode.SystemManagement)
            {

                if (this.systemManagementHomeView == null)
                {
                    var view = new SystemManagementHomeView();
                    // The change-tenant command is attached only when the view is first created,
                    // so the button is not wired twice on later reloads.
                    this.cmdChangeTenant.Attach(view.ClientSelectionButton);
                    this.systemManagementHomeView = view;
                }

                this.panelContent.Controls.Add(this.systemManagementHomeView);
                this.systemManagementHomeView.Dock = DockStyle.Fill;
            }
        }

        private void LoadBackstageHelpViewAsync()
        {
            try
            {
                // A failure while building the help view is logged and leaves the Help tab empty,
                // without stopping the rest of Init.
                var view = new BackstageHelpView();
                this.backstageViewClientControlHelp.Controls.Add(view);
                view.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while loading Backstage help view control.", ex);
            }
        }

        private void UpdateStatusBar()
        {
            try
            {
                // Server and database names come from the session store named MasterConnection.
                // The master database caption is always refreshed, while the tenant and user
                // captions keep their previous text when those objects are null.
                var sessionStore = Lorsanix.Framework.Settings.Default.GetSessionStore("MasterConnection");
                var text = string.Format("Master DB: {0}", sessionStore.Database);
                this.barStaticItemMasterDatabase.Caption = text;

                if (this.tenant != null)
                {
                    var tenantText = "Mandant: " + this.tenant.Name;
                    this.barStaticItemTenant.Caption = tenantText;
                }

                if (this.user != null)
                {
                    // Builds text of the form 'Benutzer: Lastname Firstname (LoginName)'; the
                    // first name and its leading space are left out when empty.
                    var userText = string.Format("Benutzer: {0}", this.user.Lastname);
                    if (!string.IsNullOrEmpty(this.user.Firstname))
                        userText += string.Format(" {0}", this.user.Firstname);

                    userText += string.Format(" ({0})", this.user.LoginName);
                    this.barStaticItemUser.Caption = userText;
                }

                this.barStaticItemDatabaseServer.Caption = string.Format("Datenbank-Server: {0}", sessionStore.Server);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing session store, is logged and can leave the status
                // bar only partly updated.
                this.Log().Error("Can't update statusbar.", ex);
            }
        }

        /// <summary>
        /// Returns true only when the tenant database can actually be opened, and in that case
        /// points the client session store at it.
        /// </summary>
        private bool SetTenantConnection()
        {
            var success = false;

            // Without a tenant there is no database to connect to, so the caller stays in
            // SystemManagement mode.
            if (this.tenant == null)
                return success;

            var sessionManager = IoC.Resolve<Lorsanix.Framework.Xpo.SessionManager>();

            var providerFactory = DbProviderFactories.GetFactory("System.Data.SqlClient");
            var connectionStringBuilder = providerFactory.CreateConnectionStringBuilder();
            // The tenant connection reuses the master connection string, including server and
            // credentials, and changes only the catalog.
            connectionStringBuilder.ConnectionString = sessionManager.MasterSessionStore.ConnectionString;
            // The catalog is replaced only if the master string names one; otherwise the string is
            // used unchanged.
            if (connectionStringBuilder.ContainsKey("initial catalog"))
                connectionStringBuilder["initial catalog"] = tenant.DatabaseName;

            try
            {
                // Opening and closing a throwaway connection tests that the database is reachable
                // before the session store is switched, so a failing tenant never replaces the
                // current client session.
                using (DbConnection connection = providerFactory.CreateConnection())
                {
                    connection.ConnectionString = connectionStringBuilder.ConnectionString;
                    connection.Open();
                    connection.Close();
                }

                sessionManager.InitializeClientSessionStore(connectionStringBuilder.ConnectionString);
                success = true;
            }
            catch (Exception ex)
            {
                // Errors are logged and reported as false, which DoChangeTenant turns into
                // SystemManagement mode.
                this.Log().Error("Can't set tenant connection.", ex);
            }

            return success;
        }

        /// <summary>
        /// Started without await from OnShown, so its dialogs can appear while the update and
        /// backup checks proceed.
        /// </summary>
        private async void CheckLicenseAsync()
        {
            try
            {
                // Automatic activation is tried first and its outcome is shown as an alert. That
                // alert has no Action in its Tag, so clicking it does nothing extra.
                if (LicenseHelper.CanActivateLicenseAndAutomaticLicenseActivationIsEnabled())
                {
                    var alertInfo = new AlertInfo(string.Empty, string.Empty);
                    var licenseActivationInfo = await LicenseHelper.ActivateLicenseAsync();
                    if (licenseActivationInfo.ActivationSuccessfull)
                    {
                        alertInfo.Caption = "Automatische Lizenzaktivierung erfolgreich";
                        alertInfo.Text = "Die Lizenz wurde erfolgreich für die nächste Periode aktiviert.";
                        alertInfo.Image = System.Drawing.SystemIcons.Information.ToBitmap();
                    }
                    else
                    {
                        alertInfo.Caption = "Automatische Lizenzaktivierung fehlgeschlagen";
                        alertInfo.Text = licenseActivationInfo.ActivationInfo;
                        alertInfo.Image = System.Drawing.SystemIcons.Error.ToBitmap();
                    }

                    this.alertControlMain.Show(this, alertInfo);
                }

                // Validation runs even after a successful activation. Its text feeds the prompt,
                // while the decision to prompt depends only on
                // ApplContext.Instance.HasValidLicense being false.
                var validationResult = LicenseHelper.ValidateLicense();
                if (ApplContext.Instance.HasValidLicense == false)
                {
                    // Answering Yes opens the license manager under a wait cursor; No simply
                    // returns.
                    if (XtraMessageBox.Show(string.Format("{0}\r\n\r\nWollen Sie nun den Lizenz-Manager starten?", validationResult.ValidationInfo), "Lizenzüberprüfung.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        using (new WaitCursor())
                        {
                            var command = IoC.Resolve<IShowLicenseManagerView>();
                            command.Execute();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while checking license.", ex);
            }
        }

        /// <summary>
        /// Asks the application service for the latest release and compares it with the running
        /// file version. The manual check sets showNoUpdateFoundMessage; the start-up check sets
        /// showAlertInfo.
        /// </summary>
        private async Task CheckForUpdatesAsync(bool showNoUpdateFoundMessage = false, bool showAlertInfo = false)
        {
            try
            {
                // The check button is disabled for the duration of the request to prevent
                // overlapping checks; finally re-enables it on every path, including the early
                // return below.
                this.cmdCheckForUpdates.Enabled = false;

                // The beta setting is read at call time, so toggling its checkbox affects the next
                // check.
                var applicationInfo = await this.applicationServiceClient.GetApplicationInfoAsync(TelviTo.WinForms.Properties.Settings.Default.IncludeBetaVersionsInUpdateCheck);

                if (applicationInfo == null)
                    return;

                var currentVersion = new Version(System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).FileVersion);
                var serverVersion = new Version(applicationInfo.Version);
                if (serverVersion > currentVersion)
                {
                    // Storing the version here determines what DoInstallUpdate later downloads.
                    this.installableVersion = applicationInfo.Version.ToString();
                    this.labelSoftwareUpdateInfo.Text = $"Neue {(applicationInfo.IsBeta ? "BETA-" : string.Empty)}Version" +
                        $" {applicationInfo.Version} (Release-Datum {applicationInfo.ReleaseDate:d. MMMM yyyy}) verfügbar.";

                    this.panelApplicationUpdateInfo.Visible = true;

                    if (showAlertInfo)
                    {
                        // The alert's Tag carries the install action, which
                        // alertControlMain_AlertClick runs when the alert is clicked.
                        var alertInfo = new AlertInfo("Update verfügbar", $"Es ist eine neue {(applicationInfo.IsBeta ? "BETA-" : string.Empty)}Version " +
                            $"{applicationInfo.Version} (Release-Datum {applicationInfo.ReleaseDate:d. MMMM yyyy}) verfügbar.", TelviTo.WinForms.Properties.Resources.ImageSetupLarge)
                        {
                            HotTrackedText = "Update installieren...",
                            Tag = new System.Action(() => this.DoInstallUpdate()),
                        };
                        this.alertControlMain.Show(this, alertInfo);
                    }
                }
                else
                {
                    // Clearing the version means a newer release found by an earlier check is no
                    // longer offered once a later check reports up to date.
                    this.installableVersion = string.Empty;
                    if (showNoUpdateFoundMessage)
                        XtraMessageBox.Show($"{string.Format($"Ihre Version von daldeLia.Auftragsverwaltung ({currentVersion}) ist auf dem aktuellsten Stand.")}", "Kein Software-Update gefunden", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Erro while checking for application update.", ex);
            }
            finally
            {
                // The install and close buttons of the update panel are re-enabled here too,
                // whatever the check found.
                this.cmdCheckForUpdates.Enabled = true;
                this.cmdInstallApplicationUpdate.Enabled = true;
                this.cmdCloseApplicationUpdateInfo.Enabled = true;
            }
        }

        private async Task CheckLastDatabaseBackupsAsync()
        {
            try
            {
                // Only administrators see the backup command and warning; for other users the
                // method stops right after hiding the command.
                var userIsAdmin = this.userRepository.IsAdmin(ApplContext.Instance.UserId, ApplContext.Instance.TenantId);
                this.cmdShowDatabaseBackup.Visible = userIsAdmin;
                if (!userIsAdmin)
                    return;

                var databaseFactory = DatabaseFactory.CreateDatabaseFactory();
                var databaseStore = databaseFactory.CreateDatabaseStore();

                // The validator receives the saved day threshold. When backups are older than
                // that, both the inline warning panel and a clickable alert are shown.
                if (!(await databaseStore.GetDatabaseBackupValidator().AreDatabaseBackupsDoneAsync(TelviTo.WinForms.Properties.Settings.Default.DaysSinceLastDatabaseBackup, true)))
                {
                    this.panelDatabaseBackupWarning.Show();

                    // Like the update alert, this one stores its action in Tag so a click opens
                    // the backup dialog.
                    var alertInfo = new AlertInfo("Datenbank-Sicherung notwendig!", string.Format($"Klicken Sie auf diese Meldung, um den " +
                        "Datenbank-Sicherungs Dialog zu starten."), System.Drawing.SystemIcons.Warning.ToBitmap())
                    {
                        HotTrackedText = "Datenbanken sichern...",
                        Tag = new System.Action(() => this.DoShowDatabaseBackup()),
                    };
                    this.alertControlMain.Show(this, alertInfo);
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while checking last database backups.", ex);
            }
        }

        private void CheckSqlSeverVersion()
        {
            try
            {
                // The version is read from the user repository's open connection, so this must run
                // after LoadMenu has set up the session.
                var connection = this.userRepository.Session.Connection as SqlConnection;
                // A ServerVersion such as '14.00.3456' parses to major 14, which is below 15 and
                // shows the warning panel. A connection that is not a SqlConnection gives null,
                // and the resulting exception is logged.
                var sqlServerVersion = new System.Version(connection.ServerVersion);

                if (sqlServerVersion.Major < 15)
                {
                    this.panelSqlServerUpdateWarning.Show();
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while checking last database backups.", ex);
            }
        }

        private void SaveSettings()
        {
            try
            {
                // Persisting settings is delegated to the resolved settings manager; failures
                // during shutdown are only logged.
                var settingsManager = IoC.Resolve<ISettingsManager>();
                settingsManager.SaveSettings();
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while saving settings.", ex);
            }
        }

        #endregion Private Members

        #region Command Handlers

        /// <summary>
        /// Because the await sits inside the using block, the wait cursor stays until the home view
        /// has refreshed.
        /// </summary>
        private async void DoChangeTenant()
        {
            using (new WaitCursor())
            {
                try
                {
                    var command = IoC.Resolve<ITenantChangeCommand>();
                    command.Execute();

                    if (command.SuccessfullyChangedTenant)
                    {
                        // Starts from SystemManagement and switches to Default only if the new
                        // tenant's database opens.
                        var appMode = ApplicationMode.SystemManagement;
                        this.tenant = this.tenantRepository.Get(ApplContext.Instance.TenantId);
                        if (this.SetTenantConnection())
                            appMode = ApplicationMode.Default;

                        this.LoadMenu(appMode);
                        // Admin status is per tenant, so it is recomputed after the switch.
                        ApplContext.Instance.IsAdmin = this.userRepository.IsAdmin(ApplContext.Instance.UserId, ApplContext.Instance.TenantId);
                    }

                    // homeContentView is typed as Control, so dynamic dispatch calls
                    // UpdateDataAsync on its runtime type; a missing method raises an exception
                    // that the catch logs. This refresh also runs when no tenant change took
                    // place.
                    if (this.homeContentView != null)
                        await ((dynamic)this.homeContentView).UpdateDataAsync();
                }
                catch (Exception ex)
                {
                    this.Log().Error("DoChangeTenant command failed.", ex);
                }
            }
        }

        private void DoChanngePassword()
        {
            var command = IoC.Resolve<IShowChangePasswordView>();
            command.Execute();
        }

        private void DoCloseMainApplication()
        {
            // Asks every managed form to close; the shell closes itself only if none remains open
            // afterwards.
            FormManager.CloseAllOpenedForms();

            if (FormManager.OpenedForms.Count <= 0)
            {
                this.Close();
            }
        }

        private void DoRefreshMenu()
        {
            using (new WaitCursor())
            {
                // Requests Default mode through LoadMenu's default parameter; LoadMenu still falls
                // back to SystemManagement when no tenant is found.
                this.LoadMenu();
            }
        }

        private void DoShowAbout()
        {
            var command = IoC.Resolve<IShowAboutView>();
            command.ShowViewAsDialog = true;
            command.Execute();
        }

        private void DoShowHelp()
        {
            try
            {
                // The try/finally restores the default cursor even if opening help throws.
                this.Cursor = Cursors.WaitCursor;
                ApplicationHelp.ShowHelp(this, HelpNavigator.TableOfContents, null);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void DoCloseApplicationUpdateInfoPanel()
        {
            this.panelApplicationUpdateInfo.Hide();
        }

        private async void DoInstallUpdate()
        {
            try
            {
                // The installer is started only with no other windows open, so the user is asked
                // to close them. On Cancel, or if any form stays open, the check below returns
                // before anything is downloaded.
                if (FormManager.OpenedForms.Count >= 1)
                {
                    if (XtraMessageBox.Show(
                        "Um den Software-Update installieren zu können, müssen alle offenen Fenster geschlossen werden.\n\nSollen nun alle offenen Fenster geschlossen werden?",
                        "Schliesse offene Fenster",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        FormManager.CloseAllOpenedForms();
                    }
                }

                if (FormManager.OpenedForms.Count > 0) return;

                this.Cursor = Cursors.WaitCursor;

                // Disabled during the download so the panel cannot be closed or a second install
                // started; finally re-enables both.
                this.cmdInstallApplicationUpdate.Enabled = false;
                this.cmdCloseApplicationUpdateInfo.Enabled = false;

                using (var dialog = new SaveFileDialog())
                {
                    dialog.Filter = "Application (*.exe)|*.exe|All Files (*.*)|*.*";
                    dialog.FileName = $"daldeLia.Auftragsverwaltung.Setup_{this.installableVersion}.exe";
                    dialog.OverwritePrompt = true;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        this.labelDownloadProgress.Text = string.Empty;
                        this.progressBarDownloadAppliationUpdate.EditValue = 0;
                        this.progressBarDownloadAppliationUpdate.Visible = true;
                        this.labelDownloadProgress.Visible = true;

                        var filename = dialog.FileName;
                        // An existing file is removed because FileMode.CreateNew below throws if
                        // the file exists; OverwritePrompt has already asked the user to confirm.
                        if (File.Exists(filename))
                            File.Delete(filename);

                        // Runs on the UI thread. For example, 512 KB downloaded of 2048 KB gives
                        // (512*100)/2048 = 25 percent; a zero total updates only the label text.
                        var progress = new Progress((float downloadedBytes, float totalBytes) =>
                        {
                            this.labelDownloadProgress.Text = $"Total {Lorsanix.Framework.Utilities.Math.FormatBytes(totalBytes)} / heruntergeladen {Lorsanix.Framework.Utilities.Math.FormatBytes(downloadedBytes)}";
                            if (totalBytes != 0)
                            {
                                int percent = (int)((downloadedBytes * 100) / totalBytes);
                                this.progressBarDownloadAppliationUpdate.EditValue = percent;
                            }
                        });

                        // The download callback may run off the UI thread, so it is marshalled
                        // through Control.Invoke on the label using the Progress delegate.
                        var inputStream = await this.applicationServiceClient.DownloadApplicationAsync(this.installableVersion, (float downloadedBytes, float totalBytes) =>
                        {
                            this.labelDownloadProgress.Invoke(progress, downloadedBytes, totalBytes);
                        });

                        // The bar is set to 100 once the stream is returned, even if the last
                        // callback reported less.
                        this.progressBarDownloadAppliationUpdate.EditValue = 100;

                        // CopyToAsync writes the downloaded stream to the chosen file; the using
                        // closes the file before the installer is started from it.
                        using (var fileStream = new FileStream(filename, FileMode.CreateNew, FileAccess.Write))
                        {
                            await inputStream.CopyToAsync(fileStream);
                        }

                        inputStream.Dispose();

                        // The shell is closed first and the installer is then launched from the
                        // saved path.
                        this.Close();
                        Process.Start(filename);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures appear in an exception dialog. finally hides the progress controls and
                // restores the buttons on every path, including the early return.
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.cmdInstallApplicationUpdate.Enabled = true;
                this.cmdCloseApplicationUpdateInfo.Enabled = true;
                this.progressBarDownloadAppliationUpdate.Visible = false;
                this.labelDownloadProgress.Visible = false;
            }
        }
        /// <summary>
        /// A named delegate type is needed because Control.Invoke takes a Delegate, and a lambda
        /// has no type until it is converted to one.
        /// </summary>
        private delegate void Progress(float downloadedBytes, float totalBytes);

        /// <summary>
        /// Manual check from the ribbon: reports 'up to date' in a message box but never shows an
        /// alert.
        /// </summary>
        private async Task DoCheckForUpdate()
        {
            await CheckForUpdatesAsync(showNoUpdateFoundMessage: true);
        }

        private void DoShowDatabaseBackup()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The backup view opens as a dialog; only an OK result hides the warning panel, so
                // cancelling leaves it visible.
                var command = IoC.Resolve<IShowDatabaseBackupView>();
                command.ShowViewAsDialog = true;
                command.ShowDialog((result) =>
                {
                    if (result == DialogViewResult.OK)
                    {
                        this.panelDatabaseBackupWarning.Visible = false;
                    }
                });
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void DoCloseDatabaseBackupWarningPanel()
        {
            try
            {
                // Saves the spin edit's day count before hiding. If the conversion throws, the
                // setting stays unchanged and the panel still hides.
                var days = System.Convert.ToInt32(this.spinEditDaysSinceLastDatabaseBackup.EditValue);
                TelviTo.WinForms.Properties.Settings.Default.DaysSinceLastDatabaseBackup = days;
            }
            catch (Exception)
            {

            }

            this.panelDatabaseBackupWarning.Hide();
        }

        private void DoShowUserManagement()
        {
            // All four management handlers share one pattern: wait cursor, resolve the show
            // command, execute it, and show any exception in a dialog.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var command = IoC.Resolve<IShowUserEditView>();
                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void DoShowRoleManagement()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var command = IoC.Resolve<IShowRoleEditView>();
                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void DoShowDatabaseManagement()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var command = IoC.Resolve<IShowTenantManagerView>();
                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void DoShowLicenseManager()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var command = IoC.Resolve<IShowLicenseManagerView>();
                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion Command Handlers

        #region Event Handlers
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Records a timing metric for reaching OnLoad, before Init builds the views.
            IoC.Resolve<IPerformanceMeasure>().CaptureMetric("Time to Shell_OnLoad");

            this.Init();
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            IoC.Resolve<IPerformanceMeasure>().CaptureMetric("Time to Shell_OnShown");

            // Not awaited, so the license check runs alongside the following steps.
            this.CheckLicenseAsync();

            // The remaining start-up checks run in order. The update check runs only if enabled in
            // settings, and then shows an alert but no 'up to date' message. The backup check and
            // the SQL Server version check follow.
            if (TelviTo.WinForms.Properties.Settings.Default.AutomaticCheckForUpdates)
                await this.CheckForUpdatesAsync(false, true);

            await this.CheckLastDatabaseBackupsAsync();

            this.CheckSqlSeverVersion();

            // Metric collection is started without awaiting and is the last start-up step.
            var databaseMetricsCollector = new DatabaseMetricsCollector();
            databaseMetricsCollector.CollectDatabaseMetricsAsync();
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // The user repository exists only after LoadMenu, so logout is skipped if the menu was
            // never loaded.
            if (this.userRepository != null)
                this.userRepository.LogOut();

            SaveSettings();
        }

        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            // Handlers attached here are detached in UnregisterEvents; both lists must stay in
            // step.
            this.alertControlMain.AlertClick += this.alertControlMain_AlertClick;
            this.spinEditDaysSinceLastDatabaseBackup.EditValueChanged += this.spinEditDaysSinceLastDatabaseBackup_EditValueChanged;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            this.alertControlMain.AlertClick -= this.alertControlMain_AlertClick;
            this.spinEditDaysSinceLastDatabaseBackup.EditValueChanged -= this.spinEditDaysSinceLastDatabaseBackup_EditValueChanged;
        }

        private void alertControlMain_AlertClick(object sender, AlertClickEventArgs e)
        {
            // Only alerts whose Tag holds an Action react to a click, namely the update and backup
            // alerts; license alerts have no Tag and are ignored.
            var action = e.Info.Tag as System.Action;
            if (action != null)
            {
                try
                {
                    // Setting ActivateOwner to false keeps the click from activating the owner
                    // form before the action runs.
                    e.ActivateOwner = false;
                    action();
                }
                catch (Exception ex)
                {
                    this.Log().Error($"Error while executing alert action '{e.Info.Caption} - {e.Info.Text}'.", ex);
                }
            }
        }

        private void spinEditDaysSinceLastDatabaseBackup_EditValueChanged(object sender, EventArgs e)
        {
            // Every spin change is written straight to the setting; the spin edit's 1 through 7
            // range keeps the value within bounds.
            TelviTo.WinForms.Properties.Settings.Default.DaysSinceLastDatabaseBackup = System.Convert.ToInt32(this.spinEditDaysSinceLastDatabaseBackup.EditValue);
        }
        #endregion Event Handlers

        #region IShellView Interface

        public void RegisterLogViewerControl()
        {
            // The log viewer opens in a floating dock panel. Its left edge is the X of the last
            // screen in Screen.AllScreens and its top is 0, so on a single monitor that is the
            // primary screen's corner.
            var logViewerControl = new Lorsanix.Framework.UI.WinForms.Controls.LogViewerControl();
            var initialFloatLocation = new System.Drawing.Point(0, 0);
            var lastScreen = Screen.AllScreens.Last();
            initialFloatLocation.X = lastScreen.Bounds.X;

            DockPanel panel = this.dockManagerSystem.AddPanel(initialFloatLocation);
            panel.Controls.Add(logViewerControl);

            // The panel floats at 1024 by 900, with the viewer filling it.
            panel.FloatSize = new System.Drawing.Size(1024, 900);
            logViewerControl.Dock = DockStyle.Fill;
        }

        public ApplicationMode ApplicationMode
        {
            get { return this.applicationMode; }
            private set
            {
                // Assigning the current value is a no-op.
                if (this.applicationMode == value) return;

                this.applicationMode = value;
            }
        }

        public IView ShowView(IView view, bool showExistingView = true, IView owner = null)
        {
            // ShowView and ShowViewAsDialog reject null views, whereas CloseView silently ignores
            // null.
            if (view == null)
                throw new ArgumentNullException("view");

            return this.viewManager.ShowView(view, showExistingView, owner);
        }

        public void ShowViewAsDialog(IView view, IView owner = null, params System.Action<DialogViewResult>[] callbacks)
        {
            if (view == null)
                throw new ArgumentNullException("view");

            this.viewManager.ShowViewAsDialog(view, owner, callbacks);
        }

        public void CloseView(IView view)
        {
            if (view == null)
                return;

            this.viewManager.CloseView(view);
        }

        /// <summary>
        /// Sets the requested mode and reloads user and tenant from a fresh repository session. It
        /// then reconfigures the menu, backstage tabs, admin actions, home view and status bar.
        /// </summary>
        public void LoadMenu(ApplicationMode applicationMode = ApplicationMode.Default)
        {
            this.ApplicationMode = applicationMode;

            // Repositories are resolved once and kept. Each call still creates a new tenant
            // session and syncs the user repository to it, so both read through the same session.
            if (this.tenantRepository == null)
                this.tenantRepository = IoC.Resolve<ITenantRepository>();
            if (this.userRepository == null)
                this.userRepository = IoC.Resolve<IUserRepository>();

            this.tenantRepository.CreateSession();
            this.userRepository.SyncSession(this.tenantRepository);

            this.user = this.userRepository.Get(ApplContext.Instance.UserId);
            this.tenant = this.tenantRepository.Get(ApplContext.Instance.TenantId);

            // A missing tenant overrides the requested mode. For example, LoadMenu(Default) with
            // no tenant for ApplContext.Instance.TenantId ends in SystemManagement.
            if (this.tenant == null)
                this.ApplicationMode = ApplicationMode.SystemManagement;

            if (this.ApplicationMode == ApplicationMode.Default)
            {
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

                this.tenant = this.tenantRepository.Get(ApplContext.Instance.TenantId);
                this.menuControlMain.LoadMenu();
                this.barButtonItemChangeTenant.Caption = "Mandant wechseln...";
                this.backstageViewTabItemReportDesign.Enabled = true;
                this.backstageViewTabItemTableDesign.Enabled = true;
                // The report and list designer menus read the tenant database, which only this
                // mode has open.
                this.reportDesigner.LoadMenu();
                this.listDesigner.LoadMenu();
            }
            else
            {
                // SystemManagement hides the left menu panel, disables both designer tabs and
                // changes the change-tenant caption.
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
                this.barButtonItemChangeTenant.Caption = "Mandant auswählen...";
                this.backstageViewTabItemReportDesign.Enabled = false;
                this.backstageViewTabItemTableDesign.Enabled = false;
            }

            // Admin actions are refreshed once the mode is settled. The home view and status bar
            // are rebuilt last so they reflect the new tenant and user.
            this.UpdateSystemManagementActions();
            this.systemMenuControl.UpdateSystemManagementActions();

            this.LoadHomeContentView();
            this.UpdateStatusBar();
        }

        public void UpdateSystemManagementActions()
        {
            try
            {
                // isAdmin is evaluated for the current user and tenant. The chained assignment
                // gives all four admin commands that value for both Visible and Enabled, and the
                // ribbon group follows.
                var isAdmin = this.userRepository.IsAdmin(ApplContext.Instance.UserId, ApplContext.Instance.TenantId);

                this.cmdShowRoleEditView.Visible =
                    this.cmdShowUserEditView.Visible =
                    this.cmdShowTenantEditView.Visible =
                    this.cmdShowLicenseManager.Visible =
                    this.cmdShowUserEditView.Enabled =
                    this.cmdShowRoleEditView.Enabled =
                    this.cmdShowTenantEditView.Enabled =
                    this.cmdShowLicenseManager.Enabled = isAdmin;

                this.ribbonPageGroupSystemManagement.Visible = isAdmin;
            }
            catch (Exception ex)
            {
                // If LoadMenu has not yet set userRepository, the call throws and is logged here,
                // leaving the actions as they were.
                this.Log().Error("Error while updating system management actions.", ex);
            }
        }

        public void RegisterAppConfiguratorControl(object appConfiguratorNavigationControl)
        {
            // Panel creation is deferred to the form's Load event; an argument that is not a
            // Control is ignored.
            this.Load += (sender, e) =>
            {
                var configuratorNavigationControl = appConfiguratorNavigationControl as Control;
                if (configuratorNavigationControl == null) return;

                // Docked on the right at 300 pixels. Every other dock side, floating and closing
                // are disabled, leaving auto-hide as the only way to tuck it away.
                var panel = this.dockManagerSystem.AddPanel(DockingStyle.Right);
                panel.Text = "Application Configurator";
                panel.Controls.Add(configuratorNavigationControl);
                configuratorNavigationControl.Dock = DockStyle.Fill;
                panel.Width = 300;
                panel.Options.ShowCloseButton = false;
                panel.Options.ShowAutoHideButton = true;
                panel.Options.ShowMaximizeButton = false;
                panel.Options.AllowDockBottom = false;
                panel.Options.AllowDockFill = false;
                panel.Options.AllowDockLeft = false;
                panel.Options.AllowDockTop = false;
                panel.Options.AllowFloating = false;
            };
        }
        #endregion IShellView Interface

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are compiled only in DEBUG
        /// builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void AddDebugCommands()
        {
            var actionItem = new BackstageViewButtonItem();
            this.backstageViewControl1.Items.Add(actionItem);
            actionItem.Caption = "/RunDbWizard";
            // Clicking the item restarts the application with its caption as the command-line
            // argument.
            this.backstageViewControl1.ItemClick += (sender, e) =>
            {
                if (e.Item.Caption == "/RunDbWizard")
                    RunProcessWithArgs(e.Item.Caption);
            };
        }

        #region disspose
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the dock manager and the
            // alert control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void RunProcessWithArgs(string args)
        {
            // Closes the shell first, then starts a new instance of the entry executable with the
            // given arguments.
            var location = Assembly.GetEntryAssembly().Location;
            this.Close();
            Process.Start(location, args);
        }
        #endregion disspose
    }
}
