using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lorsanix.Business.Finance
{
    /// <summary>
    /// Packs each calendar year's normal postings into one entry per account pair, cost centre, VAT
    /// and currency combination.
    /// </summary>
    public class InvoiceEntryPackerAnnually : InvoiceEntryPacker
    {
        public InvoiceEntryPackerAnnually(IEnumerable<InvoiceEntry> unpackedEntries, RechnungsJournal journal,
            int businessYearBeginnMonth = 1)
            : base(unpackedEntries, journal, businessYearBeginnMonth)
        {
        }

        public override IEnumerable<PackedInvoiceEntry> GetPackedEntries()
        {
            var grouped = from e in UnpackedEntries
                          where e.EntryTyp == EntryType.Invoice
                          group e by new {
                              // Groups by calendar year only, so the business year start month
                              // passed to the base class has no effect on these boundaries.
                              e.BuchungsDatum.Year,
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
                              SollKonto = g.Key.SollKonto,
                              Habenkonto = g.Key.Habenkonto,
                              Betrag = g.Sum(x => x.Betrag),
                              BuchungsDatum = new DateTime(g.Key.Year, 12, 31),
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
