using DevExpress.Xpo;

namespace Lorsanix.Business.Contracts.DebtorsMgmt.Journal
{
    /// <summary>
    /// Creates an invoice journal (or a temporary preview of it) from invoices and payments.
    /// </summary>
    public interface ICreateJournal
    {
        Session Session { get; set; }

        CreateJournalRespone Create(CreateJournalRequest request);
    }
}
