/*
 * Provides a panel for building a SQL Server connection: the user picks or types a server
 * instance, chooses a security mode and credentials, optionally picks a database, and can test the
 * result. On load it starts local and network server enumeration as two tasks, fills the server
 * grid from the local one, and only then attaches its event handlers. Every change to the server,
 * the credentials or the security mode passes through OnConnectionSettingsChanged, which marks the
 * database list dirty. The list is then queried lazily when the database editor gets focus.
 * ConnectionString is rebuilt from the editors on each read, and both connection checks open it to
 * validate the choice before OK sets the form's DialogResult.
 */
using Lorsanix.Database;
using Lorsanix.Database.Model;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Core;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace TelviTo.WinForms.Common.Controls
{
    /// <summary>
    /// Host forms set the public properties before the control loads and read ConnectionString,
    /// DatabaseName and SqlServerInstance once the user confirms. AcceptButton and CancelButton
    /// expose the inner buttons so a form can wire Enter and Escape to them.
    /// </summary>
    public class SqlServerConnectionControl : XtraUserControl
    {
        const int StandardHeight = 278;
        const int AdvancedHeight = 419;

        /// <summary>
        /// Created in InitializeAsync and used by FillComboBoxDatabasesAsync. The fill can only
        /// pass its dirty guard after the handlers are registered, and that happens after this
        /// field is set, so the field is non-null whenever the fill queries a server.
        /// </summary>
        IDatabaseFactory databaseFactory;
        /// <summary>
        /// Both tasks are created once in InitializeAsync and awaited by
        /// InitializeSqlServerComboBoxAsync. The network task is awaited only from the search link.
        /// </summary>
        Task<IEnumerable<ServerInfo>> getNetworkSqlServerInstancesTask;
        Task<IEnumerable<ServerInfo>> getLocalSqlServerInstancesTask;

        /// <summary>
        /// Starts false, so no database query runs until a setting changes after load. It is set by
        /// OnConnectionSettingsChanged and cleared in the finally block of
        /// FillComboBoxDatabasesAsync.
        /// </summary>
        private bool isDbListDirty;
        /// <summary>
        /// True only while FillComboBoxDatabasesAsync awaits the database query. It keeps a second
        /// focus event from starting a parallel fill.
        /// </summary>
        private bool isFillingDatabases;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textEditUserName;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.CheckEdit checkEditUserdefinedSecurity;
        private DevExpress.XtraEditors.CheckEdit checkEditApplicationIntegratedSecurity;
        private DevExpress.XtraEditors.CheckEdit checkEditIntegratedSecurity;
        protected internal System.Windows.Forms.Label labelTitle;
        protected internal System.Windows.Forms.Label labelSubTitle;
        private Lorsanix.Framework.UI.WinForms.Controls.PanelControl panelHeader;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarSearch;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkLabelTestConnection;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlHeader;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupButtons;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerSqlServers;
        private DevExpress.XtraGrid.GridControl gridControlSqlServers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSqlServers;
        private DevExpress.XtraGrid.Columns.GridColumn colServer;
        private DevExpress.XtraGrid.Columns.GridColumn colInstance;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditSqlServer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApplicationIntegratedSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSearchProgress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDatabase;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerName;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWindowsIntegratedSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUsernamePasswordSecurity;
        private DevExpress.XtraLayout.LayoutControlItem textEditUserNameitem;
        private DevExpress.XtraLayout.LayoutControlItem textEditPassworditem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTestConnection;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperLinkSearchSQLServers;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerDatabases;
        private DevExpress.XtraGrid.GridControl gridControlDatabases;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDatabases;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDbName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDbSize;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDbCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDbStatus;
        private DevExpress.XtraEditors.PopupContainerEdit popUpEditDatabases;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;

        /// <summary>
        /// Picks between GetMasterDatabasesAsync and GetDatabasesAsync, and picks the progress
        /// message. Changing it does not mark the list dirty, so an already loaded grid is not
        /// refreshed until a connection setting changes.
        /// </summary>
        public bool ShowOnlyMasterDatabases
        {
            get; set;
        } = true;

        public SqlServerConnectionControl()
        {
            this.InitializeComponent();

            // The tab order is set after InitializeComponent, so it applies to the controls that
            // were just created.
            new Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController(this).SetTabOrder(Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController.TabScheme.Down);
        }

        /// <summary>
        /// Gets the selected Database from SqlServer instance
        /// </summary>
        public string DatabaseName => this.popUpEditDatabases.Text;

        /// <summary>
        /// Gets or sets the Instance name.
        /// </summary>
        public string SqlServerInstance
        {
            get { return this.popupEditSqlServer.Text; }
            // A changed value raises the editor's TextChanged, so after load it marks the database
            // list dirty. Before load, InitializeAsync saves the value and restores it after
            // clearing the server text.
            set { this.popupEditSqlServer.Text = value; }
        }

        /// <summary>
        /// This property controls more than layout. When it is false, GetConnectionString omits
        /// InitialCatalog and neither connection check requires a database name.
        /// </summary>
        public bool ShowDatabaseSelection
        {
            // The getter reports Visible and the setter writes Visibility. Visible can be false
            // while the item is still hidden by its parent, so a read can differ from the value
            // last set.
            get { return this.layoutControlItemDatabase.Visible; }
            set { this.layoutControlItemDatabase.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }

        /// <summary>
        /// InitializeAsync reads this once at load to decide whether Windows security becomes the
        /// default and gets its suffix, so a value set later does not change that text.
        /// </summary>
        public bool AllowApplictionIntegratedSecurity
        {
            get { return this.layoutControlItemApplicationIntegratedSecurity.Visible; }
            set
            {
                this.layoutControlItemApplicationIntegratedSecurity.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Setting a radio button checked unchecks the others in RadioGroupIndex 1, so
                // exactly one security mode remains selected.
                if (value)
                {
                    this.checkEditApplicationIntegratedSecurity.Checked = true;
                }
                else
                {
                    this.checkEditIntegratedSecurity.Checked = true;
                }
            }
        }

        public bool ShowHeader
        {
            get { return this.layoutControlHeader.Visible; }
            set { this.layoutControlHeader.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }

        /// <summary>
        /// With the button group hidden, nothing in this control sets the form's DialogResult to
        /// OK, because only ButtonOk_Click does that.
        /// </summary>
        public bool ShowButtons
        {
            get { return this.layoutControlGroupButtons.Visible; }
            set { this.layoutControlGroupButtons.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }

        public string Title
        {
            get { return this.labelTitle.Text; }
            set { this.labelTitle.Text = value; }
        }

        public string SubTitle
        {
            get { return this.labelSubTitle.Text; }
            set { this.labelSubTitle.Text = value; }
        }

        /// <summary>
        /// Lets a host form use the OK button as its AcceptButton. A click closes the form only
        /// through ButtonOk_Click, and only after the connection check succeeds.
        /// </summary>
        public System.Windows.Forms.IButtonControl AcceptButton
        {
            get { return this.buttonOk; }
        }

        /// <summary>
        /// buttonCancel carries DialogResult.Cancel, so on a modal form a click closes the form
        /// without any connection check.
        /// </summary>
        public System.Windows.Forms.IButtonControl CancelButton
        {
            get { return this.buttonCancel; }
        }

        /// <summary>
        /// Gets the SqlServer connection string
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // Each read builds a new string, so two reads around a user edit can differ.
                // CheckDatabaseConnectionAsync reads it once per attempt.
                return this.GetConnectionString();
            }
        }

        /// <summary>
        /// FillComboBoxDatabasesAsync passes includeDatabase false so it can query a server before
        /// any database is chosen. For example, with the Windows radio checked, server
        /// "SRV1\SQLEXPRESS" and a visible database "Demo", the result has Data Source, Initial
        /// Catalog and Integrated Security=True and no user or password. With the user-defined
        /// radio, User ID and Password come from the two text boxes.
        /// </summary>
        private string GetConnectionString(bool includeDatabase = true)
        {
            // The connection string is rebuilt from the current editor state on every read, so it
            // always reflects the latest selection. The timeout and retry values are in seconds,
            // and ConnectRetryCount 10 with ConnectRetryInterval 5 covers roughly 50 seconds of
            // idle-connection recovery.
            var builder = new SqlConnectionStringBuilder
            {
                IntegratedSecurity = this.checkEditIntegratedSecurity.Checked,
                ApplicationName = "daldeLia.Auftragsverwaltung",
                WorkstationID = Environment.MachineName,
                DataSource = this.popupEditSqlServer.Text,
                ConnectRetryCount = 10,
                ConnectRetryInterval = 5,
                ConnectTimeout = 10,
                MultipleActiveResultSets = true,
                PersistSecurityInfo = true,
                Pooling = true
            };

            // The catalog is added only when database selection is visible. A hidden selection
            // yields a server-level connection string.
            if (includeDatabase && this.ShowDatabaseSelection)
            {
                builder.InitialCatalog = this.DatabaseName;
            }

            // Without Windows security, the application radio supplies the stored default user and
            // a decrypted default password. Otherwise the text boxes supply them, even when they
            // are empty.
            if (!builder.IntegratedSecurity)
            {
                // Only checkEditApplicationIntegratedSecurity decides between application and
                // text-box credentials. The user-defined radio is implied when neither of the
                // other two is checked.
                var user = checkEditApplicationIntegratedSecurity.Checked ? ApplContext.Instance.DefaultDatabaseUser : this.textEditUserName.Text;
                var password = this.checkEditApplicationIntegratedSecurity.Checked ? ApplContext.Instance.DefaultDatabasePassword.ConvertToUnsecureString().Decrypt() : this.textEditPassword.Text;
                builder.UserID = user;
                builder.Password = password;
            }

            // SqlConnectionStringBuilder quotes values that contain separators such as ';', so a
            // password typed with one still yields a string that parses.
            return builder.ConnectionString;
        }

        /// <summary>
        /// Initializes the UI asynchonously
        /// </summary>
        private async Task InitializeAsync()
        {
            // Runs once, from OnLoad. Its awaits resume on the UI thread's synchronization
            // context, so the grid and editor updates that follow happen on that thread.
            this.databaseFactory = DatabaseFactory.CreateDatabaseFactory();
            // Both enumerations start here, at load time, and are only awaited later. When the
            // network search link is clicked, the network task has usually finished, and awaiting
            // a task that has already completed returns its cached result at once. Repeated clicks
            // never enumerate again.
            this.getLocalSqlServerInstancesTask = this.databaseFactory.CreateServerInfoEnumerator().EnumerateServerAsync(true);
            this.getNetworkSqlServerInstancesTask = this.databaseFactory.CreateServerInfoEnumerator().EnumerateServerAsync(false);

            // Handlers are attached only once initialization has begun. Changes the designer makes
            // before OnLoad therefore never mark the database list dirty.
            this.RegisterEvents();

            // When application security is hidden, Windows security becomes the checked radio and
            // the default. The suffix is appended, so each extra call of InitializeAsync would
            // append it again.
            if (!this.AllowApplictionIntegratedSecurity)
            {
                this.checkEditIntegratedSecurity.Text += " (empfohlen)";
                this.checkEditIntegratedSecurity.Checked = true;
            }

            // Only the local list is shown at first. showPopup false also clears the server text,
            // so an instance set before load is restored afterwards.
            var presetInstance = this.popupEditSqlServer.Text;
            // Awaits only the local task. A failure there is logged inside the method, and the
            // server text is still cleared and then restored.
            await this.InitializeSqlServerComboBoxAsync(localSqlServerOnly: true, showPopup: false);
            if (!string.IsNullOrEmpty(presetInstance))
            {
                this.popupEditSqlServer.Text = presetInstance;
            }
        }

        /// <summary>
        /// Gets the Local and Network instances and refills the Sql Server instance combobox
        /// </summary>
        private async Task InitializeSqlServerComboBoxAsync(bool localSqlServerOnly, bool showPopup)
        {
            try
            {

                IEnumerable<ServerInfo> serverInfos = Enumerable.Empty<ServerInfo>();

                // Awaiting a faulted enumeration task rethrows its exception into the catch below,
                // which leaves the grid's previous data source in place.
                if (localSqlServerOnly)
                {
                    serverInfos = await this.getLocalSqlServerInstancesTask;
                }
                else
                {
                    serverInfos = await this.getNetworkSqlServerInstancesTask;
                }

                // Servers are sorted by their combined Instance string. For example MachineName
                // "SRV1" with an empty InstanceName gives "SRV1", and "SRV1" with "SQLEXPRESS"
                // gives "SRV1\SQLEXPRESS".
                var source = serverInfos.OrderBy(x => x.Instance).Select(x => new SqlServerModelItem(x)).ToList();
                // Each ServerInfo is wrapped in SqlServerModelItem so the grid columns bind to
                // MachineName, InstanceName and Version, and a double-click can pass the item to
                // the editor's EditValue.
                gridControlSqlServers.DataSource = source;

                this.gridViewSqlServers.SelectRow(-1);

            }
            catch (Exception ex)
            {
                // Errors are only logged. The finally block still opens the popup or clears the
                // text.
                this.Log().Error($"Error while initializing SqlServerComoboBox.", ex);
            }
            finally
            {
                if (showPopup)
                {
                    this.popupEditSqlServer.ShowPopup();
                }
                else
                {
                    // Clearing the text raises TextChanged, which marks the database list dirty
                    // when the handlers are attached.
                    this.popupEditSqlServer.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Checks the connection string and database connection
        /// </summary>
        public async Task<bool> CheckDatabaseConnectionAsync()
        {
            // Stays false on every path that does not reach a successful open.
            bool isConnectionValid = false;
            try
            {
                // A visible but empty database selection fails before any connection attempt is
                // made, so no login is tried against the default catalog.
                if (this.ShowDatabaseSelection && string.IsNullOrWhiteSpace(this.DatabaseName))
                {
                    this.ShowConnectionError("Wählen Sie eine Datenbank aus.");
                    return false;
                }

                // The connection exists only to prove that it opens. Disposing it after a
                // successful open returns it to the pool.
                using (new WaitCursor())
                {
                    using (var connection = new SqlConnection(this.ConnectionString))
                    {
                        // The using blocks span the await, so the wait cursor stays until the open
                        // completes or throws, while the UI thread keeps processing messages.
                        await connection.OpenAsync();
                        isConnectionValid = true;
                        return true;
                    }
                }
            }
            catch (SqlException ex) when (ex.Number == 18456)
            {
                // The filter on error number 18456 sends that case to the login-options message.
                // Other SqlExceptions fall through to the next catch, whose message names the
                // database editor's text.
                this.ShowConnectionError($"Mit den gewählten Anmeldeoptionen konnte keine Verbindung\nzur Datenbank hergestellt werden.");
            }
            catch (SqlException)
            {
                this.ShowConnectionError($"Es konnte keine Verbindung zur Datenbank '{popUpEditDatabases.Text}' hergestellt werden.");
            }
            catch (Exception)
            {
                // Any other exception returns false without a message. For example, a malformed
                // connection string makes the SqlConnection constructor throw ArgumentException,
                // which ends here.
                isConnectionValid = false;
            }

            return isConnectionValid;
        }

        /// <summary>
        /// Checks the connection string and database connection
        /// </summary>
        public bool CheckDatabaseConnection()
        {
            // Blocking counterpart of CheckDatabaseConnectionAsync for callers that cannot await.
            // The open holds the UI thread until it succeeds or fails.
            bool isConnectionValid = false;
            // The control is disabled for the duration of the blocking open, and the finally block
            // always re-enables it, whatever the outcome.
            this.Enabled = false;
            try
            {
                if (this.ShowDatabaseSelection && string.IsNullOrWhiteSpace(this.DatabaseName))
                {
                    this.ShowConnectionError("Wählen Sie eine Datenbank aus.");
                    return false;
                }

                using (new WaitCursor())
                {
                    using (var connection = new SqlConnection(this.ConnectionString))
                    {
                        connection.Open();
                        isConnectionValid = true;
                    }
                }
            }
            catch (SqlException ex) when (ex.Number == 18456)
            {
                this.ShowConnectionError($"Mit den gewählten Anmeldeoptionen konnte keine Verbindung\nzur Datenbank hergestellt werden.");
            }
            catch (Exception)
            {
                // In this variant, SqlExceptions with other numbers also end here, so only error
                // number 18456 produces a message box.
                isConnectionValid = false;
            }
            finally
            {
                this.Enabled = true;
            }

            return isConnectionValid;
        }

        /// <summary>
        /// XtraMessageBox.Show with this control as owner is modal, so callers continue only after
        /// the box is closed.
        /// </summary>
        private void ShowConnectionError(string errorMessage)
        {
            XtraMessageBox.Show(this, errorMessage, "Datenbank Verbindungs-Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        private void SetUserLoginInformationAppeareance()
        {
            // The text boxes are enabled only while the user-defined radio is checked. This runs
            // only from OnConnectionSettingsChanged, so the enabled state is updated on the first
            // settings change after the handlers are attached.
            this.textEditUserName.Enabled = this.textEditPassword.Enabled = this.checkEditUserdefinedSecurity.Checked;
        }

        /// <summary>
        /// Poppulates the DatabaseCollection with the selected Sql Server instance
        /// </summary>
        private async Task FillComboBoxDatabasesAsync()
        {
            // The guard makes the fill run at most once per change of settings: isDbListDirty is
            // set only by OnConnectionSettingsChanged, and isFillingDatabases blocks a second
            // GotFocus that arrives while the awaited query is still running. An empty server name
            // leaves the flag dirty, so the fill runs on the next focus once a server is entered.
            if (!this.isDbListDirty || this.isFillingDatabases || string.IsNullOrWhiteSpace(popupEditSqlServer.Text)) return;

            // From here until RegisterEvents in the finally block, the OK button, the test link
            // and the search link are also detached, so clicks on them during the query have no
            // effect.
            try
            {
                // The events are detached before the grid and the progress item change, so changes
                // made here cannot reach OnConnectionSettingsChanged, which would mark the list
                // dirty again and refill it on the next focus.
                this.UnregisterEvents(); // the following events change the model (and subsequently the control). avoid event loop!

                // Clearing the source first means a failing query leaves an empty grid rather than
                // the previous server's databases.
                gridControlDatabases.DataSource = null;

                var searchMessage = this.ShowOnlyMasterDatabases ? "Suche Master-Datenbanken..." : "Suche Datenbanken...";
                this.ShowProgress(searchMessage);

                // The flag is set only after the progress bar is shown, but before the first
                // await, so a re-entrant GotFocus already sees it when this method yields.
                this.isFillingDatabases = true;

                // When CreateServerInfo returns null for the typed name, no query runs and the
                // finally block opens an empty popup.
                var serverInfo = databaseFactory.CreateServerInfo(this.popupEditSqlServer.Text);

                if (serverInfo != null)
                {
                    IEnumerable<IDatabaseInfo> dbInfos = null;
                    if (this.ShowOnlyMasterDatabases)
                    {
                        // GetConnectionString(false) leaves out the catalog, so the list is read
                        // with the chosen credentials without depending on the database the user
                        // has not picked yet.
                        dbInfos = await serverInfo.GetMasterDatabasesAsync(GetConnectionString(false));
                    }
                    else
                    {
                        dbInfos = await serverInfo.GetDatabasesAsync(GetConnectionString(false));
                    }

                    // Each IDatabaseInfo is wrapped so the grid's FieldNames Name, Size_MB,
                    // CreateDate and Status bind to it.
                    var source = dbInfos.Select(x => new SqlDatabaseModelItem(x)).ToList();
                    this.gridControlDatabases.DataSource = source;

                    this.gridViewDatabases.SelectRow(-1);
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("!!! Unspecified Error !!!", ex);
                // The message goes into the editor text, so DatabaseName returns it afterwards. A
                // connection check then uses that text as the catalog, because it only rejects
                // blank names.
                this.popUpEditDatabases.Text = "Datenbank-Suche abgebrochen";
            }
            finally
            {
                this.HideProgress();
                // The list counts as fresh even after a failed query, so the next focus does not
                // retry until a connection setting changes.
                this.isDbListDirty = false;
                this.isFillingDatabases = false;
                this.RegisterEvents(); // Enable events again...
                // The popup opens even when serverInfo was null, showing the emptied grid.
                this.popUpEditDatabases.ShowPopup();
            }
        }

        /// <summary>
        /// ShowProgress and HideProgress keep no count, so one operation's HideProgress ends a
        /// progress display that another running operation started.
        /// </summary>
        private void HideProgress()
        {
            this.progressBarSearch.Visible = false;
            this.progressBarSearch.Properties.Stopped = true;
            this.layoutControlItemSearchProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItemTestConnection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void ShowProgress(string message)
        {
            this.progressBarSearch.Visible = true;
            this.progressBarSearch.Properties.Stopped = false;
            // The message appears as the bar's title because ShowTitle is set in
            // InitializeComponent.
            this.progressBarSearch.Text = message;
            this.layoutControlItemSearchProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.layoutControlItemTestConnection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.UserControl.Load" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override async void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load first, so a host's Load handler runs before InitializeAsync
            // and can still set the properties that InitializeAsync reads.
            base.OnLoad(e);

            // Nothing is enumerated at design time, so the designer never starts server searches.
            if (this.DesignMode) return;

            // The layout takes the host form's background color, so the control blends into the
            // form it sits on.
            var backColor = this.FindForm()?.BackColor;
            // FindForm returns null when the control sits on no form. The null-conditional then
            // leaves the colour unchanged.
            if (backColor != null)
            {
                this.SetBackgroundColor(backColor.Value);
            }

            // OnLoad is async void, so an exception escaping InitializeAsync is raised on the UI
            // synchronization context instead of being returned to a caller.
            await this.InitializeAsync();
        }

        public void SetBackgroundColor(Color color)
        {
            // Only the root group's appearance changes. The header panel keeps its own white
            // background.
            this.layoutRoot.AppearanceGroup.BackColor = color;

        }

        /// <summary>
        /// RegisterEvents and UnregisterEvents work as a pair. Each call adds one subscription per
        /// event, so a second RegisterEvents without an UnregisterEvents in between would run every
        /// handler twice.
        /// </summary>
        protected void RegisterEvents()
        {
            this.buttonOk.Click += this.ButtonOk_Click;
            this.linkLabelTestConnection.HyperlinkClick += this.LinkLabelTestConnection_LinkClicked;
            this.hyperLinkSearchSQLServers.HyperlinkClick += this.HyperLinkSearchSQLServers_HyperlinkClick;
            this.checkEditApplicationIntegratedSecurity.CheckedChanged += this.OnConnectionSettingsChanged;
            this.checkEditUserdefinedSecurity.CheckedChanged += this.OnConnectionSettingsChanged;
            this.checkEditIntegratedSecurity.CheckedChanged += this.OnConnectionSettingsChanged;
            this.textEditUserName.TextChanged += this.OnConnectionSettingsChanged;
            this.textEditPassword.TextChanged += this.OnConnectionSettingsChanged;
            this.popupEditSqlServer.TextChanged += this.OnConnectionSettingsChanged;

            // Selecting a server from the grid sets EditValue. Its handler then sets Text, and
            // that TextChanged reaches OnConnectionSettingsChanged.
            this.popupEditSqlServer.EditValueChanged += this.PopupEditSqlServer_EditValueChanged;
            this.gridViewSqlServers.DoubleClick += this.GridViewSqlServers_DoubleClick;
            this.popUpEditDatabases.EditValueChanged += this.PopUpEditDatabases_EditValueChanged;
            this.gridViewDatabases.DoubleClick += this.GridViewDatabases_DoubleClick;
            // Focus is the only trigger for the lazy database fill.
            this.popUpEditDatabases.GotFocus += this.PopUpEditDatabases_GotFocus;
        }

        /// <summary>
        /// Removes exactly the subscriptions that RegisterEvents adds. A handler added there
        /// without a matching removal here would stay attached during the database fill and could
        /// re-enter it.
        /// </summary>
        protected void UnregisterEvents()
        {
            this.buttonOk.Click -= this.ButtonOk_Click;
            this.linkLabelTestConnection.HyperlinkClick -= this.LinkLabelTestConnection_LinkClicked;
            this.hyperLinkSearchSQLServers.HyperlinkClick -= this.HyperLinkSearchSQLServers_HyperlinkClick;
            this.checkEditApplicationIntegratedSecurity.CheckedChanged -= this.OnConnectionSettingsChanged;
            this.checkEditUserdefinedSecurity.CheckedChanged -= this.OnConnectionSettingsChanged;
            this.checkEditIntegratedSecurity.CheckedChanged -= this.OnConnectionSettingsChanged;
            this.textEditUserName.TextChanged -= this.OnConnectionSettingsChanged;
            this.textEditPassword.TextChanged -= this.OnConnectionSettingsChanged;
            this.popupEditSqlServer.TextChanged -= this.OnConnectionSettingsChanged;

            this.popupEditSqlServer.EditValueChanged -= this.PopupEditSqlServer_EditValueChanged;
            this.gridViewSqlServers.DoubleClick -= this.GridViewSqlServers_DoubleClick;
            this.popUpEditDatabases.EditValueChanged -= this.PopUpEditDatabases_EditValueChanged;
            this.gridViewDatabases.DoubleClick -= this.GridViewDatabases_DoubleClick;
            this.popUpEditDatabases.GotFocus -= this.PopUpEditDatabases_GotFocus;
        }

        private void GridViewSqlServers_DoubleClick(object sender, EventArgs e)
        {
            // Only mouse double-clicks are handled, because the hit test needs the pointer
            // location. The popup closes even when the click missed a row.
            var args = e as System.Windows.Forms.MouseEventArgs;
            if (args == null) return;

            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var info = view.CalcHitInfo(args.Location);
            if (info.InRow)
            {
                // Setting EditValue triggers PopupEditSqlServer_EditValueChanged, which copies the
                // Instance string into the editor text.
                var model = view.GetRow(info.RowHandle) as SqlServerItemBase;
                this.popupEditSqlServer.EditValue = model;
            }

            // The popup closes after EditValue is set, so the editor text is already updated when
            // it closes.
            this.popupEditSqlServer.ClosePopup();
        }

        /// <summary>
        /// The colour and icon left on the link show the test result until
        /// OnConnectionSettingsChanged resets them.
        /// </summary>
        private async void LinkLabelTestConnection_LinkClicked(object sender, HyperlinkClickEventArgs e)
        {
            try
            {
                this.ShowProgress("Teste Datenbank-Verbindung...");
                // The progress bar takes the place of the test link while the check runs.
                // HideProgress in the finally block always restores the link.
                if (await this.CheckDatabaseConnectionAsync())
                {
                    this.linkLabelTestConnection.Appearance.ForeColor = Color.Green;
                    this.layoutControlItemTestConnection.ImageOptions.SvgImage = Core.Images.Default.Tick;
                }
                else
                {
                    this.linkLabelTestConnection.Appearance.ForeColor = Color.Red;
                    this.layoutControlItemTestConnection.ImageOptions.SvgImage = Core.Images.Default.Error;
                }
            }
            catch
            {
                // Any exception that escapes the check shows the same red error state as a failed
                // check.
                this.linkLabelTestConnection.Appearance.ForeColor = Color.Red;
                this.layoutControlItemTestConnection.ImageOptions.SvgImage = Core.Images.Default.Error;
            }
            finally
            {
                this.HideProgress();
            }
        }

        private async void ButtonOk_Click(object sender, EventArgs e)
        {
            // The designer gives buttonOk no DialogResult. This handler sets the form's
            // result only after the connection has opened.
            if (await this.CheckDatabaseConnectionAsync())
            {
                // FindForm is null when the control is not hosted in a form. The check still runs,
                // but nothing closes.
                var form = this.FindForm();
                if (form != null)
                {
                    form.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Any change to the server, the credentials or the security mode invalidates the cached
        /// database list and resets the test indicator to neutral.
        /// </summary>
        private void OnConnectionSettingsChanged(object sender, EventArgs e)
        {
            this.isDbListDirty = true;

            this.linkLabelTestConnection.Appearance.ForeColor = Color.Blue;
            this.layoutControlItemTestConnection.ImageOptions.SvgImage = null;
            // A security-radio change also arrives through this handler, so the text-box enabled
            // state is refreshed here.
            this.SetUserLoginInformationAppeareance();
        }

        /// <summary>
        /// The database list is loaded lazily, on focus, because querying it needs a reachable
        /// server and valid credentials.
        /// </summary>
        private async void PopUpEditDatabases_GotFocus(object sender, EventArgs e)
        {
            await this.FillComboBoxDatabasesAsync();
        }

        /// <summary>
        /// Only grid selections are copied into the text. Typed text leaves EditValue as a plain
        /// value, and the cast then yields null.
        /// </summary>
        private void PopupEditSqlServer_EditValueChanged(object sender, EventArgs e)
        {
            var item = this.popupEditSqlServer.EditValue as SqlServerModelItem;
            if (item != null)
            {
                // Setting Text raises TextChanged, which marks the database list dirty for the
                // newly chosen server.
                this.popupEditSqlServer.Text = item.Instance;
            }
        }

        /// <summary>
        /// The search always ends with the server text cleared, because
        /// InitializeSqlServerComboBoxAsync is called with showPopup false.
        /// </summary>
        private async void HyperLinkSearchSQLServers_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            try
            {
                // The link stays disabled until the search finishes, which blocks overlapping
                // searches. The finally block re-enables it on every path.
                this.hyperLinkSearchSQLServers.Enabled = false;
                // The wait indicator covers the server grid while the network task is awaited, and
                // HideWaitIndicator in the finally block removes it.
                this.gridControlSqlServers.ShowWaitIndicator("Bitte warten", "SQL Server werden im Netzwerk gesucht...", 300, 80, true);
                this.ShowProgress("Suche SQL Server im Netzwerk...");
                await this.InitializeSqlServerComboBoxAsync(localSqlServerOnly: false, showPopup: false);
            }
            finally
            {
                this.HideProgress();
                this.hyperLinkSearchSQLServers.Enabled = true;
                this.gridControlSqlServers.HideWaitIndicator();
            }
        }

        private void PopUpEditDatabases_EditValueChanged(object sender, EventArgs e)
        {
            // Works like PopupEditSqlServer_EditValueChanged: only grid items carry a Name to
            // copy, and DatabaseName then reads that text.
            var item = this.popUpEditDatabases.EditValue as SqlDatabaseModelItem;
            if (item != null)
            {
                this.popUpEditDatabases.Text = item.Name;
            }
        }

        /// <summary>
        /// Uses the same hit-test flow as GridViewSqlServers_DoubleClick and reaches
        /// PopUpEditDatabases_EditValueChanged through EditValue.
        /// </summary>
        private void GridViewDatabases_DoubleClick(object sender, EventArgs e)
        {
            var args = e as System.Windows.Forms.MouseEventArgs;
            if (args == null) return;

            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var info = view.CalcHitInfo(args.Location);
            if (info.InRow)
            {
                var model = view.GetRow(info.RowHandle) as SqlDatabaseModelItem;
                this.popUpEditDatabases.EditValue = model;
            }

            this.popUpEditDatabases.ClosePopup();
        }

        protected override void Dispose(bool disposing)
        {
            // base.Dispose also disposes the child controls, including layoutControlMain and
            // everything inside it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the starting state the code relies on. The application radio starts checked through
        /// EditValue true, all three radios share RadioGroupIndex 1, the progress item starts
        /// hidden, buttonOk has DialogResult None and buttonCancel has Cancel. Grid column
        /// FieldNames match the property names of SqlServerItemBase and SqlDatabaseModelItem, so
        /// renaming either side empties a column.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SqlServerConnectionControl));
            this.textEditUserName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.popupContainerDatabases = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlDatabases = new DevExpress.XtraGrid.GridControl();
            this.gridViewDatabases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDbName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDbSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDbCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDbStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerSqlServers = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlSqlServers = new DevExpress.XtraGrid.GridControl();
            this.gridViewSqlServers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.hyperLinkSearchSQLServers = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.linkLabelTestConnection = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.checkEditApplicationIntegratedSecurity = new DevExpress.XtraEditors.CheckEdit();
            this.progressBarSearch = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.checkEditUserdefinedSecurity = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIntegratedSecurity = new DevExpress.XtraEditors.CheckEdit();
            this.panelHeader = new Lorsanix.Framework.UI.WinForms.Controls.PanelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelSubTitle = new System.Windows.Forms.Label();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.popupEditSqlServer = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popUpEditDatabases = new DevExpress.XtraEditors.PopupContainerEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupLogin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemApplicationIntegratedSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSearchProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDatabase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemWindowsIntegratedSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUsernamePasswordSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditUserNameitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPassworditem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemTestConnection = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerDatabases)).BeginInit();
            this.popupContainerDatabases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSqlServers)).BeginInit();
            this.popupContainerSqlServers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSqlServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSqlServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditApplicationIntegratedSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUserdefinedSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntegratedSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditSqlServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popUpEditDatabases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApplicationIntegratedSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWindowsIntegratedSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsernamePasswordSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserNameitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassworditem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTestConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditUserName
            // 
            this.textEditUserName.Location = new System.Drawing.Point(190, 233);
            this.textEditUserName.Name = "textEditUserName";
            this.textEditUserName.Size = new System.Drawing.Size(265, 20);
            this.textEditUserName.StyleController = this.layoutControlMain;
            this.textEditUserName.TabIndex = 3;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.popupContainerDatabases);
            this.layoutControlMain.Controls.Add(this.popupContainerSqlServers);
            this.layoutControlMain.Controls.Add(this.linkLabelTestConnection);
            this.layoutControlMain.Controls.Add(this.textEditPassword);
            this.layoutControlMain.Controls.Add(this.textEditUserName);
            this.layoutControlMain.Controls.Add(this.checkEditApplicationIntegratedSecurity);
            this.layoutControlMain.Controls.Add(this.progressBarSearch);
            this.layoutControlMain.Controls.Add(this.checkEditUserdefinedSecurity);
            this.layoutControlMain.Controls.Add(this.checkEditIntegratedSecurity);
            this.layoutControlMain.Controls.Add(this.panelHeader);
            this.layoutControlMain.Controls.Add(this.buttonOk);
            this.layoutControlMain.Controls.Add(this.buttonCancel);
            this.layoutControlMain.Controls.Add(this.popupEditSqlServer);
            this.layoutControlMain.Controls.Add(this.popUpEditDatabases);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1115, 154, 756, 596);
            this.layoutControlMain.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.layoutControlMain.Root = this.layoutRoot;
            this.layoutControlMain.Size = new System.Drawing.Size(501, 415);
            this.layoutControlMain.TabIndex = 19;
            // 
            // popupContainerDatabases
            // 
            this.popupContainerDatabases.Controls.Add(this.gridControlDatabases);
            this.popupContainerDatabases.Location = new System.Drawing.Point(15, 187);
            this.popupContainerDatabases.Name = "popupContainerDatabases";
            this.popupContainerDatabases.Size = new System.Drawing.Size(439, 190);
            this.popupContainerDatabases.TabIndex = 6;
            // 
            // gridControlDatabases
            // 
            this.gridControlDatabases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDatabases.Location = new System.Drawing.Point(0, 0);
            this.gridControlDatabases.MainView = this.gridViewDatabases;
            this.gridControlDatabases.Name = "gridControlDatabases";
            this.gridControlDatabases.Size = new System.Drawing.Size(439, 190);
            this.gridControlDatabases.TabIndex = 1;
            this.gridControlDatabases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDatabases});
            // 
            // gridViewDatabases
            // 
            this.gridViewDatabases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDbName,
            this.gridColumnDbSize,
            this.gridColumnDbCreateDate,
            this.gridColumnDbStatus});
            this.gridViewDatabases.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDatabases.GridControl = this.gridControlDatabases;
            this.gridViewDatabases.Name = "gridViewDatabases";
            this.gridViewDatabases.OptionsBehavior.Editable = false;
            this.gridViewDatabases.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDatabases.OptionsCustomization.AllowFilter = false;
            this.gridViewDatabases.OptionsCustomization.AllowGroup = false;
            this.gridViewDatabases.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDatabases.OptionsDetail.AllowZoomDetail = false;
            this.gridViewDatabases.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDatabases.OptionsView.ColumnAutoWidth = false;
            this.gridViewDatabases.OptionsView.ShowDetailButtons = false;
            this.gridViewDatabases.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewDatabases.OptionsView.ShowGroupPanel = false;
            this.gridViewDatabases.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDatabases.OptionsView.ShowIndicator = false;
            // 
            // gridColumnDbName
            // 
            this.gridColumnDbName.Caption = "Name";
            this.gridColumnDbName.FieldName = "Name";
            this.gridColumnDbName.Name = "gridColumnDbName";
            this.gridColumnDbName.Visible = true;
            this.gridColumnDbName.VisibleIndex = 0;
            this.gridColumnDbName.Width = 240;
            // 
            // gridColumnDbSize
            // 
            this.gridColumnDbSize.Caption = "MByte";
            this.gridColumnDbSize.DisplayFormat.FormatString = "f1";
            this.gridColumnDbSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDbSize.FieldName = "Size_MB";
            this.gridColumnDbSize.Name = "gridColumnDbSize";
            this.gridColumnDbSize.Visible = true;
            this.gridColumnDbSize.VisibleIndex = 1;
            this.gridColumnDbSize.Width = 60;
            // 
            // gridColumnDbCreateDate
            // 
            this.gridColumnDbCreateDate.Caption = "Erstellt am";
            this.gridColumnDbCreateDate.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnDbCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDbCreateDate.FieldName = "CreateDate";
            this.gridColumnDbCreateDate.Name = "gridColumnDbCreateDate";
            this.gridColumnDbCreateDate.Visible = true;
            this.gridColumnDbCreateDate.VisibleIndex = 2;
            this.gridColumnDbCreateDate.Width = 100;
            // 
            // gridColumnDbStatus
            // 
            this.gridColumnDbStatus.Caption = "Status";
            this.gridColumnDbStatus.FieldName = "Status";
            this.gridColumnDbStatus.Name = "gridColumnDbStatus";
            this.gridColumnDbStatus.Visible = true;
            this.gridColumnDbStatus.VisibleIndex = 3;
            this.gridColumnDbStatus.Width = 100;
            // 
            // popupContainerSqlServers
            // 
            this.popupContainerSqlServers.Controls.Add(this.gridControlSqlServers);
            this.popupContainerSqlServers.Controls.Add(this.panelControl1);
            this.popupContainerSqlServers.Location = new System.Drawing.Point(25, 151);
            this.popupContainerSqlServers.Name = "popupContainerSqlServers";
            this.popupContainerSqlServers.Size = new System.Drawing.Size(459, 176);
            this.popupContainerSqlServers.TabIndex = 11;
            // 
            // gridControlSqlServers
            // 
            this.gridControlSqlServers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSqlServers.Location = new System.Drawing.Point(0, 0);
            this.gridControlSqlServers.MainView = this.gridViewSqlServers;
            this.gridControlSqlServers.Name = "gridControlSqlServers";
            this.gridControlSqlServers.Size = new System.Drawing.Size(459, 150);
            this.gridControlSqlServers.TabIndex = 0;
            this.gridControlSqlServers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSqlServers});
            // 
            // gridViewSqlServers
            // 
            this.gridViewSqlServers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServer,
            this.colInstance,
            this.colVersion});
            this.gridViewSqlServers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSqlServers.GridControl = this.gridControlSqlServers;
            this.gridViewSqlServers.Name = "gridViewSqlServers";
            this.gridViewSqlServers.OptionsBehavior.Editable = false;
            this.gridViewSqlServers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSqlServers.OptionsCustomization.AllowFilter = false;
            this.gridViewSqlServers.OptionsCustomization.AllowGroup = false;
            this.gridViewSqlServers.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSqlServers.OptionsDetail.AllowZoomDetail = false;
            this.gridViewSqlServers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSqlServers.OptionsView.ShowDetailButtons = false;
            this.gridViewSqlServers.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewSqlServers.OptionsView.ShowGroupPanel = false;
            this.gridViewSqlServers.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSqlServers.OptionsView.ShowIndicator = false;
            // 
            // colServer
            // 
            this.colServer.Caption = "Server";
            this.colServer.FieldName = "MachineName";
            this.colServer.Name = "colServer";
            this.colServer.Visible = true;
            this.colServer.VisibleIndex = 0;
            this.colServer.Width = 255;
            // 
            // colInstance
            // 
            this.colInstance.Caption = "Instanz";
            this.colInstance.FieldName = "InstanceName";
            this.colInstance.Name = "colInstance";
            this.colInstance.Visible = true;
            this.colInstance.VisibleIndex = 1;
            this.colInstance.Width = 288;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "Version";
            this.colVersion.FieldName = "Version";
            this.colVersion.Name = "colVersion";
            this.colVersion.Visible = true;
            this.colVersion.VisibleIndex = 2;
            this.colVersion.Width = 617;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.hyperLinkSearchSQLServers);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 150);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(459, 26);
            this.panelControl1.TabIndex = 2;
            // 
            // hyperLinkSearchSQLServers
            // 
            this.hyperLinkSearchSQLServers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperLinkSearchSQLServers.Location = new System.Drawing.Point(3, 6);
            this.hyperLinkSearchSQLServers.Name = "hyperLinkSearchSQLServers";
            this.hyperLinkSearchSQLServers.Size = new System.Drawing.Size(164, 13);
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "SQL Server Netzwerksuche";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.hyperLinkSearchSQLServers.SuperTip = superToolTip1;
            this.hyperLinkSearchSQLServers.TabIndex = 0;
            this.hyperLinkSearchSQLServers.Text = "SQL Server im Netzwerk suchen...";
            // 
            // linkLabelTestConnection
            // 
            this.linkLabelTestConnection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelTestConnection.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.linkLabelTestConnection.Location = new System.Drawing.Point(29, 370);
            this.linkLabelTestConnection.Name = "linkLabelTestConnection";
            this.linkLabelTestConnection.Size = new System.Drawing.Size(100, 16);
            this.linkLabelTestConnection.StyleController = this.layoutControlMain;
            this.linkLabelTestConnection.TabIndex = 10;
            this.linkLabelTestConnection.Text = "Verbindung testen...";
            // 
            // textEditPassword
            // 
            this.textEditPassword.Location = new System.Drawing.Point(190, 257);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            this.textEditPassword.Size = new System.Drawing.Size(265, 20);
            this.textEditPassword.StyleController = this.layoutControlMain;
            this.textEditPassword.TabIndex = 3;
            // 
            // checkEditApplicationIntegratedSecurity
            // 
            this.checkEditApplicationIntegratedSecurity.EditValue = true;
            this.checkEditApplicationIntegratedSecurity.Location = new System.Drawing.Point(99, 161);
            this.checkEditApplicationIntegratedSecurity.Name = "checkEditApplicationIntegratedSecurity";
            this.checkEditApplicationIntegratedSecurity.Properties.Caption = "Applikation integrierte Sicherheit (empfohlen)";
            this.checkEditApplicationIntegratedSecurity.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditApplicationIntegratedSecurity.Properties.RadioGroupIndex = 1;
            this.checkEditApplicationIntegratedSecurity.Size = new System.Drawing.Size(400, 20);
            this.checkEditApplicationIntegratedSecurity.StyleController = this.layoutControlMain;
            this.checkEditApplicationIntegratedSecurity.TabIndex = 0;
            // 
            // progressBarSearch
            // 
            this.progressBarSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarSearch.EditValue = "Suche";
            this.progressBarSearch.Location = new System.Drawing.Point(93, 129);
            this.progressBarSearch.Name = "progressBarSearch";
            this.progressBarSearch.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.PingPong;
            this.progressBarSearch.Properties.ShowTitle = true;
            this.progressBarSearch.Properties.Stopped = true;
            this.progressBarSearch.Size = new System.Drawing.Size(406, 18);
            this.progressBarSearch.StyleController = this.layoutControlMain;
            this.progressBarSearch.TabIndex = 4;
            this.progressBarSearch.Visible = false;
            // 
            // checkEditUserdefinedSecurity
            // 
            this.checkEditUserdefinedSecurity.Location = new System.Drawing.Point(99, 209);
            this.checkEditUserdefinedSecurity.Name = "checkEditUserdefinedSecurity";
            this.checkEditUserdefinedSecurity.Properties.Caption = "Benutzerdefinierte Anmeldeinformationen";
            this.checkEditUserdefinedSecurity.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUserdefinedSecurity.Properties.RadioGroupIndex = 1;
            this.checkEditUserdefinedSecurity.Size = new System.Drawing.Size(400, 20);
            this.checkEditUserdefinedSecurity.StyleController = this.layoutControlMain;
            this.checkEditUserdefinedSecurity.TabIndex = 0;
            this.checkEditUserdefinedSecurity.TabStop = false;
            // 
            // checkEditIntegratedSecurity
            // 
            this.checkEditIntegratedSecurity.Location = new System.Drawing.Point(99, 185);
            this.checkEditIntegratedSecurity.Name = "checkEditIntegratedSecurity";
            this.checkEditIntegratedSecurity.Properties.Caption = "Windows integrierte Sicherheit";
            this.checkEditIntegratedSecurity.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditIntegratedSecurity.Properties.RadioGroupIndex = 1;
            this.checkEditIntegratedSecurity.Size = new System.Drawing.Size(400, 20);
            this.checkEditIntegratedSecurity.StyleController = this.layoutControlMain;
            this.checkEditIntegratedSecurity.TabIndex = 0;
            this.checkEditIntegratedSecurity.TabStop = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.Controls.Add(this.svgImageBox1);
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Controls.Add(this.labelSubTitle);
            this.panelHeader.DisplayImageStyle = Lorsanix.Framework.UI.WinForms.Controls.DisplayImageStyle.None;
            this.panelHeader.Location = new System.Drawing.Point(2, 2);
            this.panelHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHeader.LookAndFeel.UseWindowsXPTheme = true;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(497, 75);
            this.panelHeader.TabIndex = 9;
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(7, 7);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(64, 53);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 6;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.Black;
            this.labelTitle.Location = new System.Drawing.Point(77, 5);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(296, 16);
            this.labelTitle.TabIndex = 4;
            this.labelTitle.Text = "Datenbankverbindung definieren";
            // 
            // labelSubTitle
            // 
            this.labelSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelSubTitle.ForeColor = System.Drawing.Color.Black;
            this.labelSubTitle.Location = new System.Drawing.Point(77, 28);
            this.labelSubTitle.Name = "labelSubTitle";
            this.labelSubTitle.Size = new System.Drawing.Size(264, 32);
            this.labelSubTitle.TabIndex = 3;
            this.labelSubTitle.Text = "Geben Sie die Optionen für eine Verbinding zu Ihrer Datenbank an.";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Location = new System.Drawing.Point(353, 390);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(66, 23);
            this.buttonOk.StyleController = this.layoutControlMain;
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(433, 390);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(66, 23);
            this.buttonCancel.StyleController = this.layoutControlMain;
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Abbrechen";
            // 
            // popupEditSqlServer
            // 
            this.popupEditSqlServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.popupEditSqlServer.Location = new System.Drawing.Point(93, 81);
            this.popupEditSqlServer.Name = "popupEditSqlServer";
            this.popupEditSqlServer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.popupEditSqlServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditSqlServer.Properties.PopupControl = this.popupContainerSqlServers;
            this.popupEditSqlServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupEditSqlServer.Size = new System.Drawing.Size(406, 20);
            this.popupEditSqlServer.StyleController = this.layoutControlMain;
            this.popupEditSqlServer.TabIndex = 3;
            // 
            // popUpEditDatabases
            // 
            this.popUpEditDatabases.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.popUpEditDatabases.Location = new System.Drawing.Point(93, 105);
            this.popUpEditDatabases.Name = "popUpEditDatabases";
            this.popUpEditDatabases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popUpEditDatabases.Properties.PopupControl = this.popupContainerDatabases;
            this.popUpEditDatabases.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popUpEditDatabases.Size = new System.Drawing.Size(406, 20);
            this.popUpEditDatabases.StyleController = this.layoutControlMain;
            this.popUpEditDatabases.TabIndex = 0;
            // 
            // layoutRoot
            // 
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlHeader,
            this.layoutControlGroupButtons,
            this.layoutControlGroupLogin});
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutRoot.Size = new System.Drawing.Size(501, 415);
            this.layoutRoot.TextVisible = false;
            // 
            // layoutControlHeader
            // 
            this.layoutControlHeader.Control = this.panelHeader;
            this.layoutControlHeader.Location = new System.Drawing.Point(0, 0);
            this.layoutControlHeader.MaxSize = new System.Drawing.Size(0, 79);
            this.layoutControlHeader.MinSize = new System.Drawing.Size(5, 79);
            this.layoutControlHeader.Name = "layoutControlHeader";
            this.layoutControlHeader.Size = new System.Drawing.Size(501, 79);
            this.layoutControlHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlHeader.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlHeader.TextVisible = false;
            // 
            // layoutControlGroupButtons
            // 
            this.layoutControlGroupButtons.GroupBordersVisible = false;
            this.layoutControlGroupButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem11});
            this.layoutControlGroupButtons.Location = new System.Drawing.Point(0, 388);
            this.layoutControlGroupButtons.Name = "layoutControlGroupButtons";
            this.layoutControlGroupButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupButtons.Size = new System.Drawing.Size(501, 27);
            this.layoutControlGroupButtons.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(351, 27);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.buttonOk;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem10.Location = new System.Drawing.Point(351, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(70, 27);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(70, 27);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(70, 27);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem1";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(421, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 27);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 27);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.buttonCancel;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem11.Location = new System.Drawing.Point(431, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(70, 27);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(70, 27);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(70, 27);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem2";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlGroupLogin
            // 
            this.layoutControlGroupLogin.GroupBordersVisible = false;
            this.layoutControlGroupLogin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemApplicationIntegratedSecurity,
            this.layoutControlItemSearchProgress,
            this.layoutControlItemDatabase,
            this.layoutControlItemServerName,
            this.simpleLabelItem1,
            this.layoutControlItemWindowsIntegratedSecurity,
            this.layoutControlItemUsernamePasswordSecurity,
            this.textEditUserNameitem,
            this.textEditPassworditem,
            this.emptySpaceItem4,
            this.emptySpaceItem6,
            this.layoutControlItemTestConnection});
            this.layoutControlGroupLogin.Location = new System.Drawing.Point(0, 79);
            this.layoutControlGroupLogin.Name = "layoutControlGroupLogin";
            this.layoutControlGroupLogin.Size = new System.Drawing.Size(501, 309);
            this.layoutControlGroupLogin.Text = "Login";
            // 
            // layoutControlItemApplicationIntegratedSecurity
            // 
            this.layoutControlItemApplicationIntegratedSecurity.Control = this.checkEditApplicationIntegratedSecurity;
            this.layoutControlItemApplicationIntegratedSecurity.CustomizationFormText = "Applikations-integrierte Security";
            this.layoutControlItemApplicationIntegratedSecurity.Location = new System.Drawing.Point(97, 80);
            this.layoutControlItemApplicationIntegratedSecurity.Name = "layoutControlItemApplicationIntegratedSecurity";
            this.layoutControlItemApplicationIntegratedSecurity.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItemApplicationIntegratedSecurity.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemApplicationIntegratedSecurity.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemApplicationIntegratedSecurity.TextVisible = false;
            // 
            // layoutControlItemSearchProgress
            // 
            this.layoutControlItemSearchProgress.Control = this.progressBarSearch;
            this.layoutControlItemSearchProgress.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemSearchProgress.Name = "layoutControlItemSearchProgress";
            this.layoutControlItemSearchProgress.Size = new System.Drawing.Size(501, 22);
            this.layoutControlItemSearchProgress.Text = " ";
            this.layoutControlItemSearchProgress.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemSearchProgress.TextSize = new System.Drawing.Size(88, 13);
            this.layoutControlItemSearchProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemDatabase
            // 
            this.layoutControlItemDatabase.Control = this.popUpEditDatabases;
            this.layoutControlItemDatabase.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemDatabase.Name = "layoutControlItemDatabase";
            this.layoutControlItemDatabase.Size = new System.Drawing.Size(501, 24);
            this.layoutControlItemDatabase.Text = "Master Datenbank";
            this.layoutControlItemDatabase.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemDatabase.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItemServerName
            // 
            this.layoutControlItemServerName.Control = this.popupEditSqlServer;
            this.layoutControlItemServerName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemServerName.Name = "layoutControlItemServerName";
            this.layoutControlItemServerName.Size = new System.Drawing.Size(501, 24);
            this.layoutControlItemServerName.Text = "Server Name";
            this.layoutControlItemServerName.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemServerName.TextSize = new System.Drawing.Size(88, 13);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 80);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(97, 17);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(97, 17);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(97, 120);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "Server Anmeldung";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItemWindowsIntegratedSecurity
            // 
            this.layoutControlItemWindowsIntegratedSecurity.Control = this.checkEditIntegratedSecurity;
            this.layoutControlItemWindowsIntegratedSecurity.CustomizationFormText = "Windows-integrierte Security";
            this.layoutControlItemWindowsIntegratedSecurity.Location = new System.Drawing.Point(97, 104);
            this.layoutControlItemWindowsIntegratedSecurity.Name = "layoutControlItemWindowsIntegratedSecurity";
            this.layoutControlItemWindowsIntegratedSecurity.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItemWindowsIntegratedSecurity.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWindowsIntegratedSecurity.TextVisible = false;
            // 
            // layoutControlItemUsernamePasswordSecurity
            // 
            this.layoutControlItemUsernamePasswordSecurity.Control = this.checkEditUserdefinedSecurity;
            this.layoutControlItemUsernamePasswordSecurity.Location = new System.Drawing.Point(97, 128);
            this.layoutControlItemUsernamePasswordSecurity.Name = "layoutControlItemUsernamePasswordSecurity";
            this.layoutControlItemUsernamePasswordSecurity.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItemUsernamePasswordSecurity.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUsernamePasswordSecurity.TextVisible = false;
            // 
            // textEditUserNameitem
            // 
            this.textEditUserNameitem.Control = this.textEditUserName;
            this.textEditUserNameitem.Location = new System.Drawing.Point(97, 152);
            this.textEditUserNameitem.MaxSize = new System.Drawing.Size(360, 24);
            this.textEditUserNameitem.MinSize = new System.Drawing.Size(340, 24);
            this.textEditUserNameitem.Name = "textEditUserNameitem";
            this.textEditUserNameitem.Size = new System.Drawing.Size(404, 24);
            this.textEditUserNameitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.textEditUserNameitem.Text = "Benutzername";
            this.textEditUserNameitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.textEditUserNameitem.TextSize = new System.Drawing.Size(88, 13);
            // 
            // textEditPassworditem
            // 
            this.textEditPassworditem.Control = this.textEditPassword;
            this.textEditPassworditem.Location = new System.Drawing.Point(97, 176);
            this.textEditPassworditem.MaxSize = new System.Drawing.Size(360, 24);
            this.textEditPassworditem.MinSize = new System.Drawing.Size(340, 24);
            this.textEditPassworditem.Name = "textEditPassworditem";
            this.textEditPassworditem.Size = new System.Drawing.Size(404, 24);
            this.textEditPassworditem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.textEditPassworditem.Text = "Kennwort";
            this.textEditPassworditem.TextLocation = DevExpress.Utils.Locations.Left;
            this.textEditPassworditem.TextSize = new System.Drawing.Size(88, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 70);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(501, 10);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 200);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(501, 89);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemTestConnection
            // 
            this.layoutControlItemTestConnection.Control = this.linkLabelTestConnection;
            this.layoutControlItemTestConnection.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlItemTestConnection.ImageOptions.ImageToTextDistance = 0;
            this.layoutControlItemTestConnection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlItemTestConnection.ImageOptions.SvgImage")));
            this.layoutControlItemTestConnection.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlItemTestConnection.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItemTestConnection.Name = "layoutControlItemTestConnection";
            this.layoutControlItemTestConnection.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItemTestConnection.Size = new System.Drawing.Size(501, 20);
            this.layoutControlItemTestConnection.Text = " ";
            this.layoutControlItemTestConnection.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemTestConnection.TextSize = new System.Drawing.Size(19, 16);
            this.layoutControlItemTestConnection.TextToControlDistance = 5;
            // 
            // SqlServerConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "SqlServerConnectionControl";
            this.Size = new System.Drawing.Size(501, 415);
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerDatabases)).EndInit();
            this.popupContainerDatabases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDatabases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDatabases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSqlServers)).EndInit();
            this.popupContainerSqlServers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSqlServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSqlServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditApplicationIntegratedSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUserdefinedSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntegratedSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditSqlServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popUpEditDatabases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApplicationIntegratedSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWindowsIntegratedSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsernamePasswordSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserNameitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassworditem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTestConnection)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Instance is the value copied into the server editor and the key the server list is
        /// sorted by. The setters are protected, so only SqlServerModelItem fills the fields.
        /// </summary>
        private class SqlServerItemBase
        {
            /// <summary>
            /// TrimEnd drops the separator when there is no instance name. For example "SRV1" plus
            /// an empty name gives "SRV1\" before trimming and "SRV1" after.
            /// </summary>
            public string Instance => (this.MachineName + @"\" + this.InstanceName).TrimEnd('\\');

            public string InstanceName { get; protected set; }

            /// <summary>
            /// Nullable, and bound to no grid column.
            /// </summary>
            public bool? IsLocal { get; protected set; }

            public string MachineName { get; protected set; }

            public string Version { get; protected set; }
        }

        private class SqlServerModelItem : SqlServerItemBase
        {

            /// <summary>
            /// A null serverInfo leaves every field null. Instance then becomes null + "\" + null =
            /// "\", which trims to an empty string.
            /// </summary>
            public SqlServerModelItem(ServerInfo serverInfo)
            {
                this.ServerInfo = serverInfo;
                if (serverInfo != null)
                {
                    this.InstanceName = serverInfo.InstanceName;
                    this.IsLocal = serverInfo.IsLocal;
                    this.MachineName = serverInfo.MachineName;
                    // A null Version stays null rather than becoming an empty string.
                    this.Version = serverInfo.Version?.ToString();
                }
            }

            public ServerInfo ServerInfo { get; }

        }

        /// <summary>
        /// This class is a read-only adapter whose properties match the grid column FieldNames.
        /// Renaming a property empties its column.
        /// </summary>
        private class SqlDatabaseModelItem
        {
            /// <summary>
            /// Each property read goes to this object, so the grid shows its current values. A null
            /// db makes every property throw NullReferenceException when read.
            /// </summary>
            private readonly IDatabaseInfo db;

            public SqlDatabaseModelItem(IDatabaseInfo db)
            {
                this.db = db;
            }

            public string Name => db.Name;

            /// <summary>
            /// Displayed as dd.MM.yyyy, so the time part is not shown.
            /// </summary>
            public DateTime CreateDate => db.CreateDate;

            public string Status => db.Status;

            /// <summary>
            /// Has no grid column; only Name, Size_MB, CreateDate and Status are bound.
            /// </summary>
            public int? Version => db.Version;

            /// <summary>
            /// Displayed with format f1, one decimal place, so 12.345 shows as 12.3, with the
            /// current culture's decimal separator.
            /// </summary>
            public decimal Size_MB => db.Size_MB;
        }


    }
}
