using System;
using System.IO;
using System.Linq;
using Data.Tests;
using DevExpress.Xpo;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Xunit;

namespace Reports.Tests
{
    public class InvoicePrintTests : IClassFixture<ProgramDatabases>
    {
        /// <summary>The invoice report row of the client database's seed (class TelviTo.Reports.OrderMgmt.Invoice).</summary>
        static readonly Guid InvoiceReportId = Lorsanix.Business.Entities.ReportMgmt.Report.ReportInvoiceId;

        public InvoicePrintTests(ProgramDatabases databases)
        {
        }

        [Fact]
        public void AStoredInvoicePrintsToPdfWithItsCustomerPositionAndTotal()
        {
            var invoice = ProgramReports.SaveInvoice("Muster AG", "Beratung", 2m, 50m);

            // As the live preview prints the edited record: the report of the group, built for a
            // collection holding just this invoice.
            var reports = IoC.Resolve<IReportRepository>();
            var report = reports.Get(InvoiceReportId);
            var data = new XPCollection(invoice.Session, invoice.ClassInfo, new[] { invoice }) { LoadingEnabled = false };
            string text;
            using (var printed = reports.CreateReportForDatasource(report, data))
            using (var pdf = new MemoryStream())
            {
                printed.AssignDatasource(data);
                printed.CreateDocument();
                printed.ExportToPdf(pdf);
                text = ProgramReports.PdfText(pdf.ToArray());
            }

            Assert.True(invoice.TotalBrutto > 100m, "the total adds the VAT to the 100.00 of the position");
            Assert.Contains("Muster AG", text);
            Assert.Contains("Beratung", text);
            Assert.Contains("Rechnung Nr. " + invoice.Nr, text);
            Assert.Contains(invoice.TotalBrutto.ToString("n2"), text);
        }

        [Fact]
        public void ALayoutSavedForTheReportIsUsedByTheNextPrint()
        {
            var invoice = ProgramReports.SaveInvoice("Layout AG", "Montage", 1m, 80m);

            // As the report designer saves: the report class's layout, changed, stored compressed
            // as the application-level layout of the report.
            var designerReports = IoC.Resolve<IReportRepository>();
            var report = designerReports.Get(InvoiceReportId);
            using (var designed = designerReports.CreateReport(report))
            {
                designed.FindControl("cellPositionstext", true).Text = "Leistung";
                var wrapper = designerReports.CreateLayoutWrapperList(report).First();
                wrapper.UpdateLayout(designed.GetLayoutXmlCompressed());
                report.Layouts.Add(wrapper.ReportLayout);
                designerReports.Save(report);
            }

            var reports = IoC.Resolve<IReportRepository>();
            var data = new XPCollection(invoice.Session, invoice.ClassInfo, new[] { invoice }) { LoadingEnabled = false };
            string text;
            using (var printed = reports.CreateReportForDatasource(reports.Get(InvoiceReportId), data))
            using (var pdf = new MemoryStream())
            {
                printed.AssignDatasource(data);
                printed.ExportToPdf(pdf);
                text = ProgramReports.PdfText(pdf.ToArray());
            }

            Assert.Contains("Leistung", text);
            Assert.DoesNotContain("Position / Text", text);
            Assert.Contains("Layout AG", text);
            Assert.Contains(invoice.TotalBrutto.ToString("n2"), text);
        }
    }
}
