/*
 * Imports an ESR v11 file and a camt.054 file from the test's Data folder into a fresh client
 * database seeded with one payment office and two open invoices. Each payment file manager reads
 * its file and creates the payment data file. Through PaymentPositionsCreator, it matches every
 * position to an invoice by the number cut from the reference with the office's pattern.
 * AssertMatched reads the stored file back in a new session and checks one partial and one full
 * payment; the ESR file also carries a payment for an unknown invoice.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Xpo;
using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Business.DebtorsMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.ISO20022.camt054;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.DebtorsMgmt;
using Lorsanix.Data.MasterDataMgmt;
using Lorsanix.Data.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Xunit;

namespace Business.Tests
{
   /// <summary>
   /// The payment wizard's import: an ESR v11 file and a camt.054 file each become a saved payment file whose
   /// positions are matched, through the payment office's reference pattern, to the invoices they pay.
   /// </summary>
   public class PaymentFileTests : IClassFixture<ClientDatabaseFixture>
   {
      readonly ClientDatabaseFixture database;

      public PaymentFileTests(ClientDatabaseFixture database)
      {
         this.database = database;
         // Registered with IoC each time a test instance is built, before any import runs.
         IoC.RegisterType<IPaymentOfficeRepository, PaymentOfficeRepository>();
      }

      /// <summary>
      /// The data files are looked up in a Data folder beside the test assembly, so they must be
      /// copied to the build output.
      /// </summary>
      static string DataFile(string name) => Path.Combine(Path.GetDirectoryName(typeof(PaymentFileTests).Assembly.Location), "Data", name);

      /// <summary>A payment office (postal account 01-12345-6, QR-IBAN) whose references hold the invoice number at 17-26, and the open invoices 10049 and 10050.</summary>
      static void Seed(Session session)
      {
         var bank = new Zahlungsart(session) { Bezeichnung = "Bank", Konto = "1020" };
         // The three items cover 16 + 10 + 1 = 27 reference digits: a constant block, the invoice
         // number, then one more constant position.
         var pattern = new XElement("ESRReferencePattern",
            Item(1, PaymentReferenceNrPlaceholder.Konstante, 16),
            Item(2, PaymentReferenceNrPlaceholder.RechnungsNr, 10),
            Item(3, PaymentReferenceNrPlaceholder.Konstante, 1));
         var office = new Zahlstelle(session) { Bezeichnung = "PostFinance", PostkontoNr = "01-12345-6", BankkontoNr = "CH44 3199 9123 0008 8901 2", ReferenzNrPattern = pattern, Zahlungsart = bank };
         var firma = new Firma(session) { Nr = 1, Name = "Muster AG" };
         var kunde = new Kunde(session) { Nr = 1001, Name = "Meier" };
         var rows = new BusinessEntity[]
         {
            bank, office, firma, kunde,
            new Rechnung(session) { Nr = 10049, Firma = firma, Kunde = kunde, TotalBrutto = 1000m, RechnungStatus = RechnungStatus.BearbeitungAbgeschlossen },
            new Rechnung(session) { Nr = 10050, Firma = firma, Kunde = kunde, TotalBrutto = 600m, RechnungStatus = RechnungStatus.BearbeitungAbgeschlossen },
         };
         // Only the fields the import reads are set, so the entities' input rules are not checked here.
         foreach (var row in rows) row.SuppressValidation();
         session.Save(rows);
      }

      /// <summary>
      /// Every item is right-aligned, and PlaceholderType is written as the enum's integer value.
      /// </summary>
      static XElement Item(int nr, PaymentReferenceNrPlaceholder placeholder, int length) =>
         new XElement("Item", new XElement("Nr", nr), new XElement("PlaceholderType", (int)placeholder), new XElement("Length", length), new XElement("Leftaligned", false));

      /// <summary>
      /// Each manager gets a positions creator built over fresh repositories.
      /// </summary>
      static IPaymentPositionsCreator PositionsCreator() => new PaymentPositionsCreator(new PaymentOfficeRepository(), new InvoiceRepository());

      static void AssertMatched(ISessionStore store, Guid paymentDataFileId)
      {
         // Read back in a new session: the file, its positions and their payments were saved.
         using (var session = store.CreateSession())
         {
            var file = session.GetObjectByKey<PaymentDataFile>(paymentDataFileId);
            // Positions without an invoice number are left out, and ordering by amount puts the
            // 530.50 partial payment before the 1000 full one.
            var positions = file.PaymentDataFilePositions.Where(p => p.RechnungsNr != null).OrderBy(p => p.Betrag).ToList();
            Assert.Equal(2, positions.Count);

            var partial = positions[0];
            Assert.Equal(10050, partial.RechnungsNr);
            var partialPayment = Assert.Single(partial.PaymentPositions);
            Assert.Equal(10050, partialPayment.Rechnung.Nr);
            // 530.50 of the 600 gross, so the invoice is not marked settled.
            Assert.Equal(530.50m, partialPayment.Betrag);
            Assert.False(partialPayment.RechnungStatusErledigt);

            var full = positions[1];
            var fullPayment = Assert.Single(full.PaymentPositions);
            Assert.Equal(10049, fullPayment.Rechnung.Nr);
            Assert.Equal(1000m, fullPayment.Betrag);
            // 1000 equals the gross total, so the invoice is marked settled.
            Assert.True(fullPayment.RechnungStatusErledigt);
            // The payment takes the office's payment type, with account 1020.
            Assert.Equal("1020", fullPayment.Zahlungsart.Konto);
         }
      }

      [Fact]
      public void EsrFileBecomesPaymentPositionsOfTheInvoices()
      {
         var store = database.CreateDatabase();
         var session = store.CreateSession();
         Seed(session);
         // The file repository works in the seeding session, where the office and the invoices
         // were saved.
         var manager = new ESRPaymentFileManager(new PaymentFileRepository { Session = session }, PositionsCreator());

         manager.ImportPaymentFile(DataFile("esr.v11"));

         // The joined error texts become the assert message.
         Assert.False(manager.HasErrors, string.Join("\n", manager.Errors.Select(e => e.Error)));
         Assert.Equal("PostFinance", manager.PaymentOffice.Bezeichnung);
         // 1000 + 530.50 + 50 = 1580.50, so the unmatched payment still counts in the file total.
         Assert.Equal(1580.50m, manager.PaymentDataFile.TotalBetrag);
         AssertMatched(store, manager.PaymentDataFile.Id);
         // The third payment names the invoice 10099, which does not exist: it is kept, unassigned, with its error.
         using (var check = store.CreateSession())
         {
            var unknown = check.GetObjectByKey<PaymentDataFile>(manager.PaymentDataFile.Id).PaymentDataFilePositions.Single(p => p.RechnungsNr == null);
            Assert.Equal(50m, unknown.Betrag);
            Assert.Equal(PaymentErrorCode.RechnungsNrAusReferenzzeileNichtVorhanden, unknown.ErrorCode);
            Assert.Empty(unknown.PaymentPositions);
         }
      }

      [Fact]
      public void Camt054FileBecomesPaymentPositionsOfTheInvoices()
      {
         var store = database.CreateDatabase();
         var session = store.CreateSession();
         Seed(session);
         // This manager also takes the reader that parses the camt.054 XML.
         var manager = new Camt054PaymentFileManager(new Camt054Reader(), new PaymentFileRepository { Session = session }, PositionsCreator());

         manager.ImportPaymentFile(DataFile("camt054.xml"));

         Assert.False(manager.HasErrors, string.Join("\n", manager.Errors.Select(e => e.Error)));
         // This file holds only the two payments that match invoices.
         Assert.Equal(2, manager.PaymentDataFile.AnzahlTransaktionen);
         AssertMatched(store, manager.PaymentDataFile.Id);
      }
   }
}
