namespace TelviTo.Reports.DebtorsMgmt
{
    /// <summary>
    /// Offene Posten: one line per open invoice (data source: invoices, Rechnung).
    /// </summary>
    public class OpenItemList : ListReport
    {
        public OpenItemList()
        {
            this.AddList(null,
                ("Rechnung", "[Nr]", "{0}", 200F), ("Kunde", "[Kunde.Name_Vorname]", "{0}", 550F),
                ("Rechnungsdatum", "[RechnungsDatum]", "{0:dd.MM.yyyy}", 250F), ("Verfalldatum", "[VerfallDatum]", "{0:dd.MM.yyyy}", 250F),
                ("Total", "[TotalBrutto]", "{0:n2}", 250F), ("Offen", "[BetragOffen]", "{0:n2}", 250F));
        }
    }
}
