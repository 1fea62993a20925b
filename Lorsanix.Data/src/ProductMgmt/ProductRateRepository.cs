/*
 * Creates product rates (Produktansatz) with defaults: valid from today's date without a time
 * part, the default currency, and the default rate type of the article product type. Both helper
 * repositories are resolved without a session and then bound to this repository's session with
 * SyncSession, so the defaults are read through the same session as the new rate.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System;

namespace Lorsanix.Data.ProductMgmt
{
    [XpoSession("ClientConnection")]
    public class ProductRateRepository : Repository<Produktansatz>, IProductRateRepository
    {
        protected override Produktansatz CreateObjectCore()
        {
            Produktansatz newItem = base.CreateObjectCore();

            var currencyRepo = IoC.Resolve<ICurrencyRepository>();
            currencyRepo.SyncSession(this);

            var productTypeRepository = IoC.Resolve<IProductTypeRepository>();
            productTypeRepository.SyncSession(this);

            newItem.GueltigAb = DateTime.Now.Date;
            newItem.Waehrung = currencyRepo.GetDefaultCurrency();
            newItem.AnsatzArt = productTypeRepository.GetProductTypeForArticles().DefaultAnsatzArt;

            return newItem;
        }
    }
}
