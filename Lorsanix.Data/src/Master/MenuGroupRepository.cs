/*
 * Persists menu groups on the master connection. Deletion collects a group's whole subtree of
 * child groups and their item links, depth first, and deletes them together with the group in one
 * transaction. A batch save writes the changed links and their menu items before the groups.
 * AddNewMenuItem creates an item that is already linked at the end of a group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;
using DevExpress.Xpo;

namespace Lorsanix.Data.Master
{
    [XpoSession(XpoSession.MasterConnection)]
    public class MenuGroupRepository : Repository<MenuGroup>, IMenuGroupRepository
    {
        /// <summary>
        /// Appends descendants before their parent, each group followed by its links, so a group is
        /// listed after everything below it; siblings are visited in SortOrder.
        /// </summary>
        private void ProcessChildsForDelete(List<Object> list, MenuGroup menuGroup)
        {
            foreach (var child in menuGroup.Childs.OrderBy(x => x.SortOrder))
            {
                ProcessChildsForDelete(list, child);
            }

            list.Add(menuGroup);
            list.AddRange(menuGroup.MenuItemMenuGroupLinks.ToArray());
        }

        /// <summary>
        /// A null group is ignored. On failure the transaction is rolled back and the exception
        /// rethrown.
        /// </summary>
        protected override void DeleteObjectCore(MenuGroup businessObject)
        {
            if (businessObject == null)
            {
                return;
            }

            try
            {
                Session.BeginTransaction();

                List<Object> objectsToDelete = new List<Object>();
                foreach (var child in businessObject.Childs.OrderBy(x => x.SortOrder))
                {
                    ProcessChildsForDelete(objectsToDelete, child);
                }

                // delete objects
                Session.Delete(objectsToDelete);
                // The root's own links are not in the collected list, so they are deleted
                // separately before the root itself.
                Session.Delete(businessObject.MenuItemMenuGroupLinks);
                Session.Delete(businessObject);

                Session.CommitTransaction();
            }
            catch
            {
                Session.RollbackTransaction();

                throw;
            }
        }

        protected override void SaveObjectsCore(IEnumerable<MenuGroup> menuGroups)
        {
            try
            {
                Session.BeginTransaction();
                foreach (var menuGroup in menuGroups)
                {
                    SaveChangedObjectsInCollection(menuGroup.MenuItemMenuGroupLinks);

                    foreach (var menuItem in menuGroup.MenuItemMenuGroupLinks)
                    {
                        Session.Save(menuItem.MenuItem);
                    }
                }

                Session.Save(menuGroups.ToList());
                Session.CommitTransaction();
            }
            catch
            {
                if (Session.InTransaction)
                {
                    Session.RollbackTransaction();
                }

                // When the input is an XPO collection, it is reloaded from the database after
                // rollback before the exception is rethrown.
                var cml = menuGroups as XPBaseCollection;
                if (cml != null)
                {
                    cml.Reload();
                }

                throw;
            }
        }

        public MenuItemInfo AddNewMenuItem(MenuGroup menuGroup)
        {
            if (menuGroup == null)
            {
                return null;
            }

            MenuItemInfo menuItem = new MenuItemInfo(Session);

            MenuItemMenuGroupLink link = new MenuItemMenuGroupLink(Session);
            link.MenuGroup = menuGroup;
            link.MenuItem = menuItem;
            // New links go last: a group with three links gives the new one SortOrder 4. The item
            // takes the group's application.
            link.SortOrder = menuGroup.MenuItemMenuGroupLinks.Count + 1;
            menuGroup.MenuItemMenuGroupLinks.Add(link);

            menuItem.Application = menuGroup.Application;

            return menuItem;
        }
    }
}
