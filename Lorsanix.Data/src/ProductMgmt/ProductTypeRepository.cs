/*
 * Repository for product types that returns the article type and the service type by passing fixed
 * Id constants from Produkttyp to the inherited Get.
 */
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.ProductMgmt
{
    [XpoSession("ClientConnection")]
    public class ProductTypeRepository : Repository<Produkttyp>, IProductTypeRepository
    {
        public Produkttyp GetProductTypeForArticles()
        {
            return Get(Produkttyp.ProductTypeArticleId);
        }

        public Produkttyp GetProductTypeForServices()
        {
            return Get(Produkttyp.ProductTypeServiceId);
        }
    }
}
