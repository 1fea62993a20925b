using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Lorsanix.Data.DebtorsMgmt
{
    /// <summary>
    /// Provides data access to the <see cref="RechnungsJournalExportHistory"/> business objects.<br/>
    /// The class implements <see cref="IInvoiceJournalExportHistoryRepository"/> that provides all standard CRUD operations for
    /// <see cref="RechnungsJournalExportHistory"/>s that are available via the <see cref="IRepository{RechnungsJournalExportHistory}"/> interface.
    /// </summary>
    /// <seealso cref="IInvoiceJournalExportHistoryRepository"/>
    /// <seealso cref="RechnungsJournalExportHistory"/>
    [XpoSession("ClientConnection")]
    public class InvoiceJournalExportHistoryRepository : Repository<RechnungsJournalExportHistory>, IInvoiceJournalExportHistoryRepository
    {
    }
}
