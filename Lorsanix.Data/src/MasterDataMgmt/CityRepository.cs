using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO implementation of the <see cref="ICityRepository"/> interface.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class CityRepository : Repository<PlzOrt>, ICityRepository
    {
    }
}
