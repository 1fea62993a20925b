/*
 * Turns the payments of an invoice journal into booking entries and hands them to the daily
 * packer. The journal-level GetPaymentEntries drops payments of excluded companies, prefetches
 * their payment positions and calls the per-payment overload. That overload creates one entry per
 * position with rounded amounts, then corrects rounding against the rounded payment total.
 * GetPackedPaymentEntires passes such entries with the journal to PaymentEntryPacker.
 */
using Lorsanix.Business.Contracts.Finance;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using System.Collections.Generic;
using System.Linq;
using Math=Lorsanix.Framework.Utilities.Math;

namespace Lorsanix.Business.Finance
{
    public class PaymentEntryBusiness: IPaymentEntryBusiness
    {
        /// <summary>
        /// Payments are selected by the company of their invoice; Contains relies on the equality
        /// of Firma, and an empty excludedCompanies keeps every payment. Entries come out payment
        /// by payment in the order of journal.Zahlungen.
        /// </summary>
        public IEnumerable<PaymentEntry> GetPaymentEntries(RechnungsJournal journal, IEnumerable<Firma> excludedCompanies, decimal rounding, bool amountWithTax=false)
        {
            List<PaymentEntry> paymentEntries = new List<PaymentEntry>();

            //Nur Zahlungen zu Rechnungen von nicht ausgeschlossenen Firmen
            var payments = journal.Zahlungen.Where(x => !excludedCompanies.Contains(x.Rechnung.Firma)).ToList();

            // Runs on the filtered list before the per-payment overload reads each payment's
            // ZahlungsJournalpositionen, so only the selected payments are passed to PreFetch.
            journal.Session.PreFetch<ZahlungsPosition>(payments, "ZahlungsJournalpositionen");
            // ToList runs the query at once, so the caller gets a finished list rather than a
            // deferred query.
            paymentEntries = payments.SelectMany(p => GetPaymentEntries(p, rounding)).ToList();

            return paymentEntries;
        }

        /// <summary>
        /// Yields one entry per ZahlungsJournalposition of the payment; a payment with no positions
        /// gives an empty list.
        /// </summary>
        public IEnumerable<PaymentEntry> GetPaymentEntries(ZahlungsPosition payment, decimal rounding)
        {
            var entries = new List<PaymentEntry>();

            // string.Format turns a null name into an empty string instead of passing null on.
            string customerName
                =
                string
                    .Format
                    (
                        "{0}",
                        payment
                            .Rechnung
                            .Kunde
                            .
                            Name_Vorname);
            var entryText2
                = EntryText
                    .ZahlungBuchungText2;

            // The entry text is computed once per payment from its invoice and journal and shared
            // by all of its entries.
            var entryText
                = EntryText
                    .GetEntryText
                    (payment
                        .Rechnung,
                        payment
                            .RechnungsJournal);

            //Buchungen vom Zahlungsposten erstellen:
            //für jede Zahlungsposition 
            //wird eine Buchung erstellt
            foreach (
                ZahlungsJournalposition
                    zahlungsPos in
                    payment
                        .ZahlungsJournalpositionen)
            {
                PaymentEntry
                    e =
                        null;

                // Each position is rounded on its own with the given rounding value; the booking
                // date drops the time so entries of one day share one date, which matches the day
                // key PaymentEntryPacker groups by, and the currency is fixed to CHF.
                e = Entry.CreatePaymentEntry
                    (payment
                         .Rechnung
                         .Nr,
                        zahlungsPos
                            .
                            Sollkonto,
                        zahlungsPos
                            .
                            Habenkonto,
                        Math
                            .Round
                            ((zahlungsPos
                                  .Betrag),
                                rounding),
                        //nur das Datum, ohne Buchungszeit
                        payment.Datum.Date,
                        customerName,
                        entryText2,
                        entryText,
                        zahlungsPos
                            .
                            MwstSatz
                            .Satz,
                        zahlungsPos
                            .
                            MwstSatz
                            .
                            BuchhaltungsCode,
                        "I",
                        Contracts
                            .
                            Finance
                            .DTO
                            .EntryType
                            .Payment,
                        payment,
                        "CHF",
                        zahlungsPos
                            .
                            Kostenstelle);

                entries.Add(e);
            }

            //korrigiert eventuelle Rundungsdifferenzen
            //in den Entries
            decimal paymentAmount = Math.Round(payment.Betrag, rounding);
            // Runs only after every position is rounded, since rounding positions one by one can
            // leave their sum off the rounded payment total; that total is passed as the target.
            EntryRounding.CorrectRoundingDifference(entries, paymentAmount);

            return entries;
        }

        /// <summary>
        /// The journal given here supplies the packer's document number and entry text; the
        /// returned sequence is deferred.
        /// </summary>
        public IEnumerable<PackedPaymentEntry> GetPackedPaymentEntires(RechnungsJournal journal, IEnumerable<PaymentEntry> paymentEntries)
        {
            PaymentEntryPacker packer = new PaymentEntryPacker(paymentEntries, journal);
            return packer.GetDailyPackedPaymentEntries();
        }
    }
}
