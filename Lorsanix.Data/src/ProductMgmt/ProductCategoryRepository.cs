/*
 * Repository for product categories that numbers each new category one above the highest existing
 * Nr, cast to int; for example, if the highest Nr is 7, the new category gets 8.
 */
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System.Linq;

namespace Lorsanix.Data.ProductMgmt
{
    [XpoSession("ClientConnection")]
    public class ProductCategoryRepository : Repository<Kategorie>, IProductCategoryRepository
    {
        protected override Kategorie CreateObjectCore()
        {
            var category = base.CreateObjectCore();
            category.Nr = GetNextNr();
            return category;
        }

        public int GetNextNr()
        {
            return (int)this.Query.Max(x => x.Nr) + 1;
        }
    }
}
