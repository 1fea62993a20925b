/*
 * Offer position repository for Offertstrukturposition items, with deletion and copying inherited
 * from the shared offer position base.
 */
namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework.Xpo;

    [XpoSession(XpoSession.ClientConnection)]
    public class OfferGroupItemRepository : OfferBaseItemRepository<Offertstrukturposition>, IOfferGroupItemRepository
    {

    }
}
