/*
 * Repository for user-role-tenant links on the master connection; all behavior is inherited
 * unchanged from the generic Repository base.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;

using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Master.Business.Entities;

namespace Lorsanix.Data.Master
{
    [XpoSession("MasterConnection")]
    public class UserRoleTenantLinkRepository : Repository<UserRoleTenantLink>, IUserRoleTenantLinkRepository
    {

    }
}
