/*
 * Persists and loads application records on the master connection. Saving writes the changed menu
 * groups, the menu items and each group's item-group links, then the application itself, all in
 * one transaction on the object's own session. It then reloads the application. Any failure rolls
 * back and rethrows. The lookups filter by a list of ids or by the id held in the application
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Lorsanix.Data.Master
{
    [XpoSession(XpoSession.MasterConnection)]
    public class ApplicationRepository : Repository<ApplicationInfo>, IApplicationRepository
    {
        protected override void SaveObjectCore(ApplicationInfo businessObject)
        {
            // An object loaded elsewhere carries its own session, and using it keeps the
            // transaction and the save on the session that tracks the object.
            Session session = businessObject.Session ?? Session;

            try
            {
                session.BeginTransaction();

                SaveChangedObjectsInCollection(businessObject.MenuGroups);
                SaveChangedObjectsInCollection(businessObject.MenuItems);

                foreach (var menuGroup in businessObject.MenuGroups)
                {
                    SaveChangedObjectsInCollection(menuGroup.MenuItemMenuGroupLinks);
                }

                session.Save(businessObject);
                session.CommitTransaction();
                // Reloading after commit refreshes the object from the database.
                session.Reload(businessObject, true);
            }
            catch
            {
                if (session.InTransaction)
                {
                    session.RollbackTransaction();
                }
                throw;
            }
        }

        public IEnumerable<ApplicationInfo> GetApplications(Guid[] applicationIds)
        {
            IEnumerable<ApplicationInfo> list = Enumerable.Empty<ApplicationInfo>();
            // Null or empty input returns an empty sequence without a query.
            if (applicationIds == null || applicationIds.Length == 0)
            {
                return list;
            }

            InOperator inOperator = new InOperator("Id", applicationIds);
            list = GetEntities(inOperator);

            return list;
        }

        public ApplicationInfo GetCurrentApplication()
        {
            return Get(Framework.ApplContext.Instance.ApplicationId);
        }
    }
}
