using System;
using DevExpress.XtraReports.Parameters;

namespace TelviTo.Reports.DebtorsMgmt
{
    /// <summary>
    /// Offene Posten: one line per open invoice (data source: invoices, Rechnung), with the amount
    /// open at the key date (payments before the parameter Stichdatum, the day after it).
    /// </summary>
    public class OpenItemList : ListReport
    {
        public OpenItemList()
        {
            this.Parameters.Add(new Parameter() { Name = "Stichdatum", Type = typeof(DateTime), Value = DateTime.Today.AddDays(1), Visible = false });
            this.AddList(null,
                ("Rechnung", "[Nr]", "{0}", 200F), ("Kunde", "[Kunde.Name_Vorname]", "{0}", 450F),
                ("Rechnungsdatum", "[RechnungsDatum]", "{0:dd.MM.yyyy}", 350F), ("Verfalldatum", "[VerfallDatum]", "{0:dd.MM.yyyy}", 250F),
                ("Total", "[TotalBrutto]", "{0:n2}", 250F), ("Offen", "[TotalBrutto] - IsNull([Zahlungen][[Datum] < [Parameters.Stichdatum]].Sum([Betrag]), 0M)", "{0:n2}", 250F));
        }
    }
}
