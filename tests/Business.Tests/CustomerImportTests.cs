/*
 * Writes small workbooks to temporary files with the Open XML SDK and runs the customer import
 * plug-in over them against a new client database per test. WriteSheets lays the cells out as
 * numbers, shared strings or inline strings, and the article tests use it too.
 * RegisterImportServices fills the static IoC container and a SessionManager on the test's store,
 * and CustomerImport finds the plug-in through MEF and points its view at the file. The tests
 * check a full read and save with a contact row, a sheet without a shared-string part, and a
 * fraction read under a culture whose decimal separator is a comma.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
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
      readonly ClientDatabaseFixture database;

      public CustomerImportTests(ClientDatabaseFixture database) => this.database = database;

      /// <summary>
      /// The template's layout: three title rows, data from row 4, columns as the import maps them. Numbers are stored as
      /// Excel stores them, "12.5" with a dot; texts go to the shared-string table, or with inlineStrings into their
      /// cells, and the workbook then has no shared-string part. The cells go into the sheet "Kunden", or into the first of
      /// the sheets named; the others stay empty.
      /// </summary>
      static void WriteCustomerSheet(string file, bool inlineStrings, params (string Column, int Row, string Value)[] cells) =>
         WriteSheets(file, inlineStrings, new[] { "Kunden" }, cells);

      /// <summary>
      /// Rows are grouped by number and written in ascending order, as the sheet format expects,
      /// and cells within a row keep the order they were passed in. For example ("B", 4, "Kaffee")
      /// and ("J", 4, "4.5") become one row 4 with a text cell B4 and a numeric cell J4.
      /// </summary>
      internal static void WriteSheets(string file, bool inlineStrings, string[] sheetNames, params (string Column, int Row, string Value)[] cells)
      {
         using (var document = SpreadsheetDocument.Create(file, SpreadsheetDocumentType.Workbook))
         {
            var workbook = document.AddWorkbookPart();
            workbook.Workbook = new Workbook();
            // Only the shared-string mode creates the part; in inline mode strings stays null and
            // is never reached, since the shared branch below runs only when inlineStrings is
            // false.
            var strings = inlineStrings ? null : workbook.AddNewPart<SharedStringTablePart>();
            if (strings != null) strings.SharedStringTable = new SharedStringTable();
            var sheetPart = workbook.AddNewPart<WorksheetPart>();
            var data = new SheetData();
            sheetPart.Worksheet = new Worksheet(data);
            workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(sheetPart), SheetId = 1, Name = sheetNames[0] }));
            foreach (var rowCells in cells.GroupBy(c => c.Row).OrderBy(g => g.Key))
            {
               var row = new Row { RowIndex = (uint)rowCells.Key };
               foreach (var c in rowCells)
               {
                  var cell = new Cell { CellReference = c.Column + c.Row };
                  // Any value that parses as an invariant decimal becomes a numeric cell with its
                  // text unchanged, so a postal code such as "8001" is also stored as a number.
                  if (decimal.TryParse(c.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out _))
                  {
                     cell.CellValue = new CellValue(c.Value);
                  }
                  else if (inlineStrings)
                  {
                     cell.InlineString = new InlineString(new Text(c.Value));
                     cell.DataType = CellValues.InlineString;
                  }
                  else
                  {
                     strings.SharedStringTable.AppendChild(new SharedStringItem(new Text(c.Value)));
                     // The index is the item's position: the first text gets 0, the second 1;
                     // equal texts are not merged but get separate items.
                     cell.CellValue = new CellValue((strings.SharedStringTable.ChildElements.Count - 1).ToString());
                     cell.DataType = CellValues.SharedString;
                  }
                  row.AppendChild(cell);
               }
               data.AppendChild(row);
            }
            // Each further sheet is empty and numbered one past the sheets so far, so a second
            // name gets SheetId 2.
            foreach (var name in sheetNames.Skip(1))
            {
               var emptyPart = workbook.AddNewPart<WorksheetPart>();
               emptyPart.Worksheet = new Worksheet(new SheetData());
               workbook.Workbook.Sheets.AppendChild(new Sheet { Id = workbook.GetIdOfPart(emptyPart), SheetId = (uint)workbook.Workbook.Sheets.Count() + 1, Name = name });
            }
         }
      }

      /// <summary>The services the import and the save resolve, on the client session store of the given database.</summary>
      static void RegisterImportServices(ClientSessionStore store)
      {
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
         var sessionManager = new SessionManager();
         // Initialized on the same connection string as the test's store, so code that resolves
         // the manager works on the test's database.
         sessionManager.InitializeClientSessionStore(store.ConnectionString);
         IoC.RegisterInstance(sessionManager);
      }

      /// <summary>The import plug-in, found as the customer import view finds it (by MEF), with the file chosen.</summary>
      static ICustomerInterfaceImport CustomerImport(string file)
      {
         // A new container over the plug-in's assembly; Single fails unless exactly one export has
         // that name.
         var import = new CompositionContainer(new AssemblyCatalog(typeof(CustomerExcelImport).Assembly))
            .GetExportedValues<ICustomerInterfaceImport>().Single(x => x.Name == "Kunden Import (Lorsanix Excel Vorlage)");
         ((DefaultExcelImportControl)import.View).ExcelFile = file;
         return import;
      }

      [Fact]
      public void CustomerSheetImportsIntoCustomersWithTheirContacts()
      {
         var store = database.CreateDatabase();
         RegisterImportServices(store);

         var session = store.CreateSession();
         // Master rows the read and save refer to: two countries, a language, the exclusive tax
         // code, a payment condition and the default reminder procedure.
         var master = new BusinessEntity[]
         {
            new Land(session) { Nr = 1, IsoCode = "CH", Bezeichnung = "Schweiz" },
            new Land(session) { Nr = 2, IsoCode = "DE", Bezeichnung = "Deutschland" },
            new Sprache(session) { Nr = 1, Bezeichnung = "Deutsch" },
            new MwstCode(session) { Id = MwstCode.TaxCodeExclusiveId },
            new Zahlungskondition(session) { Nr = 1, Bezeichnung = "30 Tage netto", Frist = 30 },
            new Mahnverfahren(session) { Id = Mahnverfahren.DefaultReminderProcedureId, Name = "Standard" },
         };
         foreach (var row in master) row.SuppressValidation();
         session.Save(master);

         var file = Path.Combine(Path.GetTempPath(), "kunden-" + Guid.NewGuid().ToString("N") + ".xlsx");
         // Row 4 is a customer without a number and with a lowercase country code; row 5 fills
         // only AU and AV, the contact columns, and is expected to become a contact of the
         // customer above; row 6 is a customer with the number 500.
         WriteCustomerSheet(file, false,
            ("B", 4, "Muster AG"), ("F", 4, "Bahnhofstrasse 1"), ("H", 4, "8001"), ("I", 4, "Zürich"), ("J", 4, "ch"),
            ("AU", 5, "Meier"), ("AV", 5, "Anna"),
            ("A", 6, "500"), ("B", 6, "Beispiel GmbH"), ("I", 6, "Berlin"), ("J", 6, "DE"));

         var import = CustomerImport(file);
         var progressView = new WinFormsProgressViewService();
         // The progress view is opened before it is handed to the import and the save.
         progressView.ShowProgressView("Kunden Import", new CancellationTokenSource());
         try
         {
            Assert.True(import.Validate(out var message), message);
            // Read, then save, both on the session that holds the master rows.
            var customers = import.Import(session, progressView, CancellationToken.None);
            IoC.Resolve<ICustomerDataInterface>().Save(customers, session, progressView);
         }
         finally
         {
            File.Delete(file);
         }

         using (var check = store.CreateSession())
         {
            // Ordered by number: the customer from row 4, which had none, is expected to get 1,
            // ahead of 500.
            var saved = new XPCollection<Kunde>(check).OrderBy(x => x.Nr).ToList();
            Assert.Equal(new[] { "Muster AG", "Beispiel GmbH" }, saved.Select(x => x.Name));
            Assert.Equal(new long[] { 1, 500 }, saved.Select(x => x.Nr));
            // The lowercase "ch" must still resolve to the country with code CH.
            Assert.Equal(new[] { "CH", "DE" }, saved.Select(x => x.Land.IsoCode));
            Assert.Equal("Zürich", saved[0].Ort);
            // The contact row belongs to the first customer only.
            var contact = Assert.Single(saved[0].Kontaktpersonen);
            Assert.Equal("Meier", contact.Name);
            Assert.Equal("Anna", contact.Vorname);
            Assert.Empty(saved[1].Kontaktpersonen);
         }
      }

      [Fact]
      public void CustomerSheetWithOnlyNumbersAndInlineStringsIsRead()
      {
         var store = database.CreateDatabase();
         RegisterImportServices(store);
         var file = Path.Combine(Path.GetTempPath(), "kunden-" + Guid.NewGuid().ToString("N") + ".xlsx");
         // Inline strings only; A4 "700" and H4 "3011" become numeric cells, yet the postal code
         // must still come back as the text "3011" and the number as 700L.
         WriteCustomerSheet(file, true, ("A", 4, "700"), ("B", 4, "Inline AG"), ("H", 4, "3011"), ("I", 4, "Bern"));
         var import = CustomerImport(file);
         var progressView = new WinFormsProgressViewService();
         progressView.ShowProgressView("Kunden Import", new CancellationTokenSource());
         try
         {
            var customer = Assert.Single(import.Import(store.CreateSession(), progressView, CancellationToken.None).Customers);
            Assert.Equal(new object[] { 700L, "Inline AG", "3011", "Bern" }, new object[] { customer.Nr, customer.Name, customer.Plz, customer.Ort });
         }
         finally
         {
            File.Delete(file);
         }
      }

      [Fact]
      public void CustomerDiscountWithAFractionIsReadUnderAGermanCulture()
      {
         var store = database.CreateDatabase();
         RegisterImportServices(store);
         var file = Path.Combine(Path.GetTempPath(), "kunden-" + Guid.NewGuid().ToString("N") + ".xlsx");
         // X4 holds "12.5" with a dot, as the workbook stores numbers in every culture.
         WriteCustomerSheet(file, false, ("B", 4, "Rabatt AG"), ("X", 4, "12.5"));
         var import = CustomerImport(file);
         var progressView = new WinFormsProgressViewService();
         progressView.ShowProgressView("Kunden Import", new CancellationTokenSource());
         var culture = Thread.CurrentThread.CurrentCulture;
         // Under de-DE the dot is the group separator, so reading the cell with the current
         // culture would not give 12.5; the import must read it as 12.5m.
         Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
         try
         {
            var customer = Assert.Single(import.Import(store.CreateSession(), progressView, CancellationToken.None).Customers);
            Assert.Equal(12.5m, customer.Rabatt);
         }
         finally
         {
            // Restores the thread's culture so later tests run under the one they started with.
            Thread.CurrentThread.CurrentCulture = culture;
            File.Delete(file);
         }
      }
   }
}
