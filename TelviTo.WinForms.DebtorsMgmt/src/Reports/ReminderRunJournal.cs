namespace TelviTo.Reports.DebtorsMgmt
{
    /// <summary>
    /// Mahnlaufjournal: the reminders of a dunning run (data source: dunning runs, Mahnlauf).
    /// </summary>
    public class ReminderRunJournal : ListReport
    {
        public ReminderRunJournal()
        {
            this.AddHeading("[Bezeichnung]", "Mahnlauf {0}");
            this.AddHeading("[Mahndatum]", "per {0:dd.MM.yyyy}");
            this.AddList("Mahnungen",
                ("Kunde", "[Debitor.Name_Vorname]", "{0}", 700F), ("Mahnstufe", "[HoechsteMahnstufe.Stufe]", "{0}", 250F),
                ("Mahnbetrag", "[TotalMahnbetrag]", "{0:n2}", 250F), ("Spesen", "[Mahnspesen]", "{0:n2}", 250F));
        }
    }
}
