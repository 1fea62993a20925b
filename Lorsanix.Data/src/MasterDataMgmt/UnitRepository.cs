using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a repository for unit repositories.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class UnitRepository : Repository<Einheit>, IUnitRepository
    {
    }
}
