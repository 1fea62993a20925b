using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;


namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO repository for payment offices.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class PaymentOfficeRepository : Repository<Zahlstelle>, IPaymentOfficeRepository
    {
    }
}
