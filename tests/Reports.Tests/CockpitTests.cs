/*
 * Stores invoices and an order with ProgramReports, then opens the invoice status page, the
 * cockpit's pages and the start page's figures and checks that they show the stored documents.
 * Chart values are read by fetching a page's chart by its field name and mapping each point of its
 * first series to its value. Pivot rows are read by walking the whole control tree and taking the
 * cells' displayed text. Moving between cockpit pages clicks a group button, then raises the
 * link's click. The message loop is pumped after each step so the new page is built before the
 * test reads it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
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
        /// <summary>
        /// Taking the fixture as a parameter lets xUnit hand every test of this class the one
        /// ProgramDatabases instance it creates for the class.
        /// </summary>
        public CockpitTests(ProgramDatabases databases)
        {
        }

        [Fact]
        public void TheInvoiceStatusPageSumsTheStoredInvoicesOfTheYearByState()
        {
            var open1 = ProgramReports.SaveInvoice("Alpha AG", "Montage", 1m, 100m);
            var open2 = ProgramReports.SaveInvoice("Beta GmbH", "Wartung", 3m, 20m);
            // Only this third invoice is finished below, so the expected counts are 2 in
            // processing, 1 finished and 0 for Erledigt.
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
                // The volume is the sum of the gross totals, compared as doubles to 2 decimal
                // places by the precision argument.
                Assert.Equal((double)(open1.TotalBrutto + open2.TotalBrutto), volume["In Bearbeitung"], 2);
                Assert.Equal((double)finished.TotalBrutto, volume["Bearbeitung abgeschlossen"], 2);
            }
        }

        /// <summary>
        /// The keys are the point arguments cast to string. A non-string argument throws, a
        /// repeated argument makes ToDictionary throw, and a state with no point throws
        /// KeyNotFoundException at the lookup.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, double> Points(object page, string chartName)
        {
            var chart = ProgramDialogs.Field<ChartControl>(page, chartName);
            return chart.Series[0].Points.Cast<SeriesPoint>().ToDictionary(p => (string)p.Argument, p => p.Value);
        }
    }

    /// <summary>The cockpit as the program's command opens it, page by page (own databases: the pages sum everything stored).</summary>
    public class CockpitPagesTests : IClassFixture<ProgramDatabases>
    {
        public CockpitPagesTests(ProgramDatabases databases)
        {
        }

        [Fact]
        public void TheCockpitPagesShowTheSalesProductSalesTopProductsAndOrderStatusOfTheStoredDocuments()
        {
            // Montage sells 2 × 100 + 1 × 100 = 300 and Wartung 1 × 50 = 50; the order's 4 × 25
            // shows up only on the order status page.
            var montage1 = ProgramReports.SaveInvoice("Delta AG", "Montage", 2m, 100m);
            var montage2 = ProgramReports.SaveInvoice("Epsilon AG", "Montage", 1m, 100m);
            var service = ProgramReports.SaveInvoice("Zeta AG", "Wartung", 1m, 50m);
            var order = ProgramReports.SaveOrder("Eta AG", "Lieferung", 4m, 25m);

            var command = new TelviTo.WinForms.MIS.Commands.ShowOrderManagementCockpitView();
            command.ForceCreateView();
            using (var cockpit = command.ConcreteView)
            {
                cockpit.Show();
                // Pumps the message loop once so the shown cockpit builds its first page before
                // the grid is read.
                Application.DoEvents();

                // The sales page opens first: the months of the year with the invoices' gross totals.
                var sales = Shown(cockpit, "pivotGridControlMain");
                Assert.Contains(sales, r => r.Contains(Money(montage1.TotalBrutto + montage2.TotalBrutto + service.TotalBrutto)));

                Open(cockpit, "Produkte", "Produkt-Umsatz");
                var productSales = Shown(cockpit, "pivotGridControlMain");
                                Assert.Contains(Money(300m), productSales.Single(r => r.Contains("Montage")));
                Assert.Contains(Money(50m), productSales.Single(r => r.Contains("Wartung")));

                Open(cockpit, "Produkte", "Top Produkte");
                var top = CockpitTests.Points(cockpit.CurrentMISControl, "chartControl1");
                Assert.Equal(300d, top["Montage"]);
                Assert.Equal(50d, top["Wartung"]);

                Open(cockpit, "Aufträge", "Auftrags-Status");
                Assert.Equal(1d, CockpitTests.Points(cockpit.CurrentMISControl, "chartControlOrderStateCount")["In Bearbeitung"]);
                Assert.Equal((double)order.TotalBrutto, CockpitTests.Points(cockpit.CurrentMISControl, "chartControlOrderStateVolume")["In Bearbeitung"], 2);
                cockpit.Close();
            }
        }

        /// <summary>Clicks the cockpit's navigation group, then its link with the caption.</summary>
        static void Open(Control cockpit, string group, string caption)
        {
            // Single throws when no button or more than one button has the group's text.
            All(cockpit).OfType<Button>().Single(b => b.Text == group).PerformClick();
            Application.DoEvents();
            var link = All(cockpit).OfType<LinkLabel>().Single(l => l.Text == caption);
            // OnLinkClicked is protected, so it is called by reflection with the link's first
            // Link; this runs the LinkClicked handlers as a real click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Application.DoEvents();
        }

        /// <summary>The rows of the shown page's pivot grid as the user reads them, cells joined by "|".</summary>
        static System.Collections.Generic.List<string> Shown(Control cockpit, string pivotName)
        {
            // More than one control can carry the pivot's name. A WinForms control reads Visible
            // only when its parents are visible too, so this keeps the shown page's pivot, and
            // Last takes the deepest match in the walk's order.
            var pivot = All(cockpit).Where(c => c.Name == pivotName && c.Visible).Last();
            var grid = All(pivot).OfType<DataGridView>().Single();
            // FormattedValue is the text the grid displays, so the amounts must match Money's
            // formatting in the same culture.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)))).ToList();
        }

        /// <summary>
        /// Formats with the current culture's separators and two decimals, e.g. 300m gives "300.00"
        /// in an English culture.
        /// </summary>
        static string Money(decimal amount) => amount.ToString("n2");

        /// <summary>
        /// Depth-first walk: each control comes right before all of its descendants.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    /// <summary>The start page's key figures (TelviTo.WinForms HomeContentData) as the start page loads them (own databases: they count everything stored).</summary>
    public class StartPageFiguresTests : IClassFixture<ProgramDatabases>
    {
        public StartPageFiguresTests(ProgramDatabases databases)
        {
        }

        [Fact]
        public void TheStartPagesKeyFiguresCountTheInvoicesOfTheMonth()
        {
            var invoice = ProgramReports.SaveInvoice("Kennzahl AG", "Montage", 1m, 100m);

            var data = new TelviTo.WinForms.Shell.Data.HomeContentData();
            data.Load();

            // Keys the Rechnungen figures by name; two figures with the same name in that group
            // would make ToDictionary throw.
            var invoices = data.KeyDataList.Where(k => k.GroupName == "Rechnungen").ToDictionary(k => k.Name);
            Assert.Equal("1", invoices["Anzahl"].CurrentMonth);
            // The volume is the gross total in the "#,##0.00" pattern, e.g. 1234.5 gives
            // "1,234.50" in an English culture.
            Assert.Equal(invoice.TotalBrutto.ToString("#,##0.00"), invoices["Rechnungsvolumen"].CurrentMonth);
        }
    }
}
