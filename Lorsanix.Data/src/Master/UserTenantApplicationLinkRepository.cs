/*
 * Exposes user-tenant-application links on the master connection session, adding no members of its
 * own, so every operation is the generic Repository base behavior.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;

using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Master.Business.Entities;

namespace Lorsanix.Data.Master
{
    [XpoSession("MasterConnection")]
    public class UserTenantApplicationLinkRepository : Repository<UserTenantApplicationLink>,
                                                        IUserTenantApplicationLinkRepository
    {

    }
}
