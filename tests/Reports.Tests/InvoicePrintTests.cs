/*
 * Stores an offer, an order and invoices with ProgramReports and prints them in the way the live
 * preview prints an edited record. For each print the report row is fetched from the report
 * repository, the one document is wrapped in an XPCollection that does not load, and a report is
 * built for that collection. The collection is then assigned to the report, the pages are created
 * and exported to an in-memory PDF, and ProgramReports.PdfText turns the PDF into text. That text
 * separates lines with "\n", so several assertions check that a label and its value sit on
 * neighbouring lines. One test first saves a changed layout through the repository and checks that
 * the next print uses it.
 */
using System;
using System.IO;
using System.Linq;
using Data.Tests;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Xunit;

namespace Reports.Tests
{
    public class InvoicePrintTests : IClassFixture<ProgramDatabases>
    {
        /// <summary>The invoice report row of the client database's seed (class TelviTo.Reports.OrderMgmt.Invoice).</summary>
        static readonly Guid InvoiceReportId = Lorsanix.Business.Entities.ReportMgmt.Report.ReportInvoiceId;
        /// <summary>The offer and payment receipt report rows of the seed.</summary>
        static readonly Guid OfferReportId = new Guid("eb883ca9-3907-5780-bd04-f84066ee4fa4");
        static readonly Guid ReceiptReportId = new Guid("17f312d6-f8e7-535a-ad0a-c04d317ef376");

        public InvoicePrintTests(ProgramDatabases databases)
        {
        }

        [Fact]
        public void AStoredInvoicePrintsToPdfWithItsCustomerPositionAndTotal()
        {
            // The one position is worth 2 × 50 = 100 net, so its gross total must be higher once
            // VAT is added.
            var invoice = ProgramReports.SaveInvoice("Muster AG", "Beratung", 2m, 50m);

            // As the live preview prints the edited record: the report of the group, built for a
            // collection holding just this invoice.
            var reports = IoC.Resolve<IReportRepository>();
            var report = reports.Get(InvoiceReportId);
            // With LoadingEnabled off the collection keeps just the objects it is given and does
            // not query the session for every object of the class.
            var data = new XPCollection(invoice.Session, invoice.ClassInfo, new[] { invoice }) { LoadingEnabled = false };
            string text;
            using (var printed = reports.CreateReportForDatasource(report, data))
            using (var pdf = new MemoryStream())
            {
                printed.AssignDatasource(data);
                // Lays out the pages; the export below writes these pages.
                printed.CreateDocument();
                printed.ExportToPdf(pdf);
                text = ProgramReports.PdfText(pdf.ToArray());
            }

            Assert.True(invoice.TotalBrutto > 100m, "the total adds the VAT to the 100.00 of the position");
            Assert.Contains("Muster AG", text);
            Assert.Contains("Beratung", text);
            // The heading joins the fixed text and the stored invoice number with a single space.
            Assert.Contains("Rechnung Nr. " + invoice.Nr, text);
            Assert.Contains(invoice.TotalBrutto.ToString("n2"), text);
        }

        [Fact]
        public void AnOfferAnOrderConfirmationAndAPaymentReceiptPrintWithTheirCustomerPositionAndTotal()
        {
            var offer = ProgramReports.SaveOffer("Offert AG", "Planung", 3m, 40m, 10m);
            var order = ProgramReports.SaveOrder("Auftrag GmbH", "Lieferung", 2m, 75m);
            var paid = ProgramReports.SaveInvoice("Quittung AG", "Reparatur", 1m, 90m);
            // Pays the whole gross total with the first payment type in the session, so the
            // receipt has a stored payment to print.
            paid.Zahlungen.Add(new Lorsanix.Business.Entities.OrderMgmt.ZahlungsPosition(paid.Session) { Datum = DateTime.Today, Betrag = paid.TotalBrutto, Zahlungsart = new XPQuery<Lorsanix.Business.Entities.MasterDataMgmt.Zahlungsart>(paid.Session).First() });
            paid.Session.Save(paid.Zahlungen);

            var offerText = Print(OfferReportId, offer);
            Assert.Contains("Offert AG", offerText);
            Assert.Contains("Planung", offerText);
            // Net total, VAT line and gross total (the totals band names its fields by their full path, [TotalSummaries.TotalBrutto]).
            Assert.Contains("Total exkl. MwSt.\n" + offer.TotalNetto.ToString("n2"), offerText);
            // Single throws unless the offer has exactly one VAT summary, which holds because its
            // only position has one VAT rate.
            Assert.Contains(offer.MwstSummaries.Single().MwstBetrag.ToString("n2"), offerText);
            Assert.Contains("Total inkl. MwSt.\nCHF\n" + offer.TotalBrutto.ToString("n2"), offerText);
            // The column header on one line, as the preview shows it.
            Assert.Contains("Rabatt", offerText.Split('\n'));

            var orderText = Print(Lorsanix.Business.Entities.ReportMgmt.Report.ReportOrderId, order);
            Assert.Contains("Auftrag GmbH", orderText);
            Assert.Contains("Lieferung", orderText);
            Assert.Contains(order.TotalBrutto.ToString("n2"), orderText);

            var receiptText = Print(ReceiptReportId, paid);
            Assert.Contains("Quittung AG", receiptText);
            Assert.Contains("Reparatur", receiptText);
            Assert.Contains(paid.TotalBrutto.ToString("n2"), receiptText);
        }

        [Fact]
        public void ThePaymentPartShowsTheCompanyAndTheCustomerWhenThePaymentOfficeHasNoQRIban()
        {
            // The seed's payment office has no QR-IBAN; the company gets a place, the customer an address.
            var invoice = ProgramReports.SaveInvoice("Zahler AG", "Beratung", 1m, 100m);
            // These addresses are set only on the objects in memory, with no Save in between, and
            // the print's collection holds this same invoice.
            invoice.Kunde.Anschrift1 = "Bahnhofstrasse 1";
            invoice.Kunde.Plz = "8000";
            invoice.Kunde.Ort = "Zuerich";
            invoice.Firma.Plz = "3000";
            invoice.Firma.Ort = "Bern";
            // Precondition: the seed's payment office has no QR-IBAN.
            Assert.Null(invoice.Zahlstelle.QRIBAN);

            var text = Print(InvoiceReportId, invoice);

            // The company's name, its place and the "Referenz" label must print on consecutive
            // lines.
            Assert.Contains(invoice.Firma.Name_Vorname + "\n3000 Bern\nReferenz", text);
            Assert.Contains("Zahlbar durch\nZahler AG\nBahnhofstrasse 1\n8000 Zuerich", text);
        }

        [Fact]
        public void AnInvoiceOverSeveralPagesPrintsItsPageHeaderFromTheSecondPageOnly()
        {
            // An invoice with 40 positions, more than one page holds.
            var invoice = ProgramReports.SaveInvoice("Seiten AG", "Position 1", 1m, 10m);
            // The saved invoice holds exactly one position; its product and VAT rate are copied to
            // the new positions.
            var first = invoice.Containerpositionen.OfType<Lorsanix.Business.Entities.OrderMgmt.Rechnungposition>().Single();
            // Runs from 2 to 40, adding 39 positions to the first for 40 in all; Reihenfolge = i
            // keeps them in order after the first.
            for (int i = 2; i <= 40; i++)
            {
                var position = new Lorsanix.Business.Entities.OrderMgmt.Rechnungposition(invoice.Session) { Produkt = first.Produkt, Text = "Position " + i, Menge = 1m, Preis = 10m, MwstSatz = first.MwstSatz, MwstCode = invoice.MwstCode, Reihenfolge = i };
                invoice.Containerpositionen.Add(position);
                // Each position's total is computed before it is saved. The invoice is updated
                // only once, after all 40 positions are in.
                position.UpdateTotal();
                invoice.Session.Save(position);
            }
            invoice.Update();
            invoice.Session.Save(invoice);

            var reports = IoC.Resolve<IReportRepository>();
            var data = new XPCollection(invoice.Session, invoice.ClassInfo, new[] { invoice }) { LoadingEnabled = false };
            string firstPage, secondPage;
            using (var printed = reports.CreateReportForDatasource(reports.Get(InvoiceReportId), data))
            {
                printed.AssignDatasource(data);
                // As the invoice layout's script attaches it: new BandVisibilityController(this.PageHeader, BandVisibility.DisablePrintOnFirstPage);
                new BandVisibilityController(printed.Bands[BandKind.PageHeader], BandVisibility.DisablePrintOnFirstPage);
                printed.CreateDocument();
                // Each call exports one page, so each page's text is checked on its own.
                firstPage = PageText(printed, 1);
                secondPage = PageText(printed, 2);
            }

            // Page 1 shows the invoice number once, in the invoice's head; page 2 opens with the page header.
            Assert.Single(firstPage.Split('\n'), line => line == "Rechnung Nr. " + invoice.Nr);
            // Page 2 must open with the page header: the heading, then "Seite: 2/" followed by the
            // page count.
            Assert.StartsWith("Rechnung Nr. " + invoice.Nr + "\nSeite: 2/", secondPage);
        }

        /// <summary>The text of one page of the printed report.</summary>
        static string PageText(XtraReport printed, int page)
        {
            using (var pdf = new MemoryStream())
            {
                // PageRange takes a page number as text, e.g. "2" exports page 2 only.
                printed.ExportToPdf(pdf, new PdfExportOptions { PageRange = page.ToString() });
                return ProgramReports.PdfText(pdf.ToArray());
            }
        }

        /// <summary>The report's text as printed for one stored document, as the live preview prints the edited record.</summary>
        static string Print(Guid reportId, Lorsanix.Framework.Xpo.BusinessEntity document)
        {
            var reports = IoC.Resolve<IReportRepository>();
            var data = new XPCollection(document.Session, document.ClassInfo, new[] { document }) { LoadingEnabled = false };
            using (var printed = reports.CreateReportForDatasource(reports.Get(reportId), data))
            using (var pdf = new MemoryStream())
            {
                printed.AssignDatasource(data);
                printed.CreateDocument();
                printed.ExportToPdf(pdf);
                return ProgramReports.PdfText(pdf.ToArray());
            }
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
                // FindControl searches the nested bands and tables because of the true argument;
                // the position column's header text becomes "Leistung".
                designed.FindControl("cellPositionstext", true).Text = "Leistung";
                var wrapper = designerReports.CreateLayoutWrapperList(report).First();
                // The changed layout is stored in compressed form in the wrapper's layout, which
                // is then added to the report row before it is saved.
                wrapper.UpdateLayout(designed.GetLayoutXmlCompressed());
                report.Layouts.Add(wrapper.ReportLayout);
                designerReports.Save(report);
            }

            // The report row is fetched again here, so this print starts from the row as it was
            // saved.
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
            // The old header text must be gone, which shows that the saved layout took the place
            // of the report class's own layout.
            Assert.DoesNotContain("Position / Text", text);
            Assert.Contains("Layout AG", text);
            Assert.Contains(invoice.TotalBrutto.ToString("n2"), text);
        }
    }
}
