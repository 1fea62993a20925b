using Lorsanix.Framework.UI;
using Lorsanix.Master.LicenseManagement.WPF.View;
using TelviTo.Contracts.Master;

namespace Lorsanix.Master.LicenseManagement.WPF.Commands.Views
{
    /// <summary>
    /// Opens the licence manager (its view model on the WinForms licence manager view) as a dialog
    /// of the shell.
    /// </summary>
    public class ShowLicenseManagerView : ShowViewCommand<LicenseManagerView>, IShowLicenseManagerView
    {
        public ShowLicenseManagerView() : base()
        {
            ShowViewAsDialog = true;
        }
    }
}
