/*
 * Saves, deletes and reloads order delivery notes together with their items, the order processing
 * items behind them and the owning order. Save and delete run in an explicit transaction on this
 * repository's session, with OrderRepository joined through SyncSession, and recompute each
 * affected order item's undelivered quantity. On failure they roll back, log, reload and rethrow.
 * Reload refreshes the note, its items, their processing items and the order. While it runs, the
 * session reloads objects instead of throwing on optimistic-lock conflicts, and afterwards it is
 * set back to throwing.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;
using System;
using System.Linq;

namespace Lorsanix.Data.OrderMgmt
{
    /// <summary>
    /// Repository für die Klasse AuftragLieferschein.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class OrderDeliveryNoteRepository : Repository<AuftragLieferschein>, IOrderDeliveryNoteRepository
    {
        /// <summary>
        /// Speichert das AuftragLieferschein-Objekt.
        /// </summary>
        /// <param name="auftragLieferschein">Das AuftragLieferschein-Objekt.</param>
        protected override void SaveObjectCore(AuftragLieferschein auftragLieferschein)
        {
            // A null note, or one without an order, is ignored.
            if (auftragLieferschein == null || auftragLieferschein.Auftrag == null)
            {
                return;
            }

            var orderRepository = new OrderRepository();
            orderRepository.SyncSession(this);

            try
            {
                this.Session.ExplicitBeginTransaction();

                // Only stored notes may be saved. A new one gets a DataValidationException, which
                // is thrown inside the try and so also goes through rollback, reload and rethrow.
                if (auftragLieferschein.IsNew() == false)
                {
                    // Reloads the order before the item pass. For each processing item in state
                    // New or Unchanged, it saves that item and recomputes the undelivered quantity
                    // of the delivery-note item's Auftragposition.
                    auftragLieferschein.Auftrag.Reload();
                    foreach (AuftragLieferscheinposition item in auftragLieferschein.LieferscheinPositionen)
                    {
                        if (item.AuftragverarbeitungsPosition != null)
                        {
                            // Only processing positions in state New or Unchanged are saved and update
                            // the order position's undelivered quantity; others are handled by the
                            // collection save below.
                            if (item.AuftragverarbeitungsPosition.State == BusinessEntityState.New || item.AuftragverarbeitungsPosition.State == BusinessEntityState.Unchanged)
                            {
                                this.Session.Save(item.AuftragverarbeitungsPosition);
                                orderRepository.TrackQuantityNotDelivered(item.Auftragposition);
                                this.Session.Save(item.Auftragposition);
                            }
                        }
                    }

                    // After the per-item pass, the remaining changed items in the collection are
                    // saved through the base helper.
                    this.SaveChangedObjectsInCollection(auftragLieferschein.LieferscheinPositionen);
                }
                else
                {
                    throw new DataValidationException("Das Speichern eines neuen Lieferscheins ist nicht erlaubt!");
                }

                // The order and then the note are saved last, just before commit.
                var orderFromDeliveryNote = auftragLieferschein.Auftrag;
                this.Session.Save(orderFromDeliveryNote);
                this.Session.Save(auftragLieferschein);
                this.Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                // After rollback the note is reloaded, and RedoChanges is called on each item's
                // processing item before the exception is rethrown.
                this.Session.ExplicitRollbackTransaction();
                this.Log().Error(string.Format("Can't save order delivery note {0}.", auftragLieferschein?.Id), ex);

                this.Reload(auftragLieferschein);

                foreach (AuftragLieferscheinposition item in auftragLieferschein.LieferscheinPositionen)
                {
                    if (item.AuftragverarbeitungsPosition != null)
                    {
                        item.AuftragverarbeitungsPosition.RedoChanges();
                    }
                }

                throw;
            }
        }

        /// <summary>
        /// Delete the AuftragLieferschein
        /// </summary>
        /// <param name="businessObject">The AuftragLieferschein to be deleted.</param>
        protected override void DeleteObjectCore(AuftragLieferschein businessObject)
        {
            if (businessObject == null)
            {
                return;
            }

            // Deleting is refused for orders in status InBearbeitung or Erledigt.
            if (businessObject.Auftrag.AuftragStatus == AuftragStatus.InBearbeitung || businessObject.Auftrag.AuftragStatus == AuftragStatus.Erledigt)
            {
                throw new DataValidationException("Lieferschein kann nicht gelöscht werden. Grund: ungültiger Auftragstatus.");
            }

            var orderRepository = new OrderRepository();
            orderRepository.SyncSession(this);

            try
            {
                this.Session.ExplicitBeginTransaction();

                // Items are copied to a list first, so deleting them inside the loop does not
                // change the sequence being enumerated.
                var deliveryNotePositions = businessObject.LieferscheinPositionen.OfType<AuftragLieferscheinposition>().ToList();
                var assosiatedAuftrag = businessObject.Auftrag;

                assosiatedAuftrag.Reload();

                foreach (AuftragLieferscheinposition deliveryNotePosition in deliveryNotePositions)
                {
                    var auftragsVerarbeitungsPosition = deliveryNotePosition.AuftragverarbeitungsPosition;
                    var auftragsPosition = deliveryNotePosition.AuftragverarbeitungsPosition.Auftragposition;

                    // Each item is handled like a single-item delete: the link is cleared on both
                    // sides and saved, both objects are deleted, and the order item's undelivered
                    // quantity is recomputed and saved.
                    deliveryNotePosition.AuftragverarbeitungsPosition = null;
                    auftragsVerarbeitungsPosition.Lieferscheinposition = null;
                    this.Session.Save(deliveryNotePosition);
                    this.Session.Save(auftragsVerarbeitungsPosition);

                    this.Session.Delete(deliveryNotePosition);
                    this.Session.Delete(auftragsVerarbeitungsPosition);

                    orderRepository.TrackQuantityNotDelivered(auftragsPosition);
                    this.Session.Save(auftragsPosition);
                }

                // The order is saved and the note deleted only after every item is processed,
                // within the same transaction.
                this.Session.Save(assosiatedAuftrag);
                this.Session.Delete(businessObject);

                this.Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                this.Session.ExplicitRollbackTransaction();
                this.Log().Error(string.Format("Can't delete order delivery note {0}.", businessObject?.Id), ex);

                // The rollback is followed by a reload, so the in-memory note is reread from the
                // database before rethrowing.
                this.Reload(businessObject);

                throw;
            }
        }

        /// <summary>
        /// Relades object.
        /// </summary>
        /// <param name="businessObject">object for reload.</param>
        protected override void ReloadObjectCore(AuftragLieferschein businessObject)
        {
            try
            {
                if (businessObject == null)
                {
                    return;
                }

                // This OrderRepository shares the session by direct assignment rather than
                // SyncSession.
                var orderRepository = new OrderRepository { Session = this.Session };

                // ReloadObject makes reloads take the stored values instead of throwing on lock
                // conflicts. The finally block sets ThrowException back on every exit, the early
                // null return included.
                this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;

                // Reloads the note, its item collection, and then each item with its processing
                // item, before the order.
                businessObject.Reload();
                businessObject.LieferscheinPositionen.Reload();
                foreach (AuftragLieferscheinposition position in businessObject.LieferscheinPositionen)
                {
                    position.Reload();
                    position.AuftragverarbeitungsPosition.Reload();
                }

                if (businessObject.Auftrag != null)
                {
                    orderRepository.Reload(businessObject.Auftrag);
                }
            }
            catch (CannotLoadObjectsException ex)
            {
                this.Log().Error(string.Format("Can't reload order delivery note {0}.", businessObject?.Id), ex);

                throw;
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Can't reload order delivery note {0}.", businessObject?.Id), ex);
            }
            finally
            {
                this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
            }
        }
    }
}
