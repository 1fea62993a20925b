/*
 * Creates and deletes tax rates: a new rate is valid from today, and the last remaining rate of a
 * tax group cannot be deleted.
 */
using System;
using System.Linq;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO repository for tax rates.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class TaxRateRepository : Repository<MwstSatz>, ITaxRateRepository
    {
        #region Overrides of Repository<TaxRate>

        /// <summary>
        /// Creates a new business object
        /// </summary>
        /// <returns></returns>
        protected override MwstSatz CreateObjectCore()
        {
            MwstSatz businessObject = base.CreateObjectCore();
            // Date drops the time part, so a rate created at 14:30 is valid from midnight of that
            // day.
            businessObject.GueltigAb = DateTime.Now.Date;
            return businessObject;
        }

        protected override void DeleteObjectCore(MwstSatz businessObject)
        {
            // Counts the group's other rates; with only this one left the count is 0 and the
            // delete is refused.
            if (businessObject.MwstGruppe.MwstSaetze.Where(x => x != businessObject).Count() <= 0)
            {
                throw new DataValidationException("Sie versuchen den letzten Mwst-Satz zu löschen. Diese Aktion ist ungültig. Um diesen Mwst-Satz löschen zu können, müssen Sie zuerst einen neuen erfassen.");
            }

            base.DeleteObjectCore(businessObject);
        }
        #endregion
    }
}
