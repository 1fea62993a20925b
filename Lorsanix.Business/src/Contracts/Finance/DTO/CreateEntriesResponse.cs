using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Business.Contracts.Finance.DTO
{
    /// <summary>
    /// The entries of a journal with the request's options; the packed lists stay null when their
    /// packing was not asked for.
    /// </summary>
    public class CreateEntriesResponse : CreateEntriesRequest
    {
        public IEnumerable<InvoiceEntry> InvoiceEntries { get; set; }

        public IEnumerable<PackedInvoiceEntry> PackedInvoiceEntries { get; set; }

        public IEnumerable<PaymentEntry> PaymentEntries { get; set; }

        public IEnumerable<PackedPaymentEntry> PackedPaymentEntries { get; set; }

        /// <summary>
        /// Invoice and payment entries, each packed where packing was asked for.
        /// </summary>
        public IEnumerable<Entry> PackedEntries =>
            ((IEnumerable<Entry>)PackedInvoiceEntries ?? InvoiceEntries ?? Enumerable.Empty<Entry>())
                .Concat((IEnumerable<Entry>)PackedPaymentEntries ?? PaymentEntries ?? Enumerable.Empty<Entry>());
    }
}
