/*
 * Holds a journal search's result. The constructor records the option the search used. Each list
 * is read-only as a property but starts empty and is filled by adding to it.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Contracts.DebtorsMgmt.Journal
{
    /// <summary>
    /// The journable invoices and payments, and those left out with the reason lists.
    /// </summary>
    public class FindJournalItemsResponse
    {
        public FindJournalItemsResponse(FindJournalItemsOption options)
        {
            Options = options;
        }

        public FindJournalItemsOption Options { get; }

        public List<Rechnung> JournableInvoices { get; } = new List<Rechnung>();

        public List<ZahlungsPosition> JournablePayments { get; } = new List<ZahlungsPosition>();

        public List<Rechnung> NonJournableInvoices { get; } = new List<Rechnung>();

        public List<ZahlungsPosition> NonJournablePaymentPositions { get; } = new List<ZahlungsPosition>();

        /// <summary>
        /// Companies and payment methods without an account are listed apart from the left-out
        /// items and do not count in HasNonJournableItems.
        /// </summary>
        public List<Firma> CompaniesWithoutDebtorAccount { get; } = new List<Firma>();

        public List<Zahlungsart> PaymentMethodsWithoutAccount { get; } = new List<Zahlungsart>();

        /// <summary>
        /// True when at least one invoice or payment can be journalized; on a fresh response, with
        /// both lists empty, it is false.
        /// </summary>
        public bool HasJournableItems => JournableInvoices.Any() || JournablePayments.Any();

        public bool HasNonJournableItems => NonJournableInvoices.Any() || NonJournablePaymentPositions.Any();
    }
}
