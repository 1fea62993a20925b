using Lorsanix.Framework.UI;
using TelviTo.Contracts.MIS;
using TelviTo.WinForms.MIS.Views;

namespace TelviTo.WinForms.MIS.Commands
{
    /// <summary>
    /// Opens the order-management cockpit with the default view setup.
    /// </summary>
    public class ShowOrderManagementCockpitView : ShowViewCommand<OrderManagementCockpitView>, IShowOrderManagementCockpitView
    {
    }
}
