/*
 * Sums invoice-type entries into one packed entry per calendar month and per combination of debit
 * account, credit account, cost centre, VAT values and currency, ordered by year and month. Each
 * packed entry is dated on the month's last day, carries the journal number and keeps its source
 * entries. The business year start month is only passed to the base class and plays no part in
 * this grouping.
 */
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lorsanix.Business.Finance
{
    /// <summary>
    /// Packs normal postings into one entry per calendar month and per account pair, cost centre,
    /// VAT and currency combination.
    /// </summary>
    public sealed class InvoiceEntryPackerMonthly : InvoiceEntryPacker
    {
        /// <summary>
        /// Arguments are passed unchanged to the base class.
        /// </summary>
        public InvoiceEntryPackerMonthly(IEnumerable<InvoiceEntry> unpackedEntries, RechnungsJournal journal, int businessYearBeginnMonth = 1)
            : base(unpackedEntries, journal, businessYearBeginnMonth)
        {
        }

        public override IEnumerable<PackedInvoiceEntry> GetPackedEntries()
        {
            // Only Invoice entries are grouped, so entries that are already packed, whatever their
            // period, never enter a monthly total.
            var grouped = from e in UnpackedEntries
                          where e.EntryTyp == EntryType.Invoice
                          group e by new {
                              // Year must be part of the key next to Month, otherwise March of two
                              // different years would be merged.
                              e.BuchungsDatum.Year,
                              e.BuchungsDatum.Month,
                              e.SollKonto,
                              e.Habenkonto,
                              e.Kostenstelle,
                              e.Mwst,
                              e.MwstCode,
                              e.MwstTyp,
                              e.Waehrung
                          } into g
                          orderby g.Key.Year, g.Key.Month
                          select new PackedInvoiceEntry
                          {
                              // Betrag is summed only within one currency, since Waehrung is part
                              // of the key. The first day of the month plus one month minus one
                              // day gives the last day. For February 2024 that is 1 March 2024
                              // minus one day, so 29 February.
                              SollKonto = g.Key.SollKonto,
                              Habenkonto = g.Key.Habenkonto,
                              Betrag = g.Sum(x => x.Betrag),
                              BuchungsDatum = new DateTime(g.Key.Year, g.Key.Month, 1).AddMonths(1).AddDays(-1),
                              Buchungstext1 = EntryText.RechnungBuchungText2,
                              Buchungstext2 = "monatlich verdichtet",
                              Text = EntryText.GetEntryText(g, Journal),
                              Kostenstelle = g.Key.Kostenstelle,
                              Mwst = g.Key.Mwst,
                              MwstCode = g.Key.MwstCode,
                              MwstTyp = g.Key.MwstTyp,
                              BelegNr = Journal.Nr,
                              Waehrung = g.Key.Waehrung,
                              EntryTyp = EntryType.Month,
                              InvoiceEntries = g.ToList()
                          };

            // Deferred query: enumerating twice builds the groups twice.
            return grouped;
        }
    }
}
