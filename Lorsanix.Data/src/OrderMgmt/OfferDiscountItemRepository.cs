/*
 * Deletes an offer discount item and, in the same explicit transaction, recomputes the owning
 * offer's VAT summary and totals and saves the offer. The offer repository is joined to this
 * repository's session through SyncSession, so both work in one unit of work. On failure the
 * transaction is rolled back, the error is logged, the offer is reloaded and the exception is
 * rethrown.
 */
namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework.Xpo;
    using DevExpress.Xpo;
    using System;

    /// <summary>
    /// Repository für die Klasse OffertRabattposition.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class OfferDiscountItemRepository : Repository<OffertRabattposition>, IOfferDiscountItemRepository
    {
        /// <summary>
        /// Löscht die Rabattposition.
        /// </summary>
        /// <param name="discountPosition">Die zu löschende Rabattposition.</param>
        protected override void DeleteObjectCore(OffertRabattposition discountPosition)
        {
            // A null item, or one without an offer, is ignored without error.
            if (discountPosition == null)
            {
                return;
            }

            var offerteToUpdate = discountPosition.Offerte;
            if (offerteToUpdate == null)
            {
                return;
            }

            var offerRepository = new OfferRepository();
            offerRepository.SyncSession(this);

            try
            {
                this.Session.ExplicitBeginTransaction();

                this.Session.Delete(discountPosition);

                // The recalculation runs after the delete is queued, in the same transaction.
                offerRepository.UpdateMwstSummary(offerteToUpdate);
                offerteToUpdate.UpdateTotals();
                this.Session.Save(offerteToUpdate);

                this.Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                this.Session.ExplicitRollbackTransaction();
                this.Log().Error(string.Format("Can't delete offer discount position '{0}'.", discountPosition?.Id), ex);

                offerRepository.Reload(offerteToUpdate);
                throw;
            }
        }
    }
}
