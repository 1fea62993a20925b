using DevExpress.Xpo;

namespace Lorsanix.Business.Contracts.DebtorsMgmt.Journal
{
    /// <summary>
    /// Finds the invoices and payments that can go into an invoice journal.
    /// </summary>
    public interface IFindJournableItems
    {
        Session Session { get; set; }

        FindJournalItemsResponse Find(FindJournalItemsRequest request);
    }
}
