using System;
using System.Collections.Generic;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Contracts.DebtorsMgmt.Journal
{
    public class CreateJournalRequest
    {
        public DateTime DueDate { get; set; }

        public List<Rechnung> Invoices { get; set; } = new List<Rechnung>();

        public List<ZahlungsPosition> Payments { get; set; } = new List<ZahlungsPosition>();

        /// <summary>
        /// Builds the journal in memory only (a preview), without saving it.
        /// </summary>
        public bool CreateJournalTemporary { get; set; }
    }
}
