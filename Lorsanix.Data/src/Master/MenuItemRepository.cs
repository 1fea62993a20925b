/*
 * Repository for menu items on the master connection, using only base repository behavior.
 */
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;
using DevExpress.Xpo;


namespace Lorsanix.Data.Master
{
    [XpoSession(XpoSession.MasterConnection)]
    public class MenuItemRepository : Repository<MenuItemInfo>, IMenuItemRepository
    {
    }
}
