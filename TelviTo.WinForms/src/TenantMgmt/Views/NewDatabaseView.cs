/*
 * Creates a new client database (tenant), either empty or filled with demo data, from the name and
 * description the user enters. The constructor wires up the handlers and runs the page-change
 * handler once, so the footer buttons match the input page. Ok validates the input and starts
 * DoCreateTenantAsync. That method builds an installer task list, runs it while a wait indicator
 * covers the progress page, grants the current user access to the new tenant, and ends on the
 * success or error page. The page-change handler sets the footer buttons for each page, so every
 * page switch in this flow also updates them.
 */
using DevExpress.Xpo;
using System;
using Lorsanix.Database;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Master.Business.Entities;
using Lorsanix.Database.Model;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Database.Tasks;

namespace TelviTo.WinForms.TenantMgmt.Views
{
    internal partial class NewDatabaseView : Lorsanix.Framework.UI.WinForms.Forms.FormXpoBase
    {
        /// <summary>
        /// Only its Name is read, as the argument to CreateDatabaseOptions.
        /// </summary>
        private IDatabaseInfo masterDatabaseInfo;

        public NewDatabaseView(IDatabaseInfo masterDatabaseInfo)
        {
            InitializeComponent();
            this.masterDatabaseInfo = masterDatabaseInfo;

            // DesignMode
            if (DesignMode)
                return;

            xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseInfo;

            // The name is copied into the description on every change, so a description typed
            // before the name is edited again is overwritten.
            this.textEditDatabaseName.TextChanged += (sender, e) => { this.textEditDatabaseDescription.Text = this.textEditDatabaseName.Text; };
            this.btnOk.Click += btnOk_Click;
            this.btnAbbrechen.Click += btnAbbrechen_Click;
            this.btnZurueck.Click += btnZurueck_Click;

            xtraTabControlMain.SelectedPageChanged += xtraTabControlMain_SelectedPageChanged;
            // The designer and the line above already select the input page, so the event would
            // not fire; this direct call sets the initial button state.
            xtraTabControlMain_SelectedPageChanged(xtraTabControlMain, new DevExpress.XtraTab.TabPageChangedEventArgs(null, xtraTabPageDatabaseInfo));
        }

        #region database create
        
        /// <summary>
        /// The method is async void and the caller does not await it, so every failure must be
        /// caught here and shown on the error page rather than escaping.
        /// </summary>
        async private void DoCreateTenantAsync()
        {
            try
            {
                // The cast assumes EditValue holds a bool, which the designer ensures: its default
                // is true and the two items carry true ("Leerer Mandant") and false
                // ("Demo-Mandant").
                var newDatabaseType = (bool)radioGroupCreateEmptyTenant.EditValue ? DatabaseType.Client : DatabaseType.DemoClient;

                // Datenbank neu erstellen
                IDatabaseCreator installer = DatabaseFactory.CreateDatabaseFactory().CreateDatabaseInstaller();

                // Only the client database is added to these options, because CreateMasterDatabase
                // is turned off.
                CreateDatabaseOptions options = new CreateDatabaseOptions(masterDatabaseInfo.Name);
                options.CreateMasterDatabase = false;
                // The third argument asks for the demo data.
                options.AddClientDatabase(textEditDatabaseName.Text, textEditDatabaseDescription.Text, newDatabaseType == DatabaseType.DemoClient);
                // Schritte für das Erstellen der Datenbank aufbereiten
                var steps = installer.CreateTaskList(options);


                // Progress Anzeigen
                xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopyProgress;
                string msg = newDatabaseType == DatabaseType.Client ? "Neuer Mandant wird erstellt..." : "Neuer Demo-Mandant wird erstellt...";
                xtraTabPageDatabaseCopyProgress.ShowWaitIndicator("Bitte warten", msg, 300, 80, false);

                // Datenbankkopie ausführen
                TaskListRunner runner = new TaskListRunner(steps);
                await runner.RunAsync();
                // The runner records its error instead of throwing it, so it is rethrown here to
                // reach the catch block and the error page.
                if (runner.HasError)
                    throw runner.Error;

                // Runs only after the database was created. Its own failures are logged inside it,
                // so the success page still appears even if granting access fails.
                SetTenantAuthorization(textEditDatabaseName.Text);

                xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopySuccess;
            }
            catch (Exception e)
            {
                xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopyError;
                string err = e.GetFormattedErrorMessage();
                memoEditMessageBodyCopyError.Text = err;
            }
            finally
            {
                // Runs on both the success and the error path, so the indicator never stays over
                // the progress page.
                xtraTabPageDatabaseCopyProgress.HideWaitIndicator();
            }
        }

        /// <summary>
        /// All four repositories share one master session. Any missing application, tenant, user or
        /// role ends the method silently without saving, and so does a current user equal to
        /// Settings.Administrator. Otherwise the user gets access to the tenant for this
        /// application and membership in the Settings.Administrators role for that tenant.
        /// Exceptions are logged, not rethrown.
        /// </summary>
        private void SetTenantAuthorization(string tenantDabaseName)
        {

            try { 

                using (var session = IoC.Resolve<SessionManager>((Session)null).MasterSessionStore.CreateSession())
                {
                    var tenantRepository = IoC.Resolve<ITenantRepository>(session);
                    var userRepository = IoC.Resolve<IUserRepository>(session);
                    var applRepository = IoC.Resolve<IApplicationRepository>(session);
                    var roleRepository = IoC.Resolve<IRoleRepository>(session);

                    // Application holen
                    var appl = applRepository.Get(ApplContext.Instance.ApplicationId);
                    if (appl == null)
                        return;

                    // Tenant holen
                    var tenantType = tenantRepository.Find(Tenant.Fields.DatabaseName == tenantDabaseName);
                    if (tenantType == null)
                        return;

                    // User holen
                    var user = userRepository.Get(ApplContext.Instance.UserId);
                    if (user == null || user.Id.Equals(Settings.Administrator))
                        return;

                    // Rolle holen
                    var roleType = roleRepository.Get(Settings.Administrators);
                    if (roleType == null)
                        return;

                    user.AddTenantAccess(appl, tenantType);
                    user.AddRoleMember(roleType, tenantType);

                    userRepository.Save(user);
                }
            
            } catch (Exception e)
            {
                this.Log().Error("Error while settings user access to new client database '" + tenantDabaseName + "'.", e);
            }
        }

        #endregion


        #region private methods
        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, showing its message. The
        /// empty check must come first, because Text[0] would throw on an empty name. For example,
        /// "ab c" fails on the space and "1abc" fails on the leading digit. Only the space
        /// character is tested, not other whitespace.
        /// </summary>
        private bool ValidateInput(bool showMessage)
        {
            var isValid = true;

            if (string.IsNullOrEmpty(this.textEditDatabaseName.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Der Datenbank-Name darf nicht leer sein.", "Validierung fehlgeschlagen", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            if (this.textEditDatabaseName.Text.Contains(" "))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Der Datenbank-Name darf keine Leerschläge enthalten.", "Validierung fehlgeschlagen", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            if (char.IsNumber(this.textEditDatabaseName.Text[0]))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Der Datenbank-Name darf nicht mit einer Ziffer beginnen.", "Validierung fehlgeschlagen", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            if (string.IsNullOrEmpty(this.textEditDatabaseDescription.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Die Datenbank-Bezeichnung darf nicht leer sein.", "Validierung fehlgeschlagen", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            return isValid;
        }


        #endregion

        #region event handler

        /// <summary>
        /// On the error page the Ok text is not reset, so it keeps the text from the input page; Ok
        /// is disabled there anyway.
        /// </summary>
        private void xtraTabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseInfo)
            {
                this.btnOk.Text = "&Ok";
                this.btnOk.Enabled = true;
                this.btnAbbrechen.Enabled = true;
                this.btnZurueck.Visible = false;
                this.verticalLine.Visible = false;
            }
            else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopySuccess)
            {
                this.btnOk.Text = "&Schliessen";
                this.btnOk.Enabled = true;
                this.btnAbbrechen.Enabled = false;
                this.btnZurueck.Visible = false;
                this.verticalLine.Visible = false;
            }
            else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopyError)
            {
                this.btnOk.Enabled = false;
                this.btnAbbrechen.Enabled = true;
                this.btnZurueck.Visible = true;
                this.verticalLine.Visible = true;
            }
            else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopyProgress)
            {
                this.btnOk.Enabled = false;
                this.btnAbbrechen.Enabled = false;
                this.btnZurueck.Visible = false;
                this.verticalLine.Visible = false;
            }
        }

        /// <summary>
        /// Returns to the input page with the entered values intact, so the user can correct them
        /// and try again.
        /// </summary>
        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseInfo;
        }

        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Validation runs before the page check, so it also runs when closing from the success
        /// page. The fields still hold the values that passed before, so it normally succeeds
        /// there.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (!this.ValidateInput(true))
            {
                return;
            }

            if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseInfo)
            {
                // Not awaited: this handler returns at once, and while the creation runs, the
                // progress page keeps Ok and Cancel disabled.
                DoCreateTenantAsync();
            }
            else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopySuccess)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
