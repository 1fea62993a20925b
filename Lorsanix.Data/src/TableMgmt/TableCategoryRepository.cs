/*
 * Saves and deletes table groups (TableGroup) together with their nested content: the tables held
 * in Lists, their layouts, and the layouts' columns. Deletion gathers the whole subtree, child
 * groups included, and removes it bottom-up inside an explicit transaction. Both save methods
 * write the groups and their content in one transaction. On failure the transaction is rolled
 * back, the affected objects are reloaded, and the exception is rethrown.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;

namespace Lorsanix.Data.TableMgmt
{
    [XpoSession("ClientConnection")]
    public class TableCategoryRepository : Repository<TableGroup>
                                         , ITableCategoryRepository
    {
        #region Methods

        #region Private

        /// <summary>
        /// Collects a group's subtree depth-first into list, so each object comes after its
        /// contents. Example: group G with child C, which holds table T with layout L and columns
        /// c1 and c2, gives c1, c2, L, T, C, then the content of G's own tables, those tables, and
        /// finally G.
        /// </summary>
        private void ProcessChildsForDelete(List<object> list, TableGroup listGroup)
        {
            foreach (var item in listGroup.Childs)
            {
                ProcessChildsForDelete(list, item);
            }
            foreach (var item in listGroup.Lists)
            {
                foreach (var ulayout in item.Layouts)
                {
                    list.AddRange(ulayout.Columns.ToArray());
                }
                list.AddRange(item.Layouts.ToArray());
            }
            list.AddRange(listGroup.Lists.ToArray());
            list.Add(listGroup);
        }
        #endregion


        protected override void DeleteObjectCore(TableGroup businessObject)
        {
            if (businessObject == null)
            {
                return;
            }

            try
            {
                Session.ExplicitBeginTransaction();
                List<object> all = new List<object>();
                ProcessChildsForDelete(all, businessObject);
                // Each table's DefaultLayout is cleared and saved first, so no table still points
                // at a layout when the layouts are deleted.
                foreach (var item in all.OfType<Table>())
                {
                    item.DefaultLayout = null;
                    Session.Save(item);
                }
                // Deletion runs columns, layouts, tables, then groups, so dependents are removed
                // before the objects that hold them.
                var columns = all.OfType<TableColumn>().ToList();
                Session.Delete(columns);
                var layouts = all.OfType<TableLayout>().ToList();
                Session.Delete(layouts);
                var tables = all.OfType<Table>().ToList();
                Session.Delete(tables);
                var groups = all.OfType<TableGroup>().ToList();
                Session.Delete(groups);

                Session.ExplicitCommitTransaction();
            }
            catch
            {
                Session.ExplicitRollbackTransaction();
                Reload(businessObject);
                throw;
            }
        }

        protected override void SaveObjectsCore(IEnumerable<TableGroup> businessObjects)
        {
            // The first group's session is used when it has one, so businessObjects must not be
            // empty.
            Session session = businessObjects.First().Session ?? Session;
            try
            {
                session.BeginTransaction();
                session.Save(businessObjects.ToList());
                //save childs, entities are marked as dirty. so the parents and the dirty stuff should be saved after this
                // all childs belonging to the saveable entity.
                var tables = businessObjects.SelectMany(x => x.Lists).ToList();
                var layouts = tables.SelectMany(x => x.Layouts).ToList();
                var columns = layouts.SelectMany(x => x.Columns).ToList();

                session.Save(tables);
                session.Save(layouts);
                session.Save(columns);

                session.CommitTransaction();
            }
            catch
            {
                if (session.InTransaction)
                {
                    session.RollbackTransaction();
                }
                foreach (var businessObject in businessObjects)
                {
                    Reload(businessObject);
                    businessObject.RedoChanges();
                }
                throw;
            }
        }


        /// <summary>
        /// Saves a whole collection on the collection's own session, or on this repository's
        /// session if it has none. Changed tables in each group are saved first, then the groups; a
        /// failure rolls back and reloads the collection. Unlike SaveObjectsCore, this method does
        /// not save layouts and columns itself.
        /// </summary>
        public void SaveObjects(XPCollection<TableGroup> listGroups)
        {
            Session session = listGroups.Session ?? Session;

            try
            {
                session.BeginTransaction();

                foreach (var group in listGroups)
                {
                    SaveChangedObjectsInCollection(group.Lists);
                }

                session.Save(listGroups);

                session.CommitTransaction();
            }
            catch
            {
                if (session.InTransaction)
                {
                    session.RollbackTransaction();
                }
                listGroups.Reload();
                throw;
            }
        }

        #endregion
    }
}
