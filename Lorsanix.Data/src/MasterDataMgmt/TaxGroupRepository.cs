/*
 * Manages tax groups and their tax rates (MwstSaetze) as one unit in an XPO session. Delete
 * removes the rates and then the group in one transaction. Save first saves the changed rates of a
 * group that is not new, refuses a group with no rates, and then saves the group. Both roll back,
 * log and rethrow on any error. Reload refreshes the group and its rate collection.
 */
using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO repository for tax groups.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class TaxGroupRepository : Repository<MwstGruppe>, ITaxGroupRepository
    {
        #region Overrides of Repository<TaxGroup>

        /// <summary>
        /// Deletes the specified business object
        /// </summary>
        /// <param name="mwstGruppe">Business object that will be deleted</param>
        protected override void DeleteObjectCore(MwstGruppe mwstGruppe)
        {
            try
            {
                Session.BeginTransaction();

                // Rates go before the group that holds them, both inside the same transaction, so
                // the rollback in the catch undoes both.
                if (mwstGruppe != null) Session.Delete(mwstGruppe.MwstSaetze);
                Session.Delete(mwstGruppe);
                Session.CommitTransaction();

            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Can't delete tax group '{mwstGruppe?.Id}'.", ex);
                throw;
            }
        }

        /// <summary>
        /// Saves the specified tax group.
        /// </summary>
        /// <param name="mwstGruppe"></param>
        protected override void SaveObjectCore(MwstGruppe mwstGruppe)
        {
            try
            {
                Session.BeginTransaction();

                if (!mwstGruppe.IsNew() && mwstGruppe != null && mwstGruppe.MwstSaetze != null) SaveChangedObjectsInCollection(mwstGruppe.MwstSaetze);

                // A group must keep at least one rate: with a count of 0 the
                // DataValidationException reaches the catch, which rolls back the rate changes
                // saved just above and rethrows.
                if (mwstGruppe.MwstSaetze.Count <= 0)
                {
                    throw new DataValidationException(
                        "Die MwstGruppe kann nicht gespeichert werden, da sie keinen Mwst-Satz enthält.");
                }

                Session.Save(mwstGruppe);
                Session.CommitTransaction();

            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Can't save tax group '{mwstGruppe?.Id}'.", ex);
                throw;
            }
        }

        /// <summary>
        /// Reloads the specified tax group.
        /// </summary>
        /// <param name="mwstGruppe"></param>
        protected override void ReloadObjectCore(MwstGruppe mwstGruppe)
        {
            if (mwstGruppe != null)
            {
                Session.Reload(mwstGruppe, true);

                // The rate collection is reloaded after the group so that it matches the stored
                // rates.
                if (mwstGruppe.MwstSaetze != null) mwstGruppe.MwstSaetze.Reload();
            }
        }

        #endregion
    }
}
