/*
 * Repository for Auftragposition. New items start with Menge 1 and DokumentenRabattAktiv set.
 * Reload refreshes the item, its Verarbeitungspositionen and any linked Lieferscheinposition with
 * read behaviour temporarily set to ReloadObject.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;
using System;
using DevExpress.Xpo.Exceptions;

namespace Lorsanix.Data.OrderMgmt
{
    [XpoSession("ClientConnection")]
    public class OrderItemRepository : OrderBaseItemRepository<Auftragposition>, IOrderItemRepository
    {
        protected override Auftragposition CreateObjectCore()
        {
            var newOrderItem = base.CreateObjectCore();
            newOrderItem.Menge = 1;
            newOrderItem.DokumentenRabattAktiv = true;

            return newOrderItem;
        }

        protected override void ReloadObjectCore(Auftragposition businessObject)
        {
            try
            {                
                // Returns early on null; the finally block still resets the read behaviour.
                if (businessObject == null)
                    return;

                Session.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ReloadObject;
                businessObject.Reload();

                // The collection is reloaded before iterating, then each member and its
                // Lieferscheinposition, if present.
                businessObject.Verarbeitungspositionen.Reload();
                foreach (var verarbeitungsposition in businessObject.Verarbeitungspositionen)
                {
                    verarbeitungsposition.Reload();

                    if (verarbeitungsposition.Lieferscheinposition != null)
                        verarbeitungsposition.Lieferscheinposition.Reload();
                }
            }
            catch (CannotLoadObjectsException ex)
            {
                // Load failures are logged and rethrown.
                this.Log().Error($"Can't reload order position {((AuftragContainerposition)businessObject)?.Id}.", ex);
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is only logged, so the caller continues with possibly stale
                // data.
                this.Log().Error($"Can't reload order position {((AuftragContainerposition)businessObject)?.Id}.", ex);
            }
            finally
            {
                Session.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ThrowException;
            }
        }
    }
}
