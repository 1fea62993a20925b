using System.Threading.Tasks;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.DebtorsMgmt;

namespace Lorsanix.Business.Contracts.DebtorsMgmt.Journal
{
    /// <summary>
    /// Cancels an invoice journal and frees its invoices and payments.
    /// </summary>
    public interface ICancelJournal
    {
        Session Session { get; set; }

        Task CancelAsync(RechnungsJournal journal);
    }
}
