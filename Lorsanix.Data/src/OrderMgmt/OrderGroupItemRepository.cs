/*
 * Repository for Auftragstrukturposition that uses OrderBaseItemRepository's delete and copy
 * behaviour unchanged.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
    [XpoSession("ClientConnection")]
    public class OrderGroupItemRepository : OrderBaseItemRepository<Auftragstrukturposition>, IOrderGroupItemRepository
    {
    }
}
