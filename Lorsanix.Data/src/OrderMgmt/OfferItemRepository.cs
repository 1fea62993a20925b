/*
 * Repository for offer line items: each new position is built by the base repository and then gets
 * Menge set to 1 and DokumentenRabattAktiv switched on.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
    [XpoSession("ClientConnection")]
    public class OfferItemRepository : OfferBaseItemRepository<Offertposition>, IOfferItemRepository
    {
        protected override Offertposition CreateObjectCore()
        {
            var position = base.CreateObjectCore();

            position.Menge = 1;
            position.DokumentenRabattAktiv = true;

            return position;
        }
    }
}
