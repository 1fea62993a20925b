/*
 * Sums invoice-type entries into one packed entry per business year and per combination of debit
 * account, credit account, cost centre, VAT values and currency. The base class holds the business
 * year start month that sets the grouping, and each group's total is dated on the last day of that
 * business year. The result is a deferred query. Each packed entry keeps its source entries and
 * carries the journal number.
 */
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lorsanix.Business.Finance
{
    /// <summary>
    /// Packs each business year's normal postings into one entry per account pair, cost centre, VAT
    /// and currency combination.
    /// </summary>
    public class InvoiceEntryPackerAnnually : InvoiceEntryPacker
    {
        /// <summary>
        /// A start month of 1 makes the business year the same as the calendar year. The value must
        /// lie in 1-12, or building the group date throws when the result is enumerated.
        /// </summary>
        public InvoiceEntryPackerAnnually(IEnumerable<InvoiceEntry> unpackedEntries, RechnungsJournal journal,
            int businessYearBeginnMonth = 1)
            : base(unpackedEntries, journal, businessYearBeginnMonth)
        {
        }

        public override IEnumerable<PackedInvoiceEntry> GetPackedEntries()
        {
            // Any entry type other than Invoice is dropped, so packed entries fed back in add
            // nothing. Entries before the start month belong to the previous business year. With a
            // start month of 7, a posting on 15 March 2023 gets key year 2022 and one on 2 August
            // 2023 gets 2023.
            var grouped = from e in UnpackedEntries
                          where e.EntryTyp == EntryType.Invoice
                          group e by new {
                              // Groups by the calendar year in which the business year begins.
                              Year = e.BuchungsDatum.Month >= BusinessYearBeginnMonth
                                  ? e.BuchungsDatum.Year
                                  : e.BuchungsDatum.Year - 1,
                              e.SollKonto,
                              e.Habenkonto,
                              e.Kostenstelle,
                              e.Mwst,
                              e.MwstCode,
                              e.MwstTyp,
                              e.Waehrung
                          } into g
                          orderby g.Key.Year
                          select new PackedInvoiceEntry
                          {
                              // For key year 2022 and start month 7, the date is 1 July 2022 plus
                              // one year minus one day, which is 30 June 2023.
                              SollKonto = g.Key.SollKonto,
                              Habenkonto = g.Key.Habenkonto,
                              Betrag = g.Sum(x => x.Betrag),
                              BuchungsDatum = new DateTime(g.Key.Year, BusinessYearBeginnMonth, 1).AddYears(1).AddDays(-1),
                              Buchungstext1 = EntryText.RechnungBuchungText2,
                              Buchungstext2 = "jährlich verdichtet",
                              Text = EntryText.GetEntryText(g, Journal),
                              Kostenstelle = g.Key.Kostenstelle,
                              Mwst = g.Key.Mwst,
                              MwstCode = g.Key.MwstCode,
                              MwstTyp = g.Key.MwstTyp,
                              BelegNr = Journal.Nr,
                              Waehrung = g.Key.Waehrung,
                              EntryTyp = EntryType.Year,
                              InvoiceEntries = g.ToList()
                          };

            // The query is deferred: it runs, and reads Journal, each time the result is
            // enumerated.
            return grouped;
        }
    }
}
