using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO repository for address objects.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class AddressRepository : Repository<Adresse>, IAddressRepository
    {
    }
}
