/*
 * Ties the user edit view to its show contract. The class is internal and adds no behavior.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.Master;
using TelviTo.WinForms.Common.EditViews;

namespace TelviTo.WinForms.Commands.EditViews
{
    class ShowUserEditView : ShowEditViewCommand<UserEditView>, IShowUserEditView
    {
    }
}
