/*
 * Lets FindJournableItems swap how the initial invoices and payments are selected.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;

namespace Lorsanix.Business.DebtorsMgmt.Journal
{
    public interface IFindJournableItemsStrategy
    {
        JournableItems Find(FindJournalItemsRequest request);
    }
}
