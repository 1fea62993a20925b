using System.IO;
using Data.Tests;
using DevExpress.Xpo;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Xunit;

namespace Reports.Tests
{
    public class QRPaymentPartTests : IClassFixture<ProgramDatabases>
    {
        public QRPaymentPartTests(ProgramDatabases databases)
        {
        }

        [Fact]
        public void ThePaymentPartShowsTheCompanyAndTheCustomerWhenThePaymentOfficeHasNoQRIban()
        {
            // The seed's payment office has no QR-IBAN; the company gets a place, the customer an address.
            var invoice = ProgramReports.SaveInvoice("Zahler AG", "Beratung", 1m, 100m);
            invoice.Kunde.Anschrift1 = "Bahnhofstrasse 1";
            invoice.Kunde.Plz = "8000";
            invoice.Kunde.Ort = "Zuerich";
            invoice.Firma.Plz = "3000";
            invoice.Firma.Ort = "Bern";
            Assert.Null(invoice.Zahlstelle.QRIBAN);

            var reports = IoC.Resolve<IReportRepository>();
            var data = new XPCollection(invoice.Session, invoice.ClassInfo, new[] { invoice }) { LoadingEnabled = false };
            string text;
            using (var printed = reports.CreateReportForDatasource(reports.Get(Lorsanix.Business.Entities.ReportMgmt.Report.ReportInvoiceId), data))
            using (var pdf = new MemoryStream())
            {
                printed.AssignDatasource(data);
                printed.CreateDocument();
                printed.ExportToPdf(pdf);
                text = ProgramReports.PdfText(pdf.ToArray());
            }

            Assert.Contains(invoice.Firma.Name_Vorname + "\n3000 Bern\nReferenz", text);
            Assert.Contains("Zahlbar durch\nZahler AG\nBahnhofstrasse 1\n8000 Zuerich", text);
        }
    }
}
