/*
 * Shows the tenant selection dialog after login. On OK it saves the selected tenant's Id, applies
 * the selected application mode and moves to MainFormState. Any other result returns to
 * LoginState.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.DatabaseMgmt;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal sealed class TenantSelectionState : BootProcessState
    {
        internal TenantSelectionState(IBootProcessManager bootProcess)
        {
            BootProcessManager = bootProcess;
        }

        public IBootProcessManager BootProcessManager { get; }

        public override BootProcessState ProcessState()
        {
            PausePerformanceTimer();

            BootProcessState returnState = null;

            var tenantSelectionView = IoC.Resolve<IShowTenantSelectionView>();
            tenantSelectionView.ShowViewAsDialog = true;
            tenantSelectionView.Execute();

            if (tenantSelectionView.DialogResult == DialogViewResult.OK)
            {
                var applicationMode = tenantSelectionView.SelectedApplicationMode;
                var tenant = tenantSelectionView.SelectedTenant;

                // With no tenant selected, TenantId and LastUsedTenant keep their earlier values,
                // but the chosen mode is still applied.
                if (tenant != null)
                {
                    // The same Id goes to settings and to the current context, so LoginState can
                    // reuse it at the next login.
                    ApplContext.Instance.TenantId = Settings.Default.LastUsedTenant = tenant.Id;
                }

                BootProcessManager.ApplicationMode = applicationMode;
                returnState = new MainFormState(BootProcessManager);
            }
            else
            {
                returnState = new LoginState(BootProcessManager);
            }

            return returnState;
        }
    }
}
