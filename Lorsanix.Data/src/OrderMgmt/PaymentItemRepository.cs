/*
 * Creates payment items dated now, and deletes them together with their journal items, then
 * updates and saves the invoice the payment belonged to. Deletion uses the session's
 * BeginTransaction, CommitTransaction and RollbackTransaction rather than the explicit variants.
 * On failure it rolls back, logs and rethrows.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System;

namespace Lorsanix.Data.OrderMgmt
{
    /// <summary>
    /// Repository für die Klasse ZahlungsPosition.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class PaymentItemRepository : Repository<ZahlungsPosition>, IPaymentItemRepository
    {
        /// <summary>
        /// Legt die benötigten Argumente für ein neues ZahlungsPosition-Objekt an.
        /// </summary>
        /// <returns>Ein neues ZahlungsPosition-Objekt.</returns>
        protected override ZahlungsPosition CreateObjectCore()
        {
            var paymentItem = base.CreateObjectCore();

            // Datum defaults to the local current time at creation.
            paymentItem.Datum = DateTime.Now;

            return paymentItem;
        }

        /// <summary>
        /// Löscht ein contract.
        /// </summary>
        /// <param name="businessObject">Das zu löschende ZahlungsPosition-Objekt.</param>
        protected override void DeleteObjectCore(ZahlungsPosition businessObject)
        {
            try
            {
                this.Session.BeginTransaction();

                // The invoice is captured before the delete, so it can still be updated after the
                // payment is gone.
                Rechnung rechnung = businessObject.Rechnung;

                // The ESR link is cleared, and all journal items are deleted, before the payment
                // itself.
                businessObject.ESRZahlungsPosition = null;
                this.Session.Delete(businessObject.ZahlungsJournalpositionen);
                this.Session.Delete(businessObject);

                // A payment without an invoice is deleted with no invoice update.
                if (rechnung != null)
                {
                    rechnung.Update();
                    this.Session.Save(rechnung);
                }

                this.Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                this.Session.RollbackTransaction();
                this.Log().Error(string.Format("Can't delete payment '{0}'.", businessObject?.Id), ex);

                throw;
            }
        }
    }
}
