/*
 * Ties the role edit view to its show contract with no added behavior.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.Master;
using TelviTo.WinForms.Common.EditViews;

namespace TelviTo.WinForms.Commands.EditViews
{
    public class ShowRoleEditView : ShowEditViewCommand<RoleEditView>, IShowRoleEditView
    {
    }
}
