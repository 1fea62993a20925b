/*
 * Repository for WaehrungsKurs objects on the client connection. It overrides only object
 * creation, so each new object from CreateObjectCore gets GueltigAb set to the local current date
 * and time before the caller sees it.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Exceptions;

using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.MasterDataMgmt;

using Lorsanix.Business.Entities.MasterDataMgmt;


namespace Lorsanix.Data.MasterDataMgmt
{

    [XpoSession("ClientConnection")]
    public class CurrencyRateRepository : Repository<WaehrungsKurs>, ICurrencyRateRepository
    {
        protected override WaehrungsKurs CreateObjectCore()
        {
            WaehrungsKurs currencyRate = base.CreateObjectCore();
            currencyRate.GueltigAb = DateTime.Now;
            return currencyRate;
        }
    }
}
