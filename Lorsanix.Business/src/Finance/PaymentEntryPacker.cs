/*
 * Condenses payment entries into one entry per day and booking combination.
 * GetDailyPackedPaymentEntries keeps only Payment entries and groups them by accounts, cost
 * centre, booking day, VAT fields and currency. Each group becomes a PackedPaymentEntry that sums
 * the amounts and keeps its sources. The journal held from the constructor supplies the text and
 * document number.
 */
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Framework.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Business.Finance
{
    public class PaymentEntryPacker
    {
        public PaymentEntryPacker(IEnumerable<PaymentEntry> unpackedEntries, Entities.DebtorsMgmt.RechnungsJournal journal)
        {
            UnpackedEntries = unpackedEntries;
            Journal = journal;
        }

        public IEnumerable<PaymentEntry> UnpackedEntries { get; }
        public Entities.DebtorsMgmt.RechnungsJournal Journal { get; }

        /// <summary>
        /// The query is deferred and unsorted: groups appear in the order GroupBy first meets them,
        /// and each enumeration builds new objects. Because the key uses the date without time,
        /// payments booked in the morning and in the evening of one day merge into one line.
        /// </summary>
        public IEnumerable<PackedPaymentEntry> GetDailyPackedPaymentEntries()
        {
            var packedEntries = Enumerable.Empty<PackedPaymentEntry>();

            packedEntries =
            UnpackedEntries.Where(x => x.EntryTyp == Contracts.Finance.DTO.EntryType.Payment)
                .GroupBy(e => new { e.SollKonto, e.Habenkonto, e.Kostenstelle, e.BuchungsDatum.Date, e.Mwst, e.MwstCode, e.MwstTyp, e.Waehrung })
                .Select(g => { PackedPaymentEntry e = new PackedPaymentEntry();
                    e.Betrag = g.Sum(x => x.Betrag);
                    e.BuchungsDatum = g.Key.Date;
                    e.Buchungstext1 = EntryText.ZahlungBuchungText2;
                    e.Buchungstext2 = "verdichtet";
                    e.Text = EntryText.GetEntryText(g, Journal);
                    e.Habenkonto = g.Key.Habenkonto;
                    e.Kostenstelle = g.Key.Kostenstelle;
                    e.Mwst = g.Key.Mwst;
                    e.MwstCode = g.Key.MwstCode;
                    e.MwstTyp = g.Key.MwstTyp;
                    e.BelegNr = Journal.Nr;
                    e.SollKonto = g.Key.SollKonto;
                    e.Waehrung = g.Key.Waehrung;
                    e.PaymentEntries = g.ToList();
                    e.EntryTyp = Contracts.Finance.DTO.EntryType.PackedPayment; return e; });


            return packedEntries;
        }

    }

}
