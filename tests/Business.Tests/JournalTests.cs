/*
 * Checks the invoice journal flow end to end on a database from the class fixture. Entities are
 * built in one XPO session and saved with validation suppressed. A finder then picks the invoices
 * and payments that can be journalized for a company and journal date, and a journal creator turns
 * them into a journal. The first test rereads the stored journal through a second session. The
 * second test only inspects the journal object that Create returns.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.DebtorsMgmt;
using Lorsanix.Data.OrderMgmt;
using Lorsanix.Framework.Xpo;
using Xunit;

namespace Business.Tests
{
   /// <summary>The journal wizard: the paid invoices of a company are found and put into a saved invoice journal.</summary>
   public class JournalTests : IClassFixture<ClientDatabaseFixture>
   {
      /// <summary>
      /// Each test gives its tax code this id, so the invoices carry the exclusive tax mode in
      /// which gross is net plus the rate: 1000 net at 8.1 % gives 1081 gross.
      /// </summary>
      static readonly Guid MwstCodeExklusiv = MwstCode.TaxCodeExclusiveId;
      /// <summary>
      /// xUnit makes one fixture for the class and shares it across both tests, but each test asks
      /// it for a store of its own through CreateDatabase.
      /// </summary>
      readonly ClientDatabaseFixture database;

      public JournalTests(ClientDatabaseFixture database) => this.database = database;

      [Fact]
      public void PaidInvoiceIsFoundAndJournalized()
      {
         var store = database.CreateDatabase();
         var session = store.CreateSession();
         var exklusiv = new MwstCode(session) { Id = MwstCodeExklusiv };
         var satz = new MwstSatz(session) { Satz = 8.1m, Rundung = 0.01m, BuchhaltungsCode = "U81" };
         var firma = new Firma(session) { Nr = 1, Name = "Muster AG", DebitorenKonto = "1100" };
         var kunde = new Kunde(session) { Nr = 1001, Name = "Meier" };
         var bank = new Zahlungsart(session) { Bezeichnung = "Bank", Konto = "1020" };
         var chf = new Waehrung(session) { ISO = "CHF" };
         var netto30 = new Zahlungskondition(session) { Bezeichnung = "30 Tage netto", Frist = 30 };
         var office = new Zahlstelle(session) { Bezeichnung = "PostFinance", Zahlungsart = bank };
         // Gross 1081 is 1000 plus 8.1 %. The single payment row below covers it exactly, so this
         // invoice counts as completely paid.
         var paid = new Rechnung(session) { Nr = 7001, Firma = firma, Kunde = kunde, MwstCode = exklusiv, FibuBelegDatum = new DateTime(2026, 12, 1), TotalNetto = 1000m, TotalBrutto = 1081m, RechnungStatus = RechnungStatus.BearbeitungAbgeschlossen, Waehrung = chf, Zahlungskondition = netto30, Zahlstelle = office };
         // Same setup and status as the paid invoice, with gross 540.50 = 500 + 8.1 %, but it has
         // no payment row. It is the case that the completely-paid option has to leave out.
         var open = new Rechnung(session) { Nr = 7002, Firma = firma, Kunde = kunde, MwstCode = exklusiv, FibuBelegDatum = new DateTime(2026, 12, 2), TotalNetto = 500m, TotalBrutto = 540.50m, RechnungStatus = RechnungStatus.BearbeitungAbgeschlossen, Waehrung = chf, Zahlungskondition = netto30, Zahlstelle = office };
         var rows = new BusinessEntity[]
         {
            exklusiv, satz, firma, kunde, bank, chf, netto30, office, paid, open,
            new Rechnungposition(session) { Rechnung = paid, Reihenfolge = 1, ErtragsKonto = "3200", MwstCode = exklusiv, MwstSatz = satz, Total = 1000m },
            new Rechnungposition(session) { Rechnung = open, Reihenfolge = 1, ErtragsKonto = "3200", MwstCode = exklusiv, MwstSatz = satz, Total = 500m },
            new ZahlungsPosition(session) { Rechnung = paid, Betrag = 1081m, Datum = new DateTime(2026, 12, 10), Zahlungsart = bank },
         };
         // Only the fields the journal reads are set, so the entities' input rules are not checked here.
         foreach (var row in rows) row.SuppressValidation();
         session.Save(rows);

         // The finder is given its repositories directly and the test's session, so it queries the
         // objects that were just saved.
         var find = new FindJournableItems(new InvoiceRepository(), new PaymentItemRepository()) { Session = session };
         // The journal date lies after both invoices and the payment. With the completely-paid
         // option only 7001 (1081 paid of 1081) is expected, not 7002 (nothing paid of 540.50).
         var found = find.Find(new FindJournalItemsRequest
         {
            JournalDate = new DateTime(2026, 12, 31),
            Companies = new[] { firma },
            Options = FindJournalItemsOption.TakeOnlyCompletelyPayedInvoices,
         });

         Assert.Equal(new long[] { 7001 }, found.JournableInvoices.Select(x => x.Nr));
         Assert.Equal(new[] { 1081m }, found.JournablePayments.Select(x => x.Betrag));
         // The test expects no non-journable items to be reported, although 7002 is left out, so
         // under this option an unpaid invoice is not counted as one.
         Assert.False(found.HasNonJournableItems);

         // Only what the finder returned is handed on, so the journal gets exactly one invoice and
         // one payment.
         var created = new CreateJournal(new InvoiceJournalRepository()) { Session = session }.Create(new CreateJournalRequest
         {
            DueDate = new DateTime(2026, 12, 31),
            Invoices = found.JournableInvoices,
            Payments = found.JournablePayments,
         });

         // A second session reads from the store, so the checks see what Create wrote to the
         // database rather than the objects held in the first session.
         using (var check = store.CreateSession())
         {
            var journal = check.GetObjectByKey<RechnungsJournal>(created.Journal.Id);
            Assert.Equal(new DateTime(2026, 12, 31), journal.Journaldatum);
            var invoice = Assert.Single(journal.Rechnungen);
            Assert.Equal(7001, invoice.Nr);
            var line = Assert.Single(journal.RechnungsJournalpositionen);
            // The revenue line books the position's net 1000 on its revenue account 3200, not the
            // gross 1081.
            Assert.Equal("3200", line.Konto);
            Assert.Equal(1000m, line.Betrag);
            var paymentLine = Assert.Single(journal.ZahlungsJournalpositionen);
            // The payment line takes account 1020 from the payment's Zahlungsart and books the
            // full 1081 paid.
            Assert.Equal("1020", paymentLine.Konto);
            Assert.Equal(1081m, paymentLine.Betrag);
            // The open invoice is reloaded and must still have no journal.
            Assert.Null(check.GetObjectByKey<Rechnung>(open.Id).RechnungsJournal);
         }
      }

      [Fact]
      public void DocumentDiscountIsSplitOverTheCostCentres()
      {
         var store = database.CreateDatabase();
         var session = store.CreateSession();
         var exklusiv = new MwstCode(session) { Id = MwstCodeExklusiv };
         var satz = new MwstSatz(session) { Satz = 8.1m, Rundung = 0.01m };
         // TotalNetto 990 is (1000 + 100) less 10 %, and TotalBrutto 1070.19 is 990 plus 8.1 %.
         var invoice = new Rechnung(session) { Nr = 7003, Firma = new Firma(session) { Nr = 1, Name = "Muster AG" }, Kunde = new Kunde(session) { Nr = 1001, Name = "Meier" }, MwstCode = exklusiv, TotalNetto = 990m, TotalBrutto = 1070.19m };
         var rows = new BusinessEntity[]
         {
            exklusiv, satz, invoice.Firma, invoice.Kunde, invoice,
            new Rechnungposition(session) { Rechnung = invoice, Reihenfolge = 1, ErtragsKonto = "3200", Kostenstelle = "A", MwstCode = exklusiv, MwstSatz = satz, Menge = 1m, Preis = 1000m, DokumentenRabattAktiv = true },
            new Rechnungposition(session) { Rechnung = invoice, Reihenfolge = 2, ErtragsKonto = "3200", Kostenstelle = "B", MwstCode = exklusiv, MwstSatz = satz, Menge = 1m, Preis = 100m, DokumentenRabattAktiv = true },
            new RechnungRabattposition(session) { Rechnung = invoice, Stufe = 1, Rabatt = 10m, RabattType = RabattType.Prozent, Name = "Rabatt" },
         };
         foreach (var row in rows) row.SuppressValidation();
         session.Save(rows);

         // No payments are passed, and CreateJournalTemporary is set. The test checks the returned
         // journal object only and never reloads it.
         var created = new CreateJournal(new InvoiceJournalRepository()) { Session = session }.Create(new CreateJournalRequest
         {
            DueDate = new DateTime(2026, 12, 31),
            Invoices = { invoice },
            CreateJournalTemporary = true,
         });

         // 10 % off both lines: each cost centre books its own discounted amount.
         Assert.Equal(new[] { 900m, 90m }, created.Journal.RechnungsJournalpositionen.OrderBy(x => x.Kostenstelle).Select(x => x.Betrag));
      }
   }
}
