/*
 * Switches the active tenant in two steps. First every open view is closed after the user
 * confirms, then a tenant selection dialog picks the new tenant. Execute runs the selection only
 * when closing succeeded. The chosen id is written to both the application context and the saved
 * last-used setting. SuccessfullyChangedTenant reports whether the tenant actually differs from
 * the previous one.
 */
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Master.Business.Entities;
using TelviTo.Contracts.DatabaseMgmt;
using TelviTo.WinForms.TenantMgmt.Views;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.Commands
{
    public class TenantChangeCommand : ITenantChangeCommand
    {
        private bool CloseAllForms()
        {
            var successFullyClosed = false;
            
            var viewManager = IoC.Resolve<IViewManager>();
            
            // With no open views the prompt is skipped and closing counts as successful. If the
            // user cancels, the views stay open and the count check below fails.
            if (viewManager.Views.Count >= 1 && XtraMessageBox.Show("Um den Mandant wechseln zu können, müssen alle offenen Fenster geschlossen werden.\n\nSollen nun alle offenen Fenster geschlossen werden?", "Schliesse offene Fenster", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The views are copied to a list first, so closing them cannot change the sequence
                // being walked.
                viewManager.Views.ToList().ForEach(view =>
                {
                    view.ActivateView();
                    viewManager.CloseView(view);
                });
            }

            // Success is judged by the remaining count, so a view that stays open blocks the
            // switch.
            if (viewManager.Views.Count <= 0)
            {
                successFullyClosed = true;
            }

            // Set here as well, so a failed close leaves the property false even though
            // ChangeTenant never runs.
            SuccessfullyChangedTenant = successFullyClosed;

            return successFullyClosed;
        }

        private void ChangeTenant()
        {
            SuccessfullyChangedTenant = false;
            
            using (var tenantSelectionView = new TenantSelectionView())
            {
                if (tenantSelectionView.ShowDialog() == DialogResult.OK)
                {
                    if (tenantSelectionView.GetSelectedTenant() != null)
                    {
                        var previousTenant = Settings.Default.LastUsedTenant;
                        
                        ApplContext.Instance.TenantId = Settings.Default.LastUsedTenant = tenantSelectionView.GetSelectedTenant().Id;
                    
                        // Reselecting the current tenant still saves it but reports false. For
                        // example, a previous id equal to the new id gives CompareTo 0.
                        if (previousTenant.CompareTo(ApplContext.Instance.TenantId) != 0)
                        {
                            SuccessfullyChangedTenant = true;                            
                        }
                    }
                }
            }
        }

        public bool SuccessfullyChangedTenant { get; private set; }

        public void Execute()
        {
            if (CloseAllForms())
            {
                ChangeTenant();
            }
        }
    }
}
