using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Infrastructure - defines a repository that should be used when accessing currencies.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class CurrencyRepository : Repository<Waehrung>, ICurrencyRepository
    {
        #region Overrides of Repository<Currency>

        /// <summary>
        /// Deletes the specified business object
        /// </summary>
        /// <param name="businessObject">Business object that will be deleted</param>
        protected override void DeleteObjectCore(Waehrung businessObject)
        {
            // The default currency can never be deleted; this check runs before any transaction is
            // opened.
            if (businessObject.IsDefault)
            {
                throw new DataValidationException(string.Format("Die Standard-Währung '{0}' kann nicht gelöscht werden!", businessObject.ISO));
            }

            try
            {
                Session.BeginTransaction();

                // Exchange rates are deleted first, in the same transaction, so no rate remains
                // for a removed currency.
                if (businessObject != null) Session.Delete(businessObject.Kurse);
                
                Session.Delete(businessObject);
                Session.CommitTransaction();

            }
            catch (Exception ex)
            {
                // On failure nothing is deleted; the error is logged with Id and ISO code and
                // rethrown.
                Session.RollbackTransaction();
                this.Log().Error($"Can't delete currency '{businessObject?.Id}', '{businessObject?.ISO}'.", ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a new entity object and does the mapping between the property name on the entity and the column name in the database.
        /// </summary>
        /// <remarks>
        /// Additionally, as default values for some fields will be added.
        /// </remarks>
        /// <returns>The entity that was created.</returns>
        protected override Waehrung CreateObjectCore()
        {
            Waehrung currency = base.CreateObjectCore();
            // New currencies default to a unit of 1 and rounding to 0.01, for example 12.345
            // rounds to two decimals.
            currency.Einheit = 1M;
            currency.Rundung = 0.01M;
            return currency;
        }

        #endregion

        #region Implementation of ICurrencyRepository

        /// <summary>
        /// Gets the default currency.
        /// </summary>
        /// <returns></returns>
        public Waehrung GetDefaultCurrency()
        {
            // The default currency is the record with a fixed Id, independent of the IsDefault
            // flag checked on delete.
            return Get(Waehrung.CurrencyDefaultId);
        }


        #endregion
    }
}
