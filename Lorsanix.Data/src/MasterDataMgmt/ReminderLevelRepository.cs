/*
 * Deletes a reminder level inside one session transaction and closes the gap it leaves by
 * renumbering the other levels of the same reminder procedure as 1, 2, 3 and so on, in their
 * current order. Any failure rolls the transaction back, is logged with the level's id and number,
 * and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a repository of reminder levels
    /// </summary>
    [XpoSession("ClientConnection")]
    public class ReminderLevelRepository : Repository<Mahnstufe>, IReminderLevelRepository
    {
        #region Overrides of Repository<Mahnstufe>

        /// <summary>
        /// Deletes the specified business entity from the database
        /// </summary>
        /// <param name="businessObject">The business entity that will be deleted</param>
        protected override void DeleteObjectCore(Mahnstufe businessObject)
        {
            try
            {
                if (businessObject == null)
                    throw new ArgumentNullException(nameof(businessObject));

                Session.BeginTransaction();
                int levelCounter = 1;
                // The level being deleted is left out by reference, and sorting by Stufe keeps the
                // other levels in their relative order.
                List<Mahnstufe> mahnstufen =
                    businessObject.Mahnverfahren.Mahnstufen.Where(x => x != businessObject).OrderBy(x => x.Stufe).ToList();

                if (mahnstufen.Count > 0)
                {
                    // Levels 1, 2, 3, 4 with level 2 deleted leave 1, 3, 4, which are rewritten
                    // here as 1, 2, 3 and saved before the delete.
                    mahnstufen.ForEach(x => x.Stufe = levelCounter++);
                    Session.Save(mahnstufen);
                }

                Session.Delete(businessObject);
                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Can't delete reminder level '{businessObject?.Id}' level = '{businessObject?.Stufe}'.", ex);
                throw;
            }
        }

        #endregion
    }
}
