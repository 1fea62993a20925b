using System;
using System.Linq;
using Data.Tests;
using DevExpress.XtraCharts;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using TelviTo.WinForms.MIS.Controls;
using Xunit;

namespace Reports.Tests
{
    public class CockpitTests : IClassFixture<ProgramDatabases>
    {
        public CockpitTests(ProgramDatabases databases)
        {
        }

        [Fact]
        public void TheInvoiceStatusPageSumsTheStoredInvoicesOfTheYearByState()
        {
            var open1 = ProgramReports.SaveInvoice("Alpha AG", "Montage", 1m, 100m);
            var open2 = ProgramReports.SaveInvoice("Beta GmbH", "Wartung", 3m, 20m);
            var finished = ProgramReports.SaveInvoice("Gamma AG", "Lieferung", 1m, 40m);
            var invoices = IoC.Resolve<IInvoiceRepository>();
            invoices.FinishInvoiceProcessing(invoices.Get(finished.Id));

            using (var page = new InvoiceStatusControl())
            {
                page.UpdateData(Guid.Empty);

                var count = Points(page, "chartControlInvoiceStateCount");
                var volume = Points(page, "chartControlInvoiceStateVolume");
                Assert.Equal(2d, count["In Bearbeitung"]);
                Assert.Equal(1d, count["Bearbeitung abgeschlossen"]);
                Assert.Equal(0d, count["Erledigt"]);
                Assert.Equal((double)(open1.TotalBrutto + open2.TotalBrutto), volume["In Bearbeitung"], 2);
                Assert.Equal((double)finished.TotalBrutto, volume["Bearbeitung abgeschlossen"], 2);
            }
        }

        static System.Collections.Generic.Dictionary<string, double> Points(System.Windows.Forms.Control page, string chartName)
        {
            var chart = (ChartControl)page.Controls.Find(chartName, true).Single();
            return chart.Series[0].Points.Cast<SeriesPoint>().ToDictionary(p => (string)p.Argument, p => p.Value);
        }
    }
}
