/*
 * Opens the tenant selection view. Through a dialog result callback wired in the constructor, it
 * keeps the chosen application mode and tenant when the user confirms with OK.
 */
using Lorsanix.Framework.UI;
using Lorsanix.Master.Business.Entities;
using TelviTo.Contracts.DatabaseMgmt;
using TelviTo.WinForms.TenantMgmt.Views;

namespace TelviTo.WinForms.Commands.Views
{
    public class ShowTenantSelectionView : ShowViewCommand<TenantSelectionView>, IShowTenantSelectionView
    {
        public ShowTenantSelectionView()
        {
            DialogViewResultCallback = OnDialogResultViewCallback;
        }

        private void OnDialogResultViewCallback(DialogViewResult result)
        {
            // On any other result both properties keep their previous values, which are default
            // values on first use.
            if (result == DialogViewResult.OK)
            {
                SelectedApplicationMode = base.ConcreteView.GetApplicationMode();
                SelectedTenant = base.ConcreteView.GetSelectedTenant();
            }
        }

        public ApplicationMode SelectedApplicationMode { get; private set; }
        public Tenant SelectedTenant { get; private set; }
    }
}
