/*
 * Builds a journal list report: per journal a number and date heading, then invoice bookings and
 * payment bookings in two lists with matching columns.
 */
namespace TelviTo.Reports.DebtorsMgmt
{
    /// <summary>
    /// Fibu-Journal: the bookings (account, cost centre, amount) of an invoice journal's invoices
    /// and payments (data source: journals, RechnungsJournal).
    /// </summary>
    public class FinanceAccountingJournal : ListReport
    {
        public FinanceAccountingJournal()
        {
            // Headings stack in call order, so the number line sits above the date line.
            this.AddHeading("[Nr]", "Fibu-Journal Nr. {0}");
            this.AddHeading("[Journaldatum]", "per {0:dd.MM.yyyy}");
            // Each list reads a collection of the journal row; its five columns span 1300 units.
            this.AddList("RechnungsJournalpositionen",
                ("Rechnung", "[Rechnung.Nr]", "{0}", 200F), ("Konto", "[Konto]", "{0}", 300F),
                ("Kostenstelle", "[Kostenstelle]", "{0}", 300F), ("MWST", "[MwstCode.Bezeichnung]", "{0}", 250F), ("Betrag", "[Betrag]", "{0:n2}", 250F));
            // Payment rows reach their invoice number through the payment item.
            this.AddList("ZahlungsJournalpositionen",
                ("Zahlung zu", "[ZahlungsPosition.Rechnung.Nr]", "{0}", 200F), ("Konto", "[Konto]", "{0}", 300F),
                ("Kostenstelle", "[Kostenstelle]", "{0}", 300F), ("MWST", "[MwstCode.Bezeichnung]", "{0}", 250F), ("Betrag", "[Betrag]", "{0:n2}", 250F));
        }
    }
}
