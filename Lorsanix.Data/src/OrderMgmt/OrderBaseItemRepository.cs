/*
 * Repository base for order container positions, overriding delete and copy. Delete removes the
 * position and its descendants in one explicit transaction, then recomputes the order's Mwst
 * summary, totals and Faktura status and saves the order. If that fails, it rolls back, reloads
 * the order and its related objects from the store, and rethrows. Copy uses the base copy, places
 * the result after its highest-numbered sibling, and clones the whole child tree under it.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;
using System;
using System.Linq;

namespace Lorsanix.Data.OrderMgmt
{
    [XpoSession("ClientConnection")]
    public abstract class OrderBaseItemRepository<TBusinessObject> : Repository<TBusinessObject>
        where TBusinessObject : AuftragContainerposition
    {
        /// <summary>
        /// Returns one more than the highest Reihenfolge among the position's siblings. These are
        /// the order's top-level positions when Parent is null, otherwise the parent's Childs. For
        /// example, siblings numbered 1, 3 and 4 give 5.
        /// </summary>
        protected int GetSortOrderForCopiedPosition(AuftragContainerposition businessObject)
        {
            var sortOrder = 1;
            if (businessObject.Parent == null)
                sortOrder = businessObject.Auftrag.Containerpositionen.Where(x => x.Parent == null).Max(x => x.Reihenfolge) + 1;
            else
                sortOrder = businessObject.Parent.Childs.Max(x => x.Reihenfolge) + 1;

            return sortOrder;
        }

        protected override void DeleteObjectCore(TBusinessObject businessObject)
        {
            // A null position is ignored and nothing is deleted.
            var auftragContainerposition = (AuftragContainerposition)businessObject;
            if (auftragContainerposition == null)
            {
                return;
            }

            var order = auftragContainerposition.Auftrag;
            // A separate OrderRepository recomputes the Mwst summary, so it is synced with this
            // repository's session before use.
            var orderRepository = new OrderRepository();
            orderRepository.SyncSession(this);

            try
            {
                Session.ExplicitBeginTransaction();
                // Materialized with ToList before deleting, so the descendant list is not
                // enumerated while the session changes it. Descendants go first, then the position
                // itself.
                var orderItemChilds = ((AuftragContainerposition)businessObject).GetDescendants(true).ToList();
                Session.Delete(orderItemChilds);

                Session.Delete(businessObject);

                // Order figures are recomputed only after the deletes, so they no longer count the
                // removed positions. All of this happens inside the same transaction before
                // commit.
                orderRepository.UpdateMwstSummary(order);
                order.UpdateTotals();
                order.UpdateAuftragFakturaStatus();
                Session.Save(order);

                Session.ExplicitCommitTransaction();
            }
            catch (Exception ex)
            {
                // The rollback undoes the stored changes, but the in-memory order may still
                // reflect the deletes and recalculation. The reload below refreshes it.
                Session.ExplicitRollbackTransaction();
                this.Log().Error($"Can't delete order position '{((AuftragContainerposition)businessObject)?.Id}'.", ex);

                if (order != null)
                {
                    try
                    {
                        // ReloadObject makes Reload overwrite in-memory values with stored ones
                        // instead of throwing on a lock conflict. The finally block restores
                        // ThrowException.
                        Session.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ReloadObject;
                        order.Reload();
                        order.MwstSummaries.Reload();
                        order.Containerpositionen.Reload();
                        order.Lieferscheine.Reload();

                        // Each Mwst summary is reloaded individually after the collection, and
                        // likewise for positions, processing positions and delivery notes.
                        order.MwstSummaries.Load();
                        foreach (var mwstSummery in order.MwstSummaries)
                        {
                            mwstSummery.Reload();
                        }

                        foreach (var orderItem in order.Positionen)
                        {
                            orderItem.Reload();

                            foreach (var verarbeitungsposition in orderItem.Verarbeitungspositionen)
                            {
                                verarbeitungsposition.Reload();
                            }
                        }

                        foreach (var deliveryNote in order.Lieferscheine)
                        {
                            deliveryNote.Reload();
                            deliveryNote.LieferscheinPositionen.Reload();
                            foreach(var deliveryNoteItem in deliveryNote.LieferscheinPositionen)
                            {
                                deliveryNoteItem.Reload();
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        // A failed reload is only logged, so the original exception still reaches
                        // the caller.
                        this.Log().Error($"Can't reload order position after deletion error'{((AuftragContainerposition)businessObject)?.Id}'.", ex2);
                    }
                    finally
                    {
                        Session.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ThrowException;
                    }
                }
                // Rethrows the original delete exception with its stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// The order is read from the source position. The copy gets the next sort number and is
        /// added to that order.
        /// </summary>
        protected override TBusinessObject CopyObjectCore(TBusinessObject businessObject)
        {
            var order = ((AuftragContainerposition)businessObject).Auftrag;
            var copiedObject = base.CopyObjectCore(businessObject);
            ((AuftragContainerposition)copiedObject).Reihenfolge = GetSortOrderForCopiedPosition((AuftragContainerposition)businessObject);
            order.Containerpositionen.Add((AuftragContainerposition)copiedObject);

            // Declared as null first so the lambda can call itself recursively. Each clone takes
            // the new copy as Parent, and children are visited depth-first in Reihenfolge order.
            Action<AuftragContainerposition, AuftragContainerposition> copyFunction = null;
            copyFunction = (parent, containerToCopy) =>
            {
                var newContainer = containerToCopy.Clone() as AuftragContainerposition;
                newContainer.Parent = parent;

                order.Containerpositionen.Add(newContainer);

                foreach (var child in containerToCopy.Childs.OrderBy(x => x.Reihenfolge))
                {
                    copyFunction(newContainer, child);
                }
            };

            foreach (var child in ((AuftragContainerposition)businessObject).Childs.OrderBy(x => x.Reihenfolge))
            {
                copyFunction((AuftragContainerposition)copiedObject, child);
            }
            return (TBusinessObject)copiedObject;
        }
    }
}
