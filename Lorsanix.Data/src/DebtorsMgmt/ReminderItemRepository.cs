using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;

namespace Lorsanix.Data.DebtorsMgmt
{
    /// <summary>
    /// Provides data access to the <see cref="Mahnposition"/> business objects.<br/>
    /// The class implements <see cref="IReminderItemRepository"/> that provides all standard CRUD operations for
    /// <see cref="Mahnposition"/>s that are available via the <see cref="IRepository{Mahnposition}"/> interface.
    /// </summary>
    /// <seealso cref="IReminderItemRepository"/>
    /// <seealso cref="Mahnposition"/>
    [XpoSession("ClientConnection")]
    public class ReminderItemRepository : Repository<Mahnposition>, IReminderItemRepository
    {
    }
}
