using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
    /// <summary>
    /// Repository für die Klasse Offerttextposition.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class OfferTextItemRepository : OfferBaseItemRepository<Offerttextposition>, IOfferTextItemRepository
    {
    }
}
