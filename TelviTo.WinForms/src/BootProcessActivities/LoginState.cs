/*
 * Shows the login dialog, records the logged-in user in ApplContext.Instance and chooses the next
 * step. After a valid login, TenantSelectionState follows unless the last used tenant can be
 * reused. That happens when the tenant saved in settings still exists and the user is an admin of
 * it or has access to it; boot then goes straight to MainFormState. A ChangeDatabase result opens
 * DBSelectionState, which returns here on cancel. Cancel and any other result end in the exit
 * state.
 */
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.LicenseManagement;
using TelviTo.Contracts.Core;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal sealed class LoginState : BootProcessState
    {
        internal LoginState(IBootProcessManager bootProcess)
        {
            BootProcessManager = bootProcess;
        }

        public IBootProcessManager BootProcessManager { get; }

        public override BootProcessState ProcessState()
        {
            PausePerformanceTimer();

            BootProcessState returnState = null;

            var loginView = IoC.Resolve<IShowLoginView>();
            loginView.ShowViewAsDialog = true;
            loginView.ForceCreateView();
            // The license check runs before Execute, so HasValidLicense is already set while the
            // dialog is open.
            ApplContext.Instance.HasValidLicense = LicenseHelper.IsLicenseValid();
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
            // Gives a title like "ProductName - Login", built from the entry assembly's file
            // version info.
            loginView.View.WindowTitle = $"{fileVersionInfo.ProductName} - {"Login"}";
            loginView.Execute();
            // Handles pending Windows Forms messages once the dialog is done, before the tenant
            // and user queries below.
            Application.DoEvents();

            // An OK result with no LoggedInUser does not count as a login; it matches none of the
            // later branches and ends in the exit state.
            if (loginView.DialogResult == DialogViewResult.OK && loginView.LoggedInUser != null)
            {
                ApplContext.Instance.UserId = loginView.LoggedInUser.Id;
                ApplContext.Instance.LoginName = loginView.LoggedInUser.LoginName;
                ApplContext.Instance.UserName = loginView.LoggedInUser.Fullname;

                if (loginView.ShowTenantSelection)
                {
                    returnState = new TenantSelectionState(BootProcessManager);
                }
                else
                {
                    var tenantRepository = IoC.Resolve<ITenantRepository>();
                    // Guid.Empty means no tenant has been saved yet; TenantSelectionState writes
                    // the chosen tenant's Id into this setting.
                    if (!Settings.Default.LastUsedTenant.Equals(System.Guid.Empty))
                    {
                        if (tenantRepository.Query.Any(x => x.Id == Settings.Default.LastUsedTenant))
                        {
                            var userRepository = IoC.Resolve<IUserRepository>();
                            // A session is created on the user repository before Get, IsAdmin and
                            // HasTenantAccess are called on it.
                            userRepository.CreateSession();
                            var loggedInUser = userRepository.Get(ApplContext.Instance.UserId);

                            if (userRepository.IsAdmin(loggedInUser.Id, Settings.Default.LastUsedTenant) || userRepository.HasTenantAccess(loggedInUser.Id, Settings.Default.LastUsedTenant))
                            {
                                ApplContext.Instance.TenantId = Settings.Default.LastUsedTenant;
                                returnState = new MainFormState(BootProcessManager);
                            }
                            else
                            {
                                returnState = new TenantSelectionState(BootProcessManager);
                            }
                        }
                        else
                        {
                            returnState = new TenantSelectionState(BootProcessManager);
                        }
                    }
                    else
                    {
                        returnState = new TenantSelectionState(BootProcessManager);
                    }
                }
            }
            else if (loginView.DialogResult == DialogViewResult.ChangeDatabase)
            {
                returnState = new DBSelectionState(BootProcessManager) { ReturnStateWhenCancel = this };
            }
            else if (loginView.DialogResult == DialogViewResult.Cancel)
            {
                returnState = new ApplicationExitState(BootProcessManager);
            }
            else
            {
                returnState = new ApplicationExitState(BootProcessManager);
            }

            return returnState;
        }
    }
}
