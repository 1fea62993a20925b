/*
 * Reloads and deletes single order delivery-note items. Reloading an item reloads its whole
 * delivery note through OrderDeliveryNoteRepository on this session. Deleting an item unlinks it
 * from its order processing item on both sides and deletes both. It then recomputes the order
 * item's undelivered quantity, all in one explicit transaction. On error it rolls back, logs,
 * reloads the order and rethrows.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System;

namespace Lorsanix.Data.OrderMgmt
{
    /// <summary>
    /// Repository für die Klasse AuftragLieferscheinposition.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class OrderDeliveryNoteItemRepository : Repository<AuftragLieferscheinposition>, IOrderDeliveryNoteItemRepository
    {
        /// <summary>
        /// Relades object.
        /// </summary>
        /// <param name="businessObject">object for reload.</param>
        protected override void ReloadObjectCore(AuftragLieferscheinposition businessObject)
        {
            // Nothing happens for a null item or one without a delivery note. The as cast yields
            // null if the note is not an AuftragLieferschein.
            if (businessObject == null || businessObject.Lieferschein == null)
            {
                return;
            }

            var orderDeliveryNoteRepository = new OrderDeliveryNoteRepository();
            orderDeliveryNoteRepository.SyncSession(this);

            orderDeliveryNoteRepository.Reload(businessObject.Lieferschein as AuftragLieferschein);
        }

        /// <summary>
        /// Delete the order shippimg detail.
        /// </summary>
        /// <param name="businessObject">The order shippimg detail to be deleted.</param>
        protected override void DeleteObjectCore(AuftragLieferscheinposition businessObject)
        {
            if (businessObject == null)
            {
                return;
            }

            var auftragsVerarbeitungsPosition = businessObject.AuftragverarbeitungsPosition;
            var auftragsPosition = businessObject.AuftragverarbeitungsPosition?.Auftragposition;
            // An item missing either link is returned from without deleting anything.
            if (auftragsVerarbeitungsPosition == null || auftragsPosition == null)
            {
                return;
            }

            var orderRepository = new OrderRepository();
            orderRepository.SyncSession(this);

            try
            {
                this.Session.ExplicitBeginTransaction();

                // Both sides of the link are cleared and saved before the deletes, so neither
                // object still refers to the other when both are removed.
                businessObject.AuftragverarbeitungsPosition = null;
                auftragsVerarbeitungsPosition.Lieferscheinposition = null;
                this.Session.Save(businessObject);
                this.Session.Save(auftragsVerarbeitungsPosition);

                this.Session.Delete(businessObject);
                this.Session.Delete(auftragsVerarbeitungsPosition);

                // The order is reloaded before TrackQuantityNotDelivered runs on the order item,
                // then the order item is saved inside the transaction.
                auftragsPosition.Auftrag.Reload();
                orderRepository.TrackQuantityNotDelivered(auftragsPosition);
                this.Session.Save(auftragsPosition);

                this.Session.ExplicitCommitTransaction();
            }
            catch (System.Exception ex)
            {
                this.Session.ExplicitRollbackTransaction();
                this.Log().Error(string.Format("Can't delete order delivery note position {0}.", businessObject?.Id), ex);

                orderRepository.Reload(auftragsPosition.Auftrag);

                throw;
            }
        }
    }
}
