/*
 * Deletes a tenant through the master connection session. One transaction removes its application,
 * user-role and user-application link collections and then the tenant itself. Any failure rolls
 * the transaction back and rethrows, so a failure on one collection undoes the deletes made before
 * it.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Exceptions;

using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.Master;

using Lorsanix.Master.Business.Entities;


namespace Lorsanix.Data.Master
{

    [XpoSession("MasterConnection")]
    public class TenantRepository : Repository<Tenant>, ITenantRepository
    {
        protected override void DeleteObjectCore(Tenant tenant)
        {
            try
            {
                this.Session.BeginTransaction();
                this.Session.Delete(tenant.ApplicationTenantLinks);
                this.Session.Delete(tenant.UserRoleTenantLinks);
                this.Session.Delete(tenant.UserTenantApplicationLinks);
                this.Session.Delete(tenant);
                this.Session.CommitTransaction();
            }
            catch(Exception)
            {
                this.Session.RollbackTransaction();
                throw;
            }
        }
    }
}
