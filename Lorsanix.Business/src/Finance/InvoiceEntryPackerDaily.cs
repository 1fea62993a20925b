/*
 * Collapses the journal's invoice postings into one packed posting per calendar day and posting
 * signature, summing the amounts and keeping the source entries attached. Only entries typed as
 * Invoice take part, and entries of any other type are left out of the result.
 */
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using System.Collections.Generic;
using System.Linq;


namespace Lorsanix.Business.Finance
{
    /// <summary>
    /// This daily variant of InvoiceEntryPacker only forwards its constructor arguments, so
    /// UnpackedEntries and Journal used below come from the base class.
    /// </summary>
    public class InvoiceEntryPackerDaily : InvoiceEntryPacker
    {
        public InvoiceEntryPackerDaily(IEnumerable<InvoiceEntry> unpackedEntries, RechnungsJournal journal,
            int businessYearBeginnMonth = 1)
            : base(unpackedEntries, journal, businessYearBeginnMonth)
        {
        }

        /// <summary>
        /// The query is deferred, so it runs anew each time the returned sequence is enumerated.
        /// </summary>
        public override IEnumerable<PackedInvoiceEntry> GetPackedEntries()
        {
            var grouped = from e in UnpackedEntries
                          where e.EntryTyp == EntryType.Invoice
                          group e by new {
                              // Using .Date drops the time of day, so postings at different hours
                              // of one day merge, while every other key field must match exactly.
                              // For example, invoices of 100 and 50 on one day with equal
                              // accounts, cost centre, VAT and currency give one entry of 150, but
                              // a different cost centre yields a second entry.
                              e.BuchungsDatum.Date,
                              e.SollKonto,
                              e.Habenkonto,
                              e.Kostenstelle,
                              e.Mwst,
                              e.MwstCode,
                              e.MwstTyp,
                              e.Waehrung
                          } into g
                          orderby g.Key.Date
                          select new PackedInvoiceEntry
                          {
                              // The booking date is the day at midnight and BelegNr is the journal
                              // number for every group. EntryType.Day keeps the packed entry out
                              // of the Invoice filter above.
                              SollKonto = g.Key.SollKonto,
                              Habenkonto = g.Key.Habenkonto,
                              Betrag = g.Sum(x => x.Betrag),
                              BuchungsDatum = g.Key.Date,
                              Buchungstext1 = EntryText.RechnungBuchungText2,
                              Buchungstext2 = "täglich verdichtet",
                              Text = EntryText.GetEntryText(g, Journal),
                              Kostenstelle = g.Key.Kostenstelle,
                              Mwst = g.Key.Mwst,
                              MwstCode = g.Key.MwstCode,
                              MwstTyp = g.Key.MwstTyp,
                              BelegNr = Journal.Nr,
                              Waehrung = g.Key.Waehrung,
                              EntryTyp = EntryType.Day,
                              InvoiceEntries = g.ToList()
                          };

            return grouped;
        }
    }
}
