/*
 * Runs the customer Excel import from start to finish against a fresh client database. The test
 * registers the repositories and the session manager in IoC, seeds the master rows and writes a
 * one-sheet workbook with WriteCustomerSheet. It then finds the Excel plug-in through MEF, which
 * validates the file and reads it into customers; the customer data interface saves them in the
 * test's session. A second session reads them back, so the asserts see only what reached the
 * database, and a finally block deletes the temporary workbook whether or not the import succeeds.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.Xpo;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.CustomerMgmt;
using Lorsanix.Data.MasterDataMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.CustomerMgmt;
using Lorsanix.DataInterface.Excel;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.Xpo;
using Xunit;

namespace Business.Tests
{
   /// <summary>The customer import: the Excel template's sheet "Kunden" is read by the import plug-in and saved as customers.</summary>
   public class CustomerImportTests : IClassFixture<ClientDatabaseFixture>
   {
      /// <summary>
      /// Shared by all tests of the class through IClassFixture; each test asks it for its own
      /// database with CreateDatabase.
      /// </summary>
      readonly ClientDatabaseFixture database;

      public CustomerImportTests(ClientDatabaseFixture database) => this.database = database;

      /// <summary>The template's layout: three title rows, data from row 4, columns as the import maps them.</summary>
      static void WriteCustomerSheet(string file, params (string Column, int Row, string Value)[] cells)
      {
         // Disposing the document at the end of the using block writes the package to disk, so the
         // file is complete only after this method returns.
         using (var document = SpreadsheetDocument.Create(file, SpreadsheetDocumentType.Workbook))
         {
            var workbook = document.AddWorkbookPart();
            workbook.Workbook = new Workbook();
            var strings = workbook.AddNewPart<SharedStringTablePart>();
            strings.SharedStringTable = new SharedStringTable();
            var sheetPart = workbook.AddNewPart<WorksheetPart>();
            var data = new SheetData();
            sheetPart.Worksheet = new Worksheet(data);
            // The one sheet is named Kunden; its Id links it to the worksheet part added above.
            workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(sheetPart), SheetId = 1, Name = "Kunden" }));
            // Cells are grouped by row and the rows are emitted in ascending RowIndex. Within a
            // row, cells keep their argument order, so callers list them left to right, e.g. B, F,
            // H, I, J.
            foreach (var rowCells in cells.GroupBy(c => c.Row).OrderBy(g => g.Key))
            {
               var row = new Row { RowIndex = (uint)rowCells.Key };
               foreach (var c in rowCells)
               {
                  var cell = new Cell { CellReference = c.Column + c.Row };
                  // Whole numbers are stored inline as numeric cells, and everything else becomes
                  // a shared string: "8001" stays a number, while "Zürich" is appended to the
                  // string table.
                  if (long.TryParse(c.Value, out _))
                  {
                     cell.CellValue = new CellValue(c.Value);
                  }
                  else
                  {
                     strings.SharedStringTable.AppendChild(new SharedStringItem(new Text(c.Value)));
                     // The cell holds the index of the string just appended: the first text gets
                     // 0, the next 1, and so on.
                     cell.CellValue = new CellValue((strings.SharedStringTable.ChildElements.Count - 1).ToString());
                     cell.DataType = CellValues.SharedString;
                  }
                  row.AppendChild(cell);
               }
               data.AppendChild(row);
            }
         }
      }

      [Fact]
      public void CustomerSheetImportsIntoCustomersWithTheirContacts()
      {
         var store = database.CreateDatabase();
         // As UnityLoader registers them; repositories made without a session take one from the client session store.
         IoC.RegisterType<ICustomerRepository, CustomerRepository>();
         IoC.RegisterType<ICountryRepository, CountryRepository>();
         IoC.RegisterType<ISalutationRepository, SalutationRepository>();
         IoC.RegisterType<ITaxCodeRepository, TaxCodeRepository>();
         IoC.RegisterType<IPaymentConditionRepository, PaymentConditionRepository>();
         IoC.RegisterType<ILanguageRepository, LanguageRepository>();
         IoC.RegisterType<IReminderProcedureRepository, ReminderProcedureRepository>();
         IoC.RegisterType<ILookupTableRepository, LookupTableRepository>();
         IoC.RegisterType<ICustomerDataInterface, CustomerDataInterface>();
         IoC.RegisterType<IClientSessionStore, ClientSessionStore>();
         // The client session store is pointed at this test's database, and the manager is
         // registered as an instance, so code resolving SessionManager gets this one.
         var sessionManager = new SessionManager();
         sessionManager.InitializeClientSessionStore(store.ConnectionString);
         IoC.RegisterInstance(sessionManager);

         var session = store.CreateSession();
         // Master rows that the imported customers refer to; the asserted country codes CH and DE
         // come from these two Land rows.
         var master = new BusinessEntity[]
         {
            new Land(session) { Nr = 1, IsoCode = "CH", Bezeichnung = "Schweiz" },
            new Land(session) { Nr = 2, IsoCode = "DE", Bezeichnung = "Deutschland" },
            new Sprache(session) { Nr = 1, Bezeichnung = "Deutsch" },
            new MwstCode(session) { Id = MwstCode.TaxCodeExclusiveId },
            new Zahlungskondition(session) { Nr = 1, Bezeichnung = "30 Tage netto", Frist = 30 },
            new Mahnverfahren(session) { Id = Mahnverfahren.DefaultReminderProcedureId, Name = "Standard" },
         };
         // Only a few fields are set on each row, so validation is suppressed before saving.
         foreach (var row in master) row.SuppressValidation();
         session.Save(master);

         // A unique name under the temp folder keeps repeated or parallel runs from sharing a
         // workbook.
         var file = Path.Combine(Path.GetTempPath(), "kunden-" + Guid.NewGuid().ToString("N") + ".xlsx");
         // Row 4 is a customer without a number, row 5 holds only the contact columns AU and AV,
         // and row 6 is a customer numbered 500. The asserts show three things: row 5 becomes the
         // contact of the customer above it, the missing number becomes 1, and the lowercase ch
         // still resolves to CH.
         WriteCustomerSheet(file,
            ("B", 4, "Muster AG"), ("F", 4, "Bahnhofstrasse 1"), ("H", 4, "8001"), ("I", 4, "Zürich"), ("J", 4, "ch"),
            ("AU", 5, "Meier"), ("AV", 5, "Anna"),
            ("A", 6, "500"), ("B", 6, "Beispiel GmbH"), ("I", 6, "Berlin"), ("J", 6, "DE"));

         // The customer import view finds its plug-ins by MEF.
         var import = new CompositionContainer(new AssemblyCatalog(typeof(CustomerExcelImport).Assembly))
            .GetExportedValues<ICustomerInterfaceImport>().Single(x => x.Name == "Kunden Import (Lorsanix Excel Vorlage)");
         ((DefaultExcelImportControl)import.View).ExcelFile = file;
         // The progress view is shown before the import and is passed to both Import and Save; its
         // cancellation source is never cancelled.
         var progressView = new WinFormsProgressViewService();
         progressView.ShowProgressView("Kunden Import", new CancellationTokenSource());
         try
         {
            // Validate must pass first, and its message becomes the assert text when it does not.
            Assert.True(import.Validate(out var message), message);
            // Import only returns the customers; the Save call that follows stores them in the
            // same session as the master rows.
            var customers = import.Import(session, progressView, CancellationToken.None);
            IoC.Resolve<ICustomerDataInterface>().Save(customers, session, progressView);
         }
         finally
         {
            // Runs even when the import throws or an assert fails.
            File.Delete(file);
         }

         using (var check = store.CreateSession())
         {
            // A fresh session reads rows from the database rather than objects cached in the
            // import session; ordering by Nr puts number 1 before 500.
            var saved = new XPCollection<Kunde>(check).OrderBy(x => x.Nr).ToList();
            Assert.Equal(new[] { "Muster AG", "Beispiel GmbH" }, saved.Select(x => x.Name));
            Assert.Equal(new long[] { 1, 500 }, saved.Select(x => x.Nr));
            Assert.Equal(new[] { "CH", "DE" }, saved.Select(x => x.Land.IsoCode));
            Assert.Equal("Zürich", saved[0].Ort);
            var contact = Assert.Single(saved[0].Kontaktpersonen);
            Assert.Equal("Meier", contact.Name);
            Assert.Equal("Anna", contact.Vorname);
            // The second customer has no contact row beneath it, so none is created.
            Assert.Empty(saved[1].Kontaktpersonen);
         }
      }
   }
}
