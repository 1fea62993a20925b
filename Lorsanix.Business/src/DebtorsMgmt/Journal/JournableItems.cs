/*
 * Carries a strategy's found invoices and payment positions; both start as empty sequences, so
 * callers can enumerate them without null checks.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.DebtorsMgmt.Journal
{
    public class JournableItems
    {
        public IEnumerable<Rechnung> JournableInvoices { get; set; } = Enumerable.Empty<Rechnung>();
        public IEnumerable<ZahlungsPosition> JournablePayments { get; set; } = Enumerable.Empty<ZahlungsPosition>();
    }
}
