/*
 * Persists and queries users on the master connection. It saves and deletes users together with
 * their role-tenant and tenant-application links, logs users in and out, and answers role and
 * access questions for a user in a tenant. Save and delete first reopen the data layer connection
 * with locking checks turned off, then run all their work in one transaction that is rolled back
 * on failure. Link collections are saved by detaching the in-memory links, deleting the stored
 * rows with raw SQL, reloading the now empty collection and adding a copy of each detached link.
 * Helper repositories are resolved from the IoC container and synced to this repository with
 * SyncSession before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Threading;
using System.Security.Principal;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Exceptions;
using System.Collections.ObjectModel;

using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.Master;

using Lorsanix.Master.Business.Entities;
using Lorsanix.Master.LicenseManagement;


namespace Lorsanix.Data.Master
{

    [XpoSession("MasterConnection")]
    public class UserRepository : Repository<User>, IUserRepository
    {
        /// <summary>
        /// Replaces the user's stored role-tenant links with copies of the links held in memory. It
        /// is called inside SaveObjectCore's transaction, so the raw DELETE and the re-added copies
        /// commit or roll back together.
        /// </summary>
        private void SaveRoleMembers(IUserRoleTenantLinkRepository blUserRoleTenantLink, User user)
        {
            // delete all existing UserRoleTenantLinks
            // go thru all links of user (Add all links to new List<UserRoleTenantLink>)
            List<UserRoleTenantLink> links = new List<UserRoleTenantLink>();
            // The links are snapshotted into a separate list first, because removing them from the
            // XPO collection while enumerating it would change the collection during enumeration.
            foreach (UserRoleTenantLink link in user.UserRoleTenantLinks)
            {
                links.Add(link);
            }
            // go thru all unsaved links and remove them 
            foreach (UserRoleTenantLink link in links)
            {
                // Detached links stay alive in the list while their stored rows are deleted below.
                user.UserRoleTenantLinks.Remove(link);
            }

            // remove all links currently stored in database
            XPClassInfo ci = this.Session.GetClassInfo<UserRoleTenantLink>();
            // Resolves the database column that maps the link's User property, so the DELETE uses
            // the real column name rather than the property name.
            string fieldName = ci.GetMember(UserRoleTenantLink.Fields.User.PropertyName).MappingField;
            // For a user key k this yields DELETE FROM <link table> WHERE <user column>='k',
            // removing every stored link of that user in one statement.
            string sql = string.Format("DELETE FROM {0} WHERE {1}='{2}'",
                                       ci.TableName, fieldName, user.ClassInfo.KeyProperty.GetValue(user));
            this.Session.ExecuteNonQuery(sql);
            user.UserRoleTenantLinks.SelectDeleted = false;      // use SelectDeleted=false so reload will be done!
            // Reloading after the raw DELETE makes the collection match the now link-free table
            // before the copies are added.
            user.UserRoleTenantLinks.Reload();

            // re-save all links
            foreach (UserRoleTenantLink link in links)
            {
                // Copies go back into the collection instead of the detached originals, because
                // the originals' rows were just deleted from the table.
                user.UserRoleTenantLinks.Add(blUserRoleTenantLink.Copy(link));
            }
        }

        /// <summary>
        /// Uses the same replace-by-copy sequence as SaveRoleMembers, applied to the user's
        /// tenant-application links and keyed on the link's User column.
        /// </summary>
        private void SaveTenantAccess(IUserTenantApplicationLinkRepository blUserTenantApplicationLink, User user)
        {
            // delete all existing UserTenantApplicationLinks
            // go thru all links of user (Add all links to new List<UserTenantApplicationLink>)
            List<UserTenantApplicationLink> links = new List<UserTenantApplicationLink>();
            foreach (UserTenantApplicationLink link in user.UserTenantApplicationLinks)
            {
                links.Add(link);
            }
            // go thru all unsaved links and remove them 
            foreach (UserTenantApplicationLink link in links)
            {
                user.UserTenantApplicationLinks.Remove(link);
            }

            // remove all links currently stored in database
            XPClassInfo ci = this.Session.GetClassInfo<UserTenantApplicationLink>();
            string fieldName = ci.GetMember(UserTenantApplicationLink.Fields.User.PropertyName).MappingField;
            string sql = string.Format("DELETE FROM {0} WHERE {1}='{2}'",
                                       ci.TableName, fieldName, user.ClassInfo.KeyProperty.GetValue(user));
            this.Session.ExecuteNonQuery(sql);
            user.UserTenantApplicationLinks.SelectDeleted = false;      // use SelectDeleted=false so reload will be done!
            // As with the role links, the reload clears the collection in memory after its rows
            // were removed by the raw DELETE.
            user.UserTenantApplicationLinks.Reload();

            // re-save all links
            foreach (UserTenantApplicationLink link in links)
            {
                user.UserTenantApplicationLinks.Add(blUserTenantApplicationLink.Copy(link));
            }
        }

        /// <summary>
        /// Compares two byte arrays
        /// </summary>
        /// <returns>TRUE if both byte arrays are identical</returns>
        private Boolean AreByteArraysIdentical(Byte[] array1, Byte[] array2)
        {
            Boolean AreByteArraysIdentical = false;

            // Two null arrays count as identical; one null and one non-null array, or arrays of
            // different lengths, skip both branches and stay false.
            if (array1 == null && array2 == null)
            {
                AreByteArraysIdentical = true;
            }
            else if (array1 != null && array2 != null && array1.Length == array2.Length)
            {
                AreByteArraysIdentical = true;

                // Compares byte by byte and stops at the first mismatch; for example {1,2,3}
                // against {1,2,4} turns the result false at index 2.
                for (int i = 0; i < array1.Length; i++)
                {
                    if (array2[i].CompareTo(array1[i]) != 0)
                    {
                        AreByteArraysIdentical = false;
                        break;
                    }
                }
            }

            return AreByteArraysIdentical;
        }

        /// <summary>
        /// Both link repositories are resolved and synced to this repository before the transaction
        /// starts, because SaveRoleMembers and SaveTenantAccess use them to copy links.
        /// </summary>
        protected override void SaveObjectCore(User user)
        {
            IUserRoleTenantLinkRepository     blUserRoleTenantLink = IoC.Resolve<IUserRoleTenantLinkRepository>    ();
            blUserRoleTenantLink.SyncSession(this);
            IUserTenantApplicationLinkRepository blUserTenantApplicationLink = IoC.Resolve<IUserTenantApplicationLinkRepository>();
            blUserTenantApplicationLink.SyncSession(this);

            // Workaround to handle UnitOfWork bug if object was saved with a different UnitOfWork than
            // its RoleLinks.. e.g. Repository..Reload() internally sets the new unitOfWork to the access user's session while
            // besides that another UnitOfWork instance from XpoSessionProvider was used.. the BusinessObject has reference to both!
            Session.DataLayer.Connection.Close();
            // Ignore read behavior together with LockingOption.None turns off optimistic-lock
            // checks for this session, so the save does not fail on version conflicts.
            Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Ignore;
            Session.LockingOption = LockingOption.None;
            Session.DataLayer.Connection.Open();

            try
            {
                this.Session.ExplicitBeginTransaction();

                // The user whose Id equals Settings.Administrator must keep the login name
                // "administrator" (case-insensitive, current culture); any other name throws a
                // validation error before any link is rewritten.
                if (user.Id.Equals(Settings.Administrator) && !user.LoginName.Equals("administrator", StringComparison.CurrentCultureIgnoreCase))
                {
                    throw new DataValidationException("Der Login-Name \'Administrator\' kann nicht gändert werden.");
                }

                // Role links are rewritten first, then tenant-application links, then the user is
                // saved; all of it commits together at ExplicitCommitTransaction.
                this.SaveRoleMembers(blUserRoleTenantLink, user);
                this.SaveTenantAccess(blUserTenantApplicationLink, user);

                this.Session.Save(user);

                this.Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back and the error logged before the
                // user is reloaded.
                this.Session.ExplicitRollbackTransaction();
                this.Log().Error(string.Format("Can't save user '{0}'.", user?.Id), ex);

                // Reloading discards the detached and copied links held in memory; a failed reload
                // is ignored so that the original exception is the one rethrown.
                try
                {
                    this.Reload(user);
                }
                catch (Exception) { }
                throw;
            }
        }

        /// <summary>
        /// Refreshes the user, both of its link collections and, for each link, the linked role or
        /// tenant with their own link collections. ReloadObject read behavior makes changed objects
        /// refresh instead of throwing, and the finally block restores ThrowException on every
        /// path.
        /// </summary>
        protected override void ReloadObjectCore(User user)
        {
            try
            {
                this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;
                // The true argument forces the objects aggregated by the user to be reloaded as
                // well, not just its own fields.
                this.Session.Reload(user, true);
                user.UserTenantApplicationLinks.Reload();
                user.UserRoleTenantLinks.Reload();

                // Hack: Reload all linked roles and access..
                foreach (UserRoleTenantLink link in user.UserRoleTenantLinks)
                {
                    // Workaround to fix a bug in the framework.. if reload will be done once its able to
                    // reload correctly the second time only
                    link.Role.Reload();
                    // The role's side of the same links is refreshed so both ends of each link
                    // agree with the database.
                    link.Role.UserRoleTenantLinks.Reload();
                    this.Session.Reload(link);
                }

                // Hack: Reload all linked roles and access..
                foreach (UserTenantApplicationLink link in user.UserTenantApplicationLinks)
                {
                    // Workaround to fix a bug in the framework.. if reload will be done once is able to
                    // reload correctly the second time only
                    link.Tenant.Reload();
                    // Both of the tenant's link collections are refreshed, since a user's links
                    // appear in each of them.
                    link.Tenant.UserRoleTenantLinks.Reload();
                    link.Tenant.UserTenantApplicationLinks.Reload();
                    this.Session.Reload(link);
                }
            }
            catch (CannotLoadObjectsException ex)
            {
                // Reraise exception (otherwise the exception is getting lost!)
                this.Log().Error(string.Format("Can't reload user '{0}'.", user?.Id), ex);
                // Load failures are logged and rethrown to the caller.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are only logged, so the caller continues with whatever state
                // the reload reached.
                this.Log().Error(string.Format("Can't reload user '{0}'.", user?.Id), ex);
            }
            finally
            {
                // Restored in finally so later reads on this session throw again on concurrency
                // conflicts, whatever path the reload took.
                this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
            }
        }

        /// <summary>
        /// Deletes the user's links and then the user in one transaction; the
        /// Settings.Administrator user is refused with a validation error that rolls the
        /// transaction back.
        /// </summary>
        protected override void DeleteObjectCore(User user)
        {
            // Workaround to handle UnitOfWork bug if object was saved with a different UnitOfWork than
            // its RoleLinks.. e.g. Repository..Reload() internally sets the new unitOfWork to the access user's session while
            // besides that another UnitOfWork instance from XpoSessionProvider was used.. the BusinessObject has reference to both!
            Session.DataLayer.Connection.Close();
            Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Ignore;
            Session.LockingOption = LockingOption.None;
            Session.DataLayer.Connection.Open();

            this.Session.BeginTransaction();
            try
            {
                if (user.Id.Equals(Settings.Administrator))
                {
                    throw new DataValidationException("Der Benutzer 'Administrator' kann nicht gelöscht werden.");
                }

                // Links are deleted before the user, and a failure at any step rolls back every
                // delete made so far.
                this.Session.Delete(user.UserRoleTenantLinks);
                this.Session.Delete(user.UserTenantApplicationLinks);
                this.Session.Delete(user);
                this.Session.CommitTransaction();
            }
            catch (Exception)
            {
                this.Session.RollbackTransaction();
                throw;
            }
        }

        #region IUserRepository Members

        /// <summary>
        /// Finds the user by login name and compares the given hash with the stored one. It returns
        /// false with user null when no user matches or the hashes differ, and throws
        /// LoginFailedException when the hashes match but the timestamp manager refuses the login.
        /// Every exception is logged and rethrown.
        /// </summary>
        public Boolean LogIn(string loginName, Byte[] pwordHash, out User user)
        {
            Boolean loggedIn = false;
            user = null;

            try
            {
                BinaryOperator criteria = User.Fields.LoginName == loginName;
                User userTmp = base.Find(criteria);
                if (userTmp == null)
                {
                    return false;
                }

                if (this.AreByteArraysIdentical(pwordHash, userTmp.PasswordHash))
                {
                    string error = string.Empty;
                    // IsLoginAllowed returns its reason in error, which becomes the message of the
                    // LoginFailedException.
                    if (LogInTimestampManager.Instance.IsLoginAllowed(userTmp, out error))
                    {
                        loggedIn = true;
                        user = userTmp;

                        WindowsIdentity windowsId = System.Security.Principal.WindowsIdentity.GetCurrent();
                        // The thread principal gets a generic identity named by the login name,
                        // with the current Windows identity's authentication type and no roles.
                        Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(loginName, windowsId.AuthenticationType), null);

                        // Only after a successful login are the user's timestamp updated and the
                        // manager started; LogOut stops it again.
                        LogInTimestampManager.Instance.UpdateTimestamp(userTmp.Id);
                        LogInTimestampManager.Instance.Start();
                    }
                    else
                    {
                        throw new LoginFailedException(error);
                    }

                }

            }
            catch (Exception ex)
            {
                this.Log().Error("Can't login user '" + loginName + "'", ex);
                throw;
            }

            return loggedIn;
        }

        /// <summary>
        /// Stops the timestamp manager and clears the stored login timestamp of ApplContext's
        /// current user through a separate master session with locking turned off, disposed at the
        /// end of the using block. Errors are only logged, never rethrown.
        /// </summary>
        public void LogOut()
        {
            try
            {
                LogInTimestampManager.Instance.Stop();

                using (Session session = IoC.Resolve<SessionManager>().MasterSessionStore.CreateSession())
                {
                    session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Ignore;
                    session.LockingOption                = LockingOption.None;

                    User user = session.GetObjectByKey<User>(ApplContext.Instance.UserId); //use Session.FindObject(CriteriaOperator, bool) to get non-deleted obejcts only!
                    if (user != null)
                    {
                        // If no user has that key, nothing is written.
                        user.LoginTimestamp = null;
                        session.Save(user);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't logout currently logged in user.", ex);
            }
        }

        /// <summary>
        /// Returns an array with all Tenant-Objects a user has access to (from role-access)
        /// </summary>
        public Tenant[] GetTenants(Guid applicationId, Guid userId)
        {
            // The list starts empty and is returned as an empty array when the user does not
            // exist.
            List<Tenant> tenants = new List<Tenant>();

            IApplicationRepository blApplication = IoC.Resolve<IApplicationRepository>();
            blApplication.SyncSession(this);

            User user = this.Get(userId);

            if (user == null)
            {
                return tenants.ToArray();
            }

            ApplicationInfo application = blApplication.Get(applicationId);
            // Tenants come from user.GetTenants for the given application; a null result yields an
            // empty array, and duplicates are dropped while first-seen order is kept.
            Tenant[] appUserTenants = user.GetTenants(application);
            if (appUserTenants != null)
            {
                foreach (Tenant tenant in appUserTenants)
                {
                    if (!tenants.Contains(tenant))
                    {
                        tenants.Add(tenant);
                    }
                }
            }

            return tenants.ToArray();
        }

        /// <summary>
        /// Collects the distinct ids of the menu items reachable through every role the user holds
        /// in the tenant, in first-seen order, as a read-only list.
        /// </summary>
        public ReadOnlyCollection<Guid> GetAccessableMenuItemIds(Guid tenantId, Guid userId)
        {
            List<Guid> menuEntries = new List<Guid>();

            ITenantRepository blTenant = IoC.Resolve<ITenantRepository>();
            blTenant.SyncSession(this);
            Tenant tenant = blTenant.Get(tenantId);

            User user = this.Get(userId);
            // The user is reloaded before its roles are read, so role and menu links reflect the
            // database rather than the cached state.
            this.Reload(user);
            if (user == null || tenant == null)
            {
                return new ReadOnlyCollection<Guid>(menuEntries);
            }

            // Example: roles A with items {1,2} and B with items {2,3} produce [1,2,3].
            foreach (Role role in user.GetRoles(tenant))
            {
                foreach (MenuItemInfo menuItem in role.GetMenuItems())
                {
                    if (!menuEntries.Contains(menuItem.Id))
                    {
                        menuEntries.Add(menuItem.Id);
                    }
                }
            }
            return new ReadOnlyCollection<Guid>(menuEntries);
        }

        /// <summary>
        /// The Settings.Administrator user is admin in every tenant without any lookup; anyone else
        /// is admin only when one of their roles in that tenant has the id Settings.Administrators.
        /// </summary>
        public Boolean IsAdmin(Guid userId, Guid tenantId)
        {
            Boolean isAdmin = false;

            if (userId.Equals(Settings.Administrator))
            {
                isAdmin = true;
            }
            else
            {
                User user = this.Get(userId);

                ITenantRepository blTenant = IoC.Resolve<ITenantRepository>();
                blTenant.SyncSession(this);
                Tenant tenant = blTenant.Get(tenantId);

                if (user != null && tenant != null)
                {
                    foreach (Role role in user.GetRoles(tenant))
                    {
                        if (Settings.Administrators.Equals(role.Id))
                        {
                            isAdmin = true;
                            break;
                        }
                    }
                }
            }

            return isAdmin;
        }

        /// <summary>
        /// Returns true only when one of the user's roles in the tenant has the id
        /// Settings.PowerUsers; an unknown user or tenant gives false, and any exception is logged
        /// and also gives false.
        /// </summary>
        public Boolean IsPoweruser(Guid userId, Guid tenantId)
        {
            Boolean isUser = false;

            try
            {
                User user = this.Get(userId);

                ITenantRepository blTenant = IoC.Resolve<ITenantRepository>();
                blTenant.SyncSession(this);
                Tenant tenant = blTenant.Get(tenantId);

                if (user != null && tenant != null)
                {
                    foreach (Role role in user.GetRoles(tenant))
                    {
                        if (Settings.PowerUsers.Equals(role.Id))
                        {
                            isUser = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Can't detect if user '{0}' is a poweruser in tenant '{1}'", userId, tenantId), ex);
            }

            return isUser;
        }

        /// <summary>
        /// Checks access for the application in ApplContext rather than one passed in; an unknown
        /// tenant or any exception returns false.
        /// </summary>
        public Boolean HasTenantAccess(Guid userId, Guid tenantId)
        {
            Boolean result = false;

            try
            {
                User user = this.Get(userId);

                IApplicationRepository blApplication = IoC.Resolve<IApplicationRepository>();
                ITenantRepository blTenant = IoC.Resolve<ITenantRepository>();
                blTenant.SyncSession(this);
                blApplication.SyncSession(this);

                Tenant tenant = blTenant.Get(tenantId);

                if (tenant != null)
                {
                    ApplicationInfo app = blApplication.Get(ApplContext.Instance.ApplicationId);

                    if (user.HasTenantAccess(app, tenant))
                    {
                        result = true;
                    }
                }
            }
            catch (Exception)
            { }

            return result;
        }

        /// <summary>
        /// Replaces the hash only when the supplied old hash matches the stored one; a mismatch or
        /// an unknown user returns false without starting a transaction. On failure the error is
        /// logged, the transaction rolled back, the in-memory hash restored and false returned.
        /// </summary>
        public Boolean ChangePassword(Guid userId, Byte[] passwordHashedOld, Byte[] passwordHashedNew)
        {
            Boolean success = false;
            Byte[] backupOld = null;
            User user = null;

            try
            {
                user = this.Get(userId);
                if (user == null)
                {
                    return success;
                }

                // The stored hash is kept so the in-memory user can be restored if saving the new
                // hash fails.
                backupOld = user.PasswordHash;

                if (this.AreByteArraysIdentical(passwordHashedOld, user.PasswordHash))
                {
                    this.Session.BeginTransaction();

                    user.PasswordHash = passwordHashedNew;

                    this.Session.Save(user);
                    this.Session.CommitTransaction();
                    success = true;
                }
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Can't change password for user '{0}'.", userId), ex);
                this.Session.RollbackTransaction();
                if (user != null)
                {
                    user.PasswordHash = backupOld;
                }
            }

            return success;
        }

        public Boolean CanAccessMenuItem(Guid menuItemId)
        {
            // The tenant comes from ApplContext's current tenant.
            return this.CanAccessMenuItem(menuItemId, ApplContext.Instance.TenantId);
        }

        /// <summary>
        /// True when any role linked to the menu item has a user-role-tenant link for ApplContext's
        /// current user in the given tenant; the whole check is one XPQuery, and Any stops at the
        /// first match.
        /// </summary>
        public Boolean CanAccessMenuItem(Guid menuItemId, Guid tenantId)
        {
            Guid userId = ApplContext.Instance.UserId;

            var query =
                from menuLink in new XPQuery<MenuItemRoleLink>(Session)
                where menuLink.MenuItem.Id == menuItemId &&
                      menuLink.Role.UserRoleTenantLinks.Any( roleLink => roleLink.User.Id == userId && roleLink.Tenant.Id == tenantId )
                select menuLink;

            return query.Any();
        }

        #endregion IUserRepository Members
    }
}
