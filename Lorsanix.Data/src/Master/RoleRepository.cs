using System;
using System.Collections.Generic;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Exceptions;

using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.Master;

using Lorsanix.Master.Business.Entities;


namespace Lorsanix.Data.Master
{

    /// <summary>
    /// Role repository bound to the master connection. Saving rewrites the role's user and menu
    /// links from scratch inside one explicit transaction.
    /// </summary>
    [XpoSession("MasterConnection")]
    public class RoleRepository : Repository<Role>, IRoleRepository
    {
        /// <summary>
        /// Replaces every stored user-role-tenant link of the role with copies of the links it
        /// holds in memory. The in-memory set wins and stored rows not in it are gone afterwards.
        /// An empty collection leaves the role with no links.
        /// </summary>
        private void SaveUserMembers(IUserRoleTenantLinkRepository blUserRoleTenantLink, Role role)
        {
            // delete all existing UserRoleTenantLinks
            // go thru all links of role (Add all links to new List<UserRoleTenantLink>)
            List<UserRoleTenantLink> links = new List<UserRoleTenantLink>();
            // The links are snapshotted first because the collection is emptied below, and
            // removing items while enumerating it would fail.
            foreach (var link in role.UserRoleTenantLinks)
            {
                links.Add(link);
            }
            // go thru all unsaved links and remove them 
            foreach (UserRoleTenantLink link in links)
            {
                role.UserRoleTenantLinks.Remove(link);
            }

            // remove all links currently stored in database
            XPClassInfo ci = this.Session.GetClassInfo<UserRoleTenantLink>();
            // The column name comes from the mapping metadata, not the property name, because the
            // raw SQL below bypasses XPO mapping.
            string fieldName = ci.GetMember(UserRoleTenantLink.Fields.Role.PropertyName).MappingField;
            string sql = string.Format("DELETE FROM {0} WHERE {1}='{2}'",
                                       ci.TableName, fieldName, role.ClassInfo.KeyProperty.GetValue(role));
            this.Session.ExecuteNonQuery(sql);
            // Without this, Reload would bring back the rows just deleted by the raw statement.
            role.UserRoleTenantLinks.SelectDeleted = false;      // use SelectDeleted=false so deleted objects are not reloaded!
            role.UserRoleTenantLinks.Reload();

            // re-save all links
            foreach (UserRoleTenantLink link in links)
            {
                // Copies are added instead of the originals, so each link is saved as a new object
                // after its stored row was removed.
                role.UserRoleTenantLinks.Add(blUserRoleTenantLink.Copy(link));
            }
        }

        /// <summary>
        /// Same rewrite as SaveUserMembers, applied to menu item links. Stored menu links are
        /// replaced by copies of the in-memory ones.
        /// </summary>
        private void SaveMenuItemRoleLinks(IMenuItemRoleLinkRepository blMenuItemRoleLink, Role role)
        {
            // delete all existing MenuItemRoleLinks
            // go thru all links of role (Add all links to new List<MenuItemRoleLink>)
            List<MenuItemRoleLink> links = new List<MenuItemRoleLink>();
            foreach (var link in role.MenuItemRoleLinks)
            {
                links.Add(link);
            }
            // go thru all unsaved links and remove them 
            foreach (MenuItemRoleLink link in links)
            {
                role.MenuItemRoleLinks.Remove(link);
            }

            // remove all links currently stored in database
            XPClassInfo ci = this.Session.GetClassInfo<MenuItemRoleLink>();
            string fieldName = ci.GetMember(MenuItemRoleLink.Fields.Role.PropertyName).MappingField;
            string sql = string.Format("DELETE FROM {0} WHERE {1}='{2}'",
                                       ci.TableName, fieldName, role.ClassInfo.KeyProperty.GetValue(role));
            this.Session.ExecuteNonQuery(sql);
            role.MenuItemRoleLinks.SelectDeleted = false;        // use SelectDeleted=false so deleted objects are not reloaded!
            role.MenuItemRoleLinks.Reload();

            // re-save all links
            foreach (MenuItemRoleLink link in links)
            {
                role.MenuItemRoleLinks.Add(blMenuItemRoleLink.Copy(link));
            }
        }

        /// <summary>
        /// Both link rewrites and the role save share one explicit transaction, so a failure leaves
        /// neither the links nor the role changed in the database.
        /// </summary>
        protected override void SaveObjectCore(Role role)
        {
            // The link repositories are resolved on this session so their copies join the same
            // transaction.
            IUserRoleTenantLinkRepository blUserRoleTenantLink = IoC.Resolve<IUserRoleTenantLinkRepository>(this.Session);
            IMenuItemRoleLinkRepository   blMenuItemRoleLink   = IoC.Resolve<IMenuItemRoleLinkRepository  >(this.Session);

            try
            {
                this.Session.ExplicitBeginTransaction();

                SaveUserMembers(blUserRoleTenantLink, role);
                SaveMenuItemRoleLinks(blMenuItemRoleLink, role);

                this.Session.Save(role);

                this.Session.ExplicitCommitTransaction();
            }
            catch
            {
                this.Session.ExplicitRollbackTransaction();

                // After rollback the in-memory collections are still emptied or hold unsaved
                // copies. Reloading restores them to the stored state before the exception is
                // rethrown.
                role.UserRoleTenantLinks.Reload();
                role.MenuItemRoleLinks.Reload();

                throw;
            }
        }

        /// <summary>
        /// Refreshes the role and both link sides from the database. While reloading, optimistic
        /// lock conflicts reload the object instead of throwing.
        /// </summary>
        protected override void ReloadObjectCore(Role businessObject)
        {
            try
            {
                this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;
                this.Session.Reload(businessObject);
                businessObject.MenuItemRoleLinks.Reload();
                businessObject.UserRoleTenantLinks.Reload();

                // Each linked object's own collection is reloaded too, so the other side of the
                // link does not keep stale entries.
                foreach (MenuItemRoleLink link in businessObject.MenuItemRoleLinks)
                {
                    // Workaround to fix a bug in the framework.. if reload will be done once is able to
                    // reload correctly the second time only
                    link.MenuItem.Reload();
                    link.MenuItem.MenuItemRoleLinks.Reload();
                    this.Session.Reload(link);
                }

                foreach (UserRoleTenantLink link in businessObject.UserRoleTenantLinks)
                {
                    // Workaround to fix a bug in the framework.. if reload will be done once is able to
                    // reload correctly the second time only
                    link.User.Reload();
                    link.User.UserRoleTenantLinks.Reload();
                    this.Session.Reload(link);
                }
            }
            catch (CannotLoadObjectsException ex)
            {
                // Reraise exception (otherwise the exception is getting lost!)
                this.Log().Error(string.Format("Can't reload role '{0}'.", businessObject?.Id), ex);
                // Load failures are rethrown. Any other exception is only logged, so the caller
                // carries on with a possibly partly reloaded role.
                throw;
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Can't reload role '{0}'.", businessObject?.Id), ex);
            }
            finally
            {
                // Restored in all cases, so other operations on this session still throw on lock
                // conflicts.
                this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
            }
        }
    }
}
