/*
 * Builds one invoice with two positions and a payment of its full gross amount in a session of its
 * own, turns them into a temporary invoice journal and exports it to XML. The tests check each
 * booking's accounts, amounts, cost centre, tax code and debit and credit sides. xUnit makes a new
 * instance per test, so each test gets its own entities and temporary folder, which Dispose
 * removes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Finance;
using Lorsanix.Data.DebtorsMgmt;
using Lorsanix.DataInterface.Finance.AbaConnect;
using Lorsanix.Framework.Services;
using Xunit;

namespace Business.Tests
{
   /// <summary>
   /// The finance export: the bookings of an invoice journal (built in memory, as the invoice's finance preview does)
   /// are exported to AbaConnect XML and to an Excel workbook.
   /// </summary>
   public partial class JournalExportTests : IDisposable
   {
      static readonly Guid MwstCodeExklusiv = MwstCode.TaxCodeExclusiveId;

      readonly Session session = new Session(new ReflectionDictionary());
      readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "journal-tests-" + Guid.NewGuid().ToString("N"))).FullName;
      readonly Rechnung invoice;
      readonly ZahlungsPosition payment;

      public JournalExportTests()
      {
         var exklusiv = new MwstCode(session) { Id = MwstCodeExklusiv };
         // A rate of 8.1 with rounding to 0.01; its code U81 is what the export writes as TaxCode.
         var normalsatz = new MwstSatz(session) { Satz = 8.1m, Rundung = 0.01m, BuchhaltungsCode = "U81" };
         // Account 1100 is debited by each invoice booking and credited by the payment.
         var firma = new Firma(session) { Nr = 1, Name = "Muster AG", DebitorenKonto = "1100" };
         var kunde = new Kunde(session) { Nr = 1001, Name = "Meier", Vorname = "Anna" };
         // Net 1000 is the positions' 600 + 400; gross 1081 adds 8.1 percent of 1000.
         invoice = new Rechnung(session)
         {
            Nr = 5001, Firma = firma, Kunde = kunde, MwstCode = exklusiv,
            FibuBelegDatum = new DateTime(2026, 12, 1), TotalNetto = 1000m, TotalBrutto = 1081m,
         };
         // Only this position has a cost centre, which the export writes as BookingLevel1 of its
         // booking.
         invoice.Containerpositionen.Add(new Rechnungposition(session) { Reihenfolge = 1, ErtragsKonto = "3200", Kostenstelle = "100", MwstCode = exklusiv, MwstSatz = normalsatz, Total = 600m });
         invoice.Containerpositionen.Add(new Rechnungposition(session) { Reihenfolge = 2, ErtragsKonto = "3400", MwstCode = exklusiv, MwstSatz = normalsatz, Total = 400m });
         // Paid through account 1020 for the full 1081, which gives the booking 1020 against 1100.
         payment = new ZahlungsPosition(session) { Rechnung = invoice, Betrag = 1081m, Datum = new DateTime(2026, 12, 10), Zahlungsart = new Zahlungsart(session) { Konto = "1020" } };
      }

      RechnungsJournal CreateJournal()
      {
         var createJournal = new CreateJournal(new InvoiceJournalRepository { Session = session });
         // Journals only this invoice and payment, with CreateJournalTemporary set.
         var response = createJournal.Create(new CreateJournalRequest
         {
            DueDate = new DateTime(2026, 12, 31),
            CreateJournalTemporary = true,
            Invoices = { invoice },
            Payments = { payment },
         });
         return response.Journal;
      }

      /// <summary>
      /// Combines the invoice and payment booking builders that the export is given.
      /// </summary>
      static EntryBusiness EntryBusiness() => new EntryBusiness(new InvoiceEntryBusiness(), new PaymentEntryBusiness());

      static WinFormsProgressViewService ProgressView()
      {
         var progressView = new WinFormsProgressViewService();
         progressView.ShowProgressView("Export", new CancellationTokenSource());
         return progressView;
      }

      [Fact]
      public void AbaConnectExportWritesTheJournalsBookings()
      {
         var journal = CreateJournal();
         var export = new AbaConnectExport { EntryBusiness = EntryBusiness() };
         // The export's options come from its view; the file is set there before exporting.
         var options = (AbaConnectFibuFileExportControl)export.View;
         options.ExportFile = Path.Combine(folder, "fibu.xml");

         var result = export.Export(journal, ProgressView(), CancellationToken.None);

         Assert.True(result.Success);
         var entries = XDocument.Load(options.ExportFile).Descendants("Entry").ToList();
         // Two invoice bookings (debtor account to revenue account), then the payment booking.
         Assert.Equal(3, entries.Count);
         // Each booking as collective account > single account, e.g. "1100>3200" for the first
         // position.
         var accounts = entries.Select(e => (string)e.Element("CollectiveInformation").Element("Account") + ">" + (string)e.Element("SingleInformation").Element("Account")).ToList();
         Assert.Equal(new[] { "1100>3200", "1100>3400", "1020>1100" }, accounts);
         // Amounts are written as text with two decimals.
         Assert.Equal(new[] { "600.00", "400.00", "1081.00" }, entries.Select(e => (string)e.Element("CollectiveInformation").Element("KeyAmount")));
         Assert.Equal("100", (string)entries[0].Element("SingleInformation").Element("BookingLevel1"));
         Assert.Equal("U81", (string)entries[0].Descendants("TaxCode").Single());
      }

      [Fact]
      public void AbaConnectExportDebitsTheSollAccountAndCreditsTheHabenAccount()
      {
         var export = new AbaConnectExport { EntryBusiness = EntryBusiness() };
         var options = (AbaConnectFibuFileExportControl)export.View;
         options.ExportFile = Path.Combine(folder, "fibu.xml");

         Assert.True(export.Export(CreateJournal(), ProgressView(), CancellationToken.None).Success);

         // Both halves of each booking as side:account, so the debtor account is debited for
         // invoices and the payment account for the payment.
         var sides = XDocument.Load(options.ExportFile).Descendants("Entry")
            .Select(e => string.Join(" ", new[] { "CollectiveInformation", "SingleInformation" }.Select(side => (string)e.Element(side).Element("DebitCredit") + ":" + (string)e.Element(side).Element("Account"))));
         Assert.Equal(new[] { "D:1100 C:3200", "D:1100 C:3400", "D:1020 C:1100" }, sides);
      }

      public void Dispose()
      {
         // An IOException from the delete is swallowed, so cleanup cannot fail a test.
         try { Directory.Delete(folder, true); } catch (IOException) { }
      }
   }
}
