/*
 * Repository for product rate types (Produktansatzart) that adds nothing to the inherited
 * Repository behaviour on the client connection.
 */
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.ProductMgmt
{
    [XpoSession("ClientConnection")]
    public class ProductRateTypeRepository : Repository<Produktansatzart>, IProductRateTypeRepository
    {
    }
}
