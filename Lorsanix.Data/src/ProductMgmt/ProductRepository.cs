/*
 * Repository for products whose GetNextProductNr returns the highest product Nr plus one;
 * ArticleRepository uses it to number new and copied articles.
 */
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System.Linq;


namespace Lorsanix.Data.ProductMgmt
{
    [XpoSession("ClientConnection")]
    public class ProductRepository : Repository<Produkt>, IProductRepository
    {
        public long GetNextProductNr()
        {
            return Query.Max(x => x.Nr) + 1;
        }
    }
}
