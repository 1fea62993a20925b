/*
 * Builds the German multi-line booking texts attached to entries: one per invoice, and one per
 * packed group of invoice or payment entries. Both group texts start with a shared header giving
 * the number of packed entries, the journal's number and dates, and the exporting machine and
 * user. A line listing the group's invoices follows, sorted by invoice number. Machine and user
 * come from Environment when the text is built, so the same data exported from another PC or
 * account yields different text.
 */
using System;
using System.Linq;
using System.Text;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Finance
{
    internal class EntryText
    {
        /// <summary>
        /// Fixed short booking texts; the invoice one is passed as the booking text of every
        /// invoice line in InvoiceEntryBusiness.
        /// </summary>
        public static readonly string ZahlungBuchungText2 = "myLORSANIX Zahlungs-Buchung";
        public static readonly string RechnungBuchungText2 = "myLORSANIX Rechnungs-Buchung";

        public static string GetEntryText(Rechnung rechnung, RechnungsJournal journal)
        {
            var sb = new StringBuilder();

            // Reads rechnung.Kunde for both name and number, so the invoice must have a customer.
            sb.AppendLine($"Kunde               : { rechnung.Kunde.Name_Vorname }");
            sb.AppendLine($"Kunden Nr           : { rechnung.Kunde.Nr }");
            sb.AppendLine($"Rechnungs Nr        : { rechnung.Nr }");
            sb.AppendLine($"Journal Nr          : { journal.Nr }");
            sb.AppendLine($"Journal Datum       : { journal.Journaldatum:dd.MM.yyyy}");
            sb.AppendLine($"Journal erstellt am : { journal.Ausfuehrungsdatum:dd.MM.yyyy HH:mm:ss}");
            sb.AppendLine($"Export-PC           : { Environment.MachineName }");
            sb.AppendLine($"Exportiert durch    : { Environment.UserDomainName }\\{ Environment.UserName }");

            return sb.ToString();
        }

        /// <summary>
        /// Private header shared by both group overloads; an IGrouping of PaymentEntry or
        /// InvoiceEntry can be passed as IGrouping&lt;object, Entry&gt; because IGrouping is
        /// covariant.
        /// </summary>
        private static string GetEntryTextHeader(IGrouping<object, Entry> group, RechnungsJournal journal)
        {
            var sb = new StringBuilder();

            // Count() enumerates the group once just for this number.
            sb.AppendLine($"Anzahl verdichteter Buchungen : { group.Count() }");
            sb.AppendLine($"Journal Nr                    : { journal.Nr }");
            sb.AppendLine($"Journal Datum                 : { journal.Journaldatum:dd.MM.yyyy}");
            sb.AppendLine($"Journal erstellt am           : { journal.Ausfuehrungsdatum:dd.MM.yyyy HH:mm:ss}");
            sb.AppendLine($"Export-PC                     : { Environment.MachineName }");
            sb.AppendLine($"Exportiert durch              : { Environment.UserDomainName }\\{ Environment.UserName }");

            return sb.ToString();
        }

        public static string GetEntryText(IGrouping<object, PaymentEntry> group, RechnungsJournal journal)
        {
            var sb = new StringBuilder();
            // AppendLine on a header that already ends in a newline leaves a blank line before the
            // list.
            sb.AppendLine(GetEntryTextHeader(group, journal));
            // Each payment is shown as (invoice number/payment amount) with up to four decimals,
            // e.g. 1234.5 becomes (1001/1,234.50); separators follow the current culture. The
            // amount is Payment.Betrag, not the entry's own amount.
            sb.AppendLine($"Zahlungen (RE-Nr/Betrag)      : { string.Join(" ", group.OrderBy(x => x.Payment.Rechnung.Nr).Select(x => string.Format($"({x.Payment.Rechnung.Nr}/{x.Payment.Betrag:#,##0.00##})")))}");
            return sb.ToString();
        }

        public static string GetEntryText(IGrouping<object, InvoiceEntry> group, RechnungsJournal journal)
        {
            var sb = new StringBuilder();
            sb.AppendLine(GetEntryTextHeader(group, journal));
            // Invoice numbers are joined by commas without spaces, e.g. 1001,1002.
            sb.AppendLine($"Rechnungen                    : { string.Join(",", group.OrderBy(x => x.Invoice.Nr).Select(x => x.Invoice.Nr))}");
            return sb.ToString();
        }
    }
}
