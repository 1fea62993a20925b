/*
 * Repository for menu item role links on the master connection, with only base behavior.
 */
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;

namespace Lorsanix.Data.Master
{
    [XpoSession(XpoSession.MasterConnection)]
    public class MenuItemRoleLinkRepository : Repository<MenuItemRoleLink>, IMenuItemRoleLinkRepository
    {
    }
}
