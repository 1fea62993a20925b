/*
 * Base repository for offer positions on the client connection. Deleting a position removes it
 * along with the list from GetDescendants. It then updates the offer's Mwst summary and totals and
 * saves the offer, all in one explicit transaction. On failure it rolls back, reloads the offer
 * and its collections with latest-wins reads, and rethrows. Copying clones a position and its
 * child tree into the same offer and places the copy after its siblings.
 */
using System;
using System.Linq;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
    [XpoSession(XpoSession.ClientConnection)]
    public abstract class OfferBaseItemRepository<TBusinessObject> : Repository<TBusinessObject>
        where TBusinessObject : OffertContainerposition
    {
        /// <summary>
        /// Next order value among the position's siblings: the offer's top-level positions when
        /// there is no parent, otherwise the parent's children. Siblings at 1, 2 and 5 give 6.
        /// </summary>
        protected int GetSortOrderForCopiedPosition(OffertContainerposition businessObject)
        {
            int sortOrder = 1;
            if (businessObject.Parent == null)
            {
                sortOrder = businessObject.Offerte.Containerpositionen.Where(x => x.Parent == null).Max(x => x.Reihenfolge) + 1;
            }
            else
            {
                sortOrder = businessObject.Parent.Childs.Max(x => x.Reihenfolge) + 1;
            }
            return sortOrder;
        }

        protected override void DeleteObjectCore(TBusinessObject businessObject)
        {
            var position = businessObject as OffertContainerposition;
            if (position == null)
            {
                return;
            }

            // The offer is captured before deletion so its summary and totals can be recalculated
            // once the position is gone.
            var offer = position.Offerte;

            var offerRepo = new OfferRepository();
            offerRepo.SyncSession(this);
            try
            {
                Session.ExplicitBeginTransaction();
                var positionen = ((OffertContainerposition)businessObject).GetDescendants(true).ToList();
                Session.Delete(positionen);
                Session.Delete(businessObject);

                offerRepo.UpdateMwstSummary(offer);
                offer.UpdateTotals();
                Session.Save(offer);
                Session.ExplicitCommitTransaction();
            }
            catch (Exception e)
            {
                Session.ExplicitRollbackTransaction();

                this.Log().Error(
                    String.Format("Can't delete offer position '{0}'.", ((OffertContainerposition)businessObject)?.Id),
                    e);

                // reload to prevent concurrency errors after deletion error
                if (offer != null)
                {
                    try
                    {
                        // LoadLatest makes these reloads take database values over cached ones;
                        // the finally block restores the default even if reloading fails.
                        Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.LoadLatest;

                        offer.Reload();
                        offer.MwstSummaries.Reload();
                        offer.Containerpositionen.Reload();

                        offer.MwstSummaries.Load();
                        foreach (var offerMwstZusammenfassung in offer.MwstSummaries)
                        {
                            offerMwstZusammenfassung.Reload();
                        }

                        foreach (var offertContainerposition in offer.Positionen)
                        {
                            offertContainerposition.Reload();
                        }
                    }
                    catch (Exception re)
                    {
                        this.Log().Error(String.Format("Can't reload offer position after deletion error '{0}'.", ((OffertContainerposition)businessObject)?.Id),
                            re);
                    }
                    finally
                    {
                        Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Default;
                    }
                }

                // Rethrowing keeps the original failure visible even after a successful reload.
                throw;
            }
        }

        protected override TBusinessObject CopyObjectCore(TBusinessObject businessObject)
        {
            var parentOffer = ((OffertContainerposition)businessObject).Offerte;
            // The base copy yields the top clone; its order is then set past its siblings and it
            // is added to the offer.
            var clone = base.CopyObjectCore(businessObject);
            ((OffertContainerposition)clone).Reihenfolge = GetSortOrderForCopiedPosition((OffertContainerposition)businessObject);
            parentOffer.Containerpositionen.Add((OffertContainerposition)clone);
            Action<OffertContainerposition, OffertContainerposition> copyFunction = null;
            // Recursive clone: each copied child is attached to its new parent copy and added to
            // the offer, and its own children are copied in Reihenfolge order, so the tree shape
            // is rebuilt under the clone.
            copyFunction = (parent, containerToCopy) =>
            {
                var newItem = containerToCopy.Clone() as OffertContainerposition;
                newItem.Parent = parent;
                parentOffer.Containerpositionen.Add(newItem);
                foreach (var child in containerToCopy.Childs.OrderBy(x => x.Reihenfolge))
                {
                    copyFunction(newItem, child);
                }
            };

            foreach (var child in ((OffertContainerposition)businessObject).Childs.OrderBy(x => x.Reihenfolge))
            {
                copyFunction((OffertContainerposition)clone, child);
            }

            return clone;
        }
    }
}
