/*
 * Command that opens the ChangePasswordView as a dialog, because its constructor sets
 * ShowViewAsDialog before any execution.
 */
using Lorsanix.Common.Views;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.Master;

namespace Lorsanix.Common.Commands.Views
{
    internal class ShowChangePasswordView : ShowViewCommand<ChangePasswordView>, IShowChangePasswordView
    {
        public ShowChangePasswordView() : base()
        {
            ShowViewAsDialog = true;
        }
    }
}
