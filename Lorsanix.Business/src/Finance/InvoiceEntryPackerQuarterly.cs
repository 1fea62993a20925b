/*
 * Collapses the journal's invoice postings into one packed posting per calendar year, quarter and
 * posting signature, summing the amounts and keeping the source entries. GetQuarter maps each
 * entry's month to quarter 1–4. The group is keyed on year and quarter plus accounts, cost centre,
 * VAT fields and currency. GetDate turns year and quarter back into a booking date on the
 * quarter's last day. Quarters follow calendar months here, and the business-year start month is
 * only handed to the base class.
 */
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lorsanix.Business.Finance
{
    public sealed class InvoiceEntryPackerQuarterly : InvoiceEntryPacker
    {
        public InvoiceEntryPackerQuarterly(IEnumerable<InvoiceEntry> unpackedEntries, RechnungsJournal journal, int businessYearBeginnMonth = 1)
            : base(unpackedEntries, journal, businessYearBeginnMonth)
        {
        }
        /// <summary>
        /// Months 1–3, 4–6, 7–9 and 10–12 give quarters 1 to 4. For example, month 8 fails the
        /// first two tests and returns 3.
        /// </summary>
        int GetQuarter(DateTime date)
        {
            if (date.Month <= 3) return 1;
            else if (date.Month > 3 && date.Month <= 6) return 2;
            else if (date.Month > 6 && date.Month <= 9) return 3;
            else if (date.Month > 9 && date.Month <= 12) return 4;
            else return 1;
        }

        /// <summary>
        /// Returns the quarter's last calendar day, so quarter 2 gives day 30 of month 6 of that
        /// year. A quarter outside 1–4 falls back to the end of March.
        /// </summary>
        DateTime GetDate(int year, int quarter)
        {
            // werden die Quartale nachträglich gesplittet kann der genaue Buchungszeitpunkt 
            // nicht mehr eindeutig bestimmt werden, daher wird das Buchungsdatum auf den letzten Tag im Quartal
            // gesetzt
            if (quarter == 1) return new DateTime(year, 3, 31);
            else if (quarter == 2) return new DateTime(year, 6, 30);
            else if (quarter == 3) return new DateTime(year, 9, 30);
            else if (quarter == 4) return new DateTime(year, 12, 31);
            else return new DateTime(year, 3, 31);
        }

        /// <summary>
        /// The query is deferred and reruns on each enumeration, and its results are ordered by
        /// year, then quarter.
        /// </summary>
        public override IEnumerable<PackedInvoiceEntry> GetPackedEntries()
        {
            var grouped = from e in UnpackedEntries
                          where e.EntryTyp == EntryType.Invoice
                          group e by new {
                              // Year is part of the key, so the same quarter of two years stays
                              // separate. For example, invoices of 200 in month 2 and 300 in month
                              // 11 of one year with identical other fields land in quarters 1 and
                              // 4 and are not summed.
                              e.BuchungsDatum.Year,
                              Quarter = GetQuarter(e.BuchungsDatum),
                              e.SollKonto,
                              e.Habenkonto,
                              e.Kostenstelle,
                              e.Mwst,
                              e.MwstCode,
                              e.MwstTyp,
                              e.Waehrung
                          } into g
                          orderby g.Key.Year, g.Key.Quarter
                          select new PackedInvoiceEntry
                          {
                              // EntryType.Quarter marks the packed entry, so the Invoice filter
                              // above would exclude it if it reached a packer again.
                              SollKonto = g.Key.SollKonto,
                              Habenkonto = g.Key.Habenkonto,
                              Betrag = g.Sum(x => x.Betrag),
                              BuchungsDatum = GetDate(g.Key.Year, g.Key.Quarter),
                              Buchungstext1 = EntryText.RechnungBuchungText2,
                              Buchungstext2 = "quartalsweise verdichtet",
                              Text = EntryText.GetEntryText(g, Journal),
                              Kostenstelle = g.Key.Kostenstelle,
                              Mwst = g.Key.Mwst,
                              MwstCode = g.Key.MwstCode,
                              MwstTyp = g.Key.MwstTyp,
                              BelegNr = Journal.Nr,
                              Waehrung = g.Key.Waehrung,
                              EntryTyp = EntryType.Quarter,
                              InvoiceEntries = g.ToList()
                          };

            return grouped;
        }
    }
}
