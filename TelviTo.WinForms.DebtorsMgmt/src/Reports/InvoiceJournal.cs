/*
 * Defines a list report entirely in its constructor: two headings from the journal's number and
 * date, then a list of its invoices and a list of its payments. Each column is given as caption,
 * expression, format string and width.
 */
namespace TelviTo.Reports.DebtorsMgmt
{
    /// <summary>
    /// Rechnungsjournal: the invoices and payments of an invoice journal (data source: journals,
    /// RechnungsJournal).
    /// </summary>
    public class InvoiceJournal : ListReport
    {
        public InvoiceJournal()
        {
            this.AddHeading("[Nr]", "Rechnungsjournal Nr. {0}");
            this.AddHeading("[Journaldatum]", "per {0:dd.MM.yyyy}");
            this.AddList("Rechnungen",
                ("Rechnung", "[Nr]", "{0}", 200F), ("Kunde", "[Kunde.Name_Vorname]", "{0}", 700F),
                ("Fibu-Datum", "[FibuBelegDatum]", "{0:dd.MM.yyyy}", 250F), ("Total", "[TotalBrutto]", "{0:n2}", 250F));
            // The payment columns reach the invoice and customer through each payment's Rechnung
            // reference.
            this.AddList("Zahlungen",
                ("Zahlung zu", "[Rechnung.Nr]", "{0}", 200F), ("Kunde", "[Rechnung.Kunde.Name_Vorname]", "{0}", 700F),
                ("Datum", "[Datum]", "{0:dd.MM.yyyy}", 250F), ("Betrag", "[Betrag]", "{0:n2}", 250F));
        }
    }
}
