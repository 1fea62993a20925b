using System;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Contracts.Finance.DTO
{
    /// <summary>
    /// One finance booking: debit and credit account, amount, date, texts and VAT.
    /// </summary>
    public class Entry
    {
        public long BelegNr { get; set; }

        public string SollKonto { get; set; }

        public string Habenkonto { get; set; }

        public string Kostenstelle { get; set; }

        public decimal Betrag { get; set; }

        public string Waehrung { get; set; }

        public DateTime BuchungsDatum { get; set; }

        public string Buchungstext1 { get; set; }

        public string Buchungstext2 { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// VAT rate in percent.
        /// </summary>
        public decimal Mwst { get; set; }

        public string MwstCode { get; set; }

        /// <summary>
        /// "I" when the amount includes the VAT, "E" when it excludes it.
        /// </summary>
        public string MwstTyp { get; set; }

        public EntryType EntryTyp { get; set; }

        public string BuchungsTyp => EntryTyp.ToString();

        public static InvoiceEntry CreateInvoiceEntry(long belegNr, string sollKonto, string habenKonto, decimal betrag, DateTime buchungsDatum,
            string buchungstext1, string buchungstext2, string text, decimal mwst, string mwstCode, string mwstTyp, EntryType entryType,
            Rechnung invoice, string waehrung, string kostenstelle = null)
        {
            var entry = new InvoiceEntry { Invoice = invoice };
            entry.Fill(belegNr, sollKonto, habenKonto, betrag, buchungsDatum, buchungstext1, buchungstext2, text, mwst, mwstCode, mwstTyp, entryType, waehrung, kostenstelle);
            return entry;
        }

        public static PaymentEntry CreatePaymentEntry(long belegNr, string sollKonto, string habenKonto, decimal betrag, DateTime buchungsDatum,
            string buchungstext1, string buchungstext2, string text, decimal mwst, string mwstCode, string mwstTyp, EntryType entryType,
            ZahlungsPosition payment, string waehrung, string kostenstelle = null)
        {
            var entry = new PaymentEntry { Payment = payment };
            entry.Fill(belegNr, sollKonto, habenKonto, betrag, buchungsDatum, buchungstext1, buchungstext2, text, mwst, mwstCode, mwstTyp, entryType, waehrung, kostenstelle);
            return entry;
        }

        private void Fill(long belegNr, string sollKonto, string habenKonto, decimal betrag, DateTime buchungsDatum,
            string buchungstext1, string buchungstext2, string text, decimal mwst, string mwstCode, string mwstTyp, EntryType entryType,
            string waehrung, string kostenstelle)
        {
            BelegNr = belegNr;
            SollKonto = sollKonto;
            Habenkonto = habenKonto;
            Betrag = betrag;
            BuchungsDatum = buchungsDatum;
            Buchungstext1 = buchungstext1;
            Buchungstext2 = buchungstext2;
            Text = text;
            Mwst = mwst;
            MwstCode = mwstCode;
            MwstTyp = mwstTyp;
            EntryTyp = entryType;
            Waehrung = waehrung;
            Kostenstelle = kostenstelle;
        }
    }

    public class InvoiceEntry : Entry
    {
        public Rechnung Invoice { get; set; }
    }

    public class PaymentEntry : Entry
    {
        public ZahlungsPosition Payment { get; set; }
    }

    public class PackedInvoiceEntry : Entry
    {
        public System.Collections.Generic.List<InvoiceEntry> InvoiceEntries { get; set; }
    }

    public class PackedPaymentEntry : Entry
    {
        public System.Collections.Generic.List<PaymentEntry> PaymentEntries { get; set; }
    }
}
