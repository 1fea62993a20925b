/*
 * Condenses invoice entries into one packed entry per calendar half-year and booking combination.
 * GetPackedEntries keeps only Invoice entries and groups them by year, half (months 1–6 or 7–12),
 * accounts, cost centre, VAT fields and currency. It orders the groups by year and half and builds
 * one PackedInvoiceEntry per group. Each packed entry sums the group's amounts, is dated on the
 * last day of its half and keeps its source entries. The journal passed to the constructor
 * supplies the document number and feeds the entry text of every packed entry.
 */
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Business.Finance
{
    public sealed class InvoiceEntryPackerSemiAnnually : InvoiceEntryPacker
    {
        /// <summary>
        /// businessYearBeginnMonth is only handed on to the base here; the half-year grouping below
        /// works on the calendar months of BuchungsDatum.
        /// </summary>
        public InvoiceEntryPackerSemiAnnually(IEnumerable<InvoiceEntry> unpackedEntries, RechnungsJournal journal, int businessYearBeginnMonth = 1) :
            base(unpackedEntries, journal, businessYearBeginnMonth)
        {
        }

        /// <summary>
        /// Returns a deferred LINQ query: each enumeration re-reads UnpackedEntries and creates new
        /// PackedInvoiceEntry objects, so enumerating twice gives two sets of distinct instances.
        /// Input that is empty or has no Invoice entries yields an empty sequence.
        /// </summary>
        public override IEnumerable<PackedInvoiceEntry> GetPackedEntries()
        {
            var packedEntries = Enumerable.Empty<PackedInvoiceEntry>
                ();

            // Entries share a group only when all nine key values match, since anonymous-type keys
            // compare by value; e.g. invoices booked in months 2 and 5 of one year with equal
            // accounts, cost centre, VAT and currency form one Period 1 group, while one booked in
            // month 7 forms a separate Period 2 group. Groups are then sorted by year and half,
            // and groups within the same half keep the order in which GroupBy first met them,
            // because OrderBy is stable.
            packedEntries =
                UnpackedEntries.Where(x => x.EntryTyp == Contracts.Finance.DTO.EntryType.Invoice)
                               .GroupBy(e => new
                               {
                                   Year
                                   = e
                                       .BuchungsDatum
                                       .Year,
                                   Period
                                   = e
                                       .BuchungsDatum
                                       .Month
                                       <= 6
                                           ? 1
                                           : 2,
                                   e
                                       .SollKonto,
                                   e
                                       .Habenkonto,
                                   e
                                       .Kostenstelle,
                                   e
                                       .Mwst,
                                   e
                                       .MwstCode,
                                   e
                                       .MwstTyp,
                                   e
                                       .Waehrung
                               })
                               .OrderBy(g => g.Key
                                              .Year)
                               .ThenBy(g => g.Key
                                             .Period)
                               .Select(g =>
                               {
                                   // Each group becomes one packed entry, and the key values are
                                   // copied back so it books to the same accounts, cost centre,
                                   // VAT and currency as its sources.
                                   PackedInvoiceEntry
                                   e =
                                       new
                                           PackedInvoiceEntry
                                           ();
                                   e.SollKonto
                                       = g
                                           .Key
                                           .SollKonto;
                                   e.Habenkonto
                                       = g
                                           .Key
                                           .Habenkonto;
                                   // The amount is the plain sum of the group's Betrag values; no
                                   // rounding happens here.
                                   e.Betrag
                                       = g
                                           .Sum(x
                                                =>
                                                    x
                                                        .Betrag);
                                   // Period 1 is dated June 30 and period 2 December 31 of the
                                   // group's year, so an entry from month 9 ends up dated December
                                   // 31.
                                   e.BuchungsDatum = g.Key.Period == 1 ? new System.DateTime(g.Key.Year, 6, 30)
                                                                       : new System.DateTime(g.Key.Year, 12, 31);
                                   // Buchungstext1 takes the shared invoice text from EntryText,
                                   // while Buchungstext2 marks the line as half-yearly condensed.
                                   e.Buchungstext1
                                       =
                                           EntryText
                                               .
                                               RechnungBuchungText2;
                                   e
                                       .
                                       Buchungstext2
                                       =
                                           "halbjährlich verdichtet";
                                   // The description is built by EntryText.GetEntryText from the
                                   // whole group together with the journal.
                                   e
                                       .
                                       Text
                                       =
                                           EntryText
                                               .
                                               GetEntryText
                                               (g,
                                                   Journal);
                                   e
                                       .
                                       Kostenstelle
                                       =
                                           g
                                               .Key
                                               .
                                               Kostenstelle;
                                   e
                                       .
                                       Mwst
                                       =
                                           g
                                               .Key
                                               .
                                               Mwst;
                                   e
                                       .
                                       MwstCode
                                       =
                                           g
                                               .Key
                                               .
                                               MwstCode;
                                   e
                                       .
                                       MwstTyp
                                       =
                                           g
                                               .Key
                                               .
                                               MwstTyp;
                                   // Every packed entry gets the journal number, cast to long, as
                                   // its document number, so all packed lines of one run share it.
                                   e
                                       .
                                       BelegNr
                                       =
                                           (
                                           long
                                           )
                                           Journal
                                               .
                                               Nr;
                                   e
                                       .
                                       Waehrung
                                       =
                                           g
                                               .Key
                                               .
                                               Waehrung;
                                   // The Invoice filter above does not select entries typed
                                   // PackedInvoice, so packed entries are not grouped again if fed
                                   // back in.
                                   e
                                       .
                                       EntryTyp
                                       =
                                           Contracts
                                           .
                                           Finance
                                           .
                                           DTO
                                           .EntryType
                                           .PackedInvoice;
                                   // Keeps the group's source entries as a list, so each packed
                                   // line can be traced to the invoices it sums.
                                   e
                                       .InvoiceEntries
                                       =
                                           g.ToList
                                           <InvoiceEntry
                                           >();

                                   return
                                       e;
                               });

            // Nothing has run yet; the query executes when the caller enumerates it.
            return packedEntries;
        }
    }
}
