using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defintes the reminder type repository.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class ReminderTypeRepository : Repository<Mahnart>, IReminderTypeRepository
    {
    }
}
