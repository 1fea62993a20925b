/*
 * A user control that offers four administration actions (users, roles, tenants, license) and two
 * update-check options. Each action is a Command built from a handler and its button. Each handler
 * resolves a view interface from the IoC container and executes it, showing any exception in a
 * dialog. UpdateSystemManagementActions enables the four commands only when the current user is an
 * admin of the current tenant. The two checkboxes are data-bound to application settings, and
 * every change to either one saves those settings.
 */
namespace TelviTo.WinForms.Shell.Controls
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using Lorsanix.Data.Contracts.Master;
    using TelviTo.Contracts.Master;
    using TelviTo.Contracts.DatabaseMgmt;

    public partial class SystemMenuControl : XtraUserControl
    {
        /// <summary>
        /// Resolved on the first call to UpdateSystemManagementActions and reused on later calls.
        /// </summary>
        private IUserRepository blUser = null;

        private Command cmdShowUserEditView;
        private Command cmdShowRoleEditView;
        private Command cmdShowTenantEditView;
        private Command cmdShowLicenseManager;

        public SystemMenuControl()
        {
            this.InitializeComponent();

            // Must follow InitializeComponent, because Init passes the button fields, which are
            // null until the designer code creates them.
            this.Init();
        }

        /// <summary>
        /// Handlers are attached here, after InitializeComponent has already assigned the initial
        /// Checked values, so those assignments do not trigger a save.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.LoadValues();
            this.RegisterControlEvents();
        }

        private void Init()
        {
            cmdShowLicenseManager = new Command(DoShowLicenseManager, buttonLicenseManager);
            cmdShowRoleEditView = new Command(DoShowRoleManagement, buttonRoleManagement);
            cmdShowTenantEditView = new Command(DoShowDatabaseManagement, buttonTenantManagement);
            cmdShowUserEditView = new Command(DoShowUserManagement, buttonUserManagement);
        }

        private void LoadValues()
        {
        }

        private void RegisterControlEvents()
        {
            this.checkBoxCheckBetaVersions.CheckedChanged += this.Control_ValueChanged;
            this.checkBoxAutomaticCheckForUpdates.CheckedChanged += this.Control_ValueChanged;
        }

        /// <summary>
        /// Shared by both checkboxes. Either change saves the whole settings object.
        /// </summary>
        private void Control_ValueChanged(object sender, System.EventArgs e)
        {
            this.SaveValues();
        }

        private void SaveValues()
        {
          // Settings.Default holds both options through the data bindings set up in
          // InitializeComponent, so one Save persists both.
          Properties.Settings.Default.Save();
        }

        private void DoShowUserManagement()
        {
            try
            {
                // The cursor is reset in the finally block, so it returns to default even if
                // resolving or executing the view throws. The other three handlers follow the same
                // pattern.
                this.Cursor = Cursors.WaitCursor;

                IShowUserEditView showUserEditView = IoC.Resolve<IShowUserEditView>();

                showUserEditView.Execute();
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

                IShowRoleEditView showRoleEditView = IoC.Resolve<IShowRoleEditView>();

                showRoleEditView.Execute();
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

                IShowTenantManagerView showDatabaseManagerView = IoC.Resolve<IShowTenantManagerView>();

                showDatabaseManagerView.Execute();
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

                IShowLicenseManagerView showLicenseManagerView = IoC.Resolve<IShowLicenseManagerView>();

                showLicenseManagerView.Execute();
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

        public void UpdateSystemManagementActions()
        {
            try
            {
                // All four commands are disabled first. If the session or admin check throws, they
                // stay disabled instead of keeping an earlier enabled state.
                cmdShowLicenseManager.Disable();
                cmdShowRoleEditView.Disable();
                cmdShowTenantEditView.Disable();
                cmdShowUserEditView.Disable();

                if (blUser == null)
                {
                    blUser = IoC.Resolve<IUserRepository>();
                }

                // A session is created on every call, before the admin query runs on the same
                // repository.
                blUser.CreateSession();

                // User and tenant come from the shared application context, so the result depends
                // on the context at the moment of the call.
                if (blUser.IsAdmin(ApplContext.Instance.UserId, ApplContext.Instance.TenantId) == true)
                {
                    cmdShowLicenseManager.Enable();
                    cmdShowRoleEditView.Enable();
                    cmdShowTenantEditView.Enable();
                    cmdShowUserEditView.Enable();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the caller is not told that the commands were left
                // disabled.
                this.Log().Error("Error while updating system management actions.", ex);
            }
        }
    }
}
