/*
 * Hands the RechnungsJournal produced by creating a journal back to the caller.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;

namespace Lorsanix.Business.Contracts.DebtorsMgmt.Journal
{
    public class CreateJournalRespone
    {
        public RechnungsJournal Journal { get; set; }
    }
}
