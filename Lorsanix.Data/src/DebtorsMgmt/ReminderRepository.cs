using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;

namespace Lorsanix.Data.DebtorsMgmt
{
    /// <summary>
    /// Provides data access to the business objects persisted in table <b>Mahnung</b> of database schema <b>DebtorsMgmt</b>.<br/>
    /// The class implements <see cref="IReminderRepository"/> that provides all standard CRUD operations for
    /// <see cref="Mahnung"/>s that are available via the <see cref="IRepository{Mahnung}"/> interface.
    /// </summary>
    /// <seealso cref="IReminderRepository"/>
    /// <seealso cref="Mahnung"/>
    [XpoSession("ClientConnection")]
    public class ReminderRepository : Repository<Mahnung>, IReminderRepository
    {
    }
}
