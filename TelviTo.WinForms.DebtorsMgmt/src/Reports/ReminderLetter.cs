using DevExpress.XtraReports.UI;

namespace TelviTo.Reports.DebtorsMgmt
{
    /// <summary>
    /// Mahnung: the letter to a debtor with the dunned invoices (data source: reminders, Mahnung).
    /// </summary>
    public class ReminderLetter : ListReport
    {
        public ReminderLetter()
        {
            this.AddHeading("[Debitor.Name_Vorname]");
            this.AddHeading("[Mahndatum]", "Mahnung vom {0:dd.MM.yyyy}");
            this.AddList("Mahnpositionen",
                ("Rechnung", "[Rechnung.Nr]", "{0}", 250F), ("Verfalldatum", "[Rechnung.VerfallDatum]", "{0:dd.MM.yyyy}", 300F),
                ("Mahnstufe", "[Mahnstufe.Stufe]", "{0}", 250F), ("Betrag", "[Mahnbetrag]", "{0:n2}", 250F));
            this.Bands[BandKind.Detail].PageBreak = PageBreak.BeforeBandExceptFirstEntry;
        }
    }
}
