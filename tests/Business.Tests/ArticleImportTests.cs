/*
 * Checks the article import against a new client database for each test. Saving through
 * IArticleDataInterface must store only the articles still marked Import, and the import plug-in
 * must read an article sheet that has only numeric and inline-string cells. Each test registers
 * its repositories in the static IoC container before resolving and saves the master rows it needs
 * with validation suppressed. Results are read back in a second session from the same store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Data.MasterDataMgmt;
using Lorsanix.Data.ProductMgmt;
using Lorsanix.DataInterface.Contracts;
using Lorsanix.DataInterface.Contracts.ProductMgmt;
using Lorsanix.DataInterface.Contracts.ProductMgmt.DTO;
using Lorsanix.DataInterface.Excel;
using Lorsanix.DataInterface.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.Xpo;
using Xunit;

namespace Business.Tests
{
   /// <summary>The article import: the import plug-in reads the Excel template's sheets "Artikel" and "Kategorien"; the import view hands the read articles, with the rows the user left marked, to the article data interface.</summary>
   public class ArticleImportTests : IClassFixture<ClientDatabaseFixture>
   {
      /// <summary>
      /// Shared by all tests of the class; each test still calls CreateDatabase, which makes a
      /// database under a new name, so tests do not share rows.
      /// </summary>
      readonly ClientDatabaseFixture database;

      public ArticleImportTests(ClientDatabaseFixture database) => this.database = database;

      /// <summary>The progress view the save reports to; it keeps the errors it is told of.</summary>
      class ProgressView : IProgressViewService
      {
         /// <summary>
         /// Collects every reported error so a test can assert there were none; the other members
         /// do nothing.
         /// </summary>
         public readonly List<Exception> Errors = new List<Exception>();
         public void ShowProgressView(string title, CancellationTokenSource cancellationTokenSource, bool allowCancel = true, object parentForm = null) { }
         public void NotifyFinished() { }
         public void NotifyCanceled() { }
         public void NotifyFinishedWithErrors(IEnumerable<Exception> errors) => Errors.AddRange(errors);
         public void NotifyFinishedWithError(Exception ex) => Errors.Add(ex);
         public void NotifyFinishedWithError(string message) => Errors.Add(new Exception(message));
         public void UpdateProgress(ProgressStepInfo progressStepInfo) { }
         /// <summary>
         /// Returns a new step built from the arguments; nothing is kept.
         /// </summary>
         public ProgressStepInfo UpdateProgress(string message, ProgressStepStatus status = ProgressStepStatus.None) => new ProgressStepInfo { Message = message, Status = status };
      }

      [Fact]
      public void ArticleLeftUnmarkedIsSkippedWithoutAnErrorWhileTheMarkedOneIsSaved()
      {
         var store = database.CreateDatabase();
         // As UnityLoader registers them.
         IoC.RegisterType<IArticleRepository, ArticleRepository>();
         IoC.RegisterType<IProductCategoryRepository, ProductCategoryRepository>();
         IoC.RegisterType<IArticleDataInterface, ArticleDataInterface>();

         var session = store.CreateSession();
         var category = new Kategorie(session) { Nr = 1, Name = "Getränke" };
         var unit = new Einheit(session) { Kurzbezeichnung1 = "Stk" };
         // The tax group and product type take their fixed ids from the entity classes rather than
         // a generated key.
         var taxGroup = new MwstGruppe(session) { Id = MwstGruppe.NormalMwstGruppeId, Bezeichnung1 = "Normal" };
         var master = new BusinessEntity[] { category, unit, taxGroup, new Produkttyp(session) { Id = Produkttyp.ProductTypeArticleId } };
         foreach (var row in master) row.SuppressValidation();
         session.Save(master);

         // As the Excel import hands them over: every row new and marked; the user then unmarks "Tee".
         var lookup = new EntityToDTO<Kategorie, ProductCategoryDTO>(x => x.Name, x => x.Bezeichnung) { EntityValue = category };
         // Each article is new, marked for import and points at the same category lookup, unit and
         // tax group.
         ArticleDTO Article(string name) => new ArticleDTO { Kurzbezeichnung = name, Drucktext = name, KategorieBO = lookup, EinheitBO = unit, MwstGruppeBO = taxGroup, IsNew = true, Import = true };
         var kaffee = Article("Kaffee");
         var tee = Article("Tee");
         tee.Import = false;
         // No categories are saved; CategoryLookup only holds the lookup the articles point to.
         var products = new ProductMgmtDTO { Articles = new[] { kaffee, tee }, Categories = new ProductCategoryDTO[0], CategoryLookup = new[] { lookup } };

         var progressView = new ProgressView();
         // Saves on the session that holds the master rows.
         IoC.Resolve<IArticleDataInterface>().Save(products, session, progressView);

         // The unmarked row must be skipped without an error and keep Import false, and a fresh
         // session must find only the marked article.
         Assert.Empty(progressView.Errors);
         Assert.False(tee.Import);
         using (var check = store.CreateSession())
         {
            Assert.Equal(new[] { "Kaffee" }, new XPCollection<Artikel>(check).Select(x => x.Kurzbezeichnung1));
         }
      }

      [Fact]
      public void ArticleSheetWithOnlyNumbersAndInlineStringsIsRead()
      {
         var store = database.CreateDatabase();
         // As UnityLoader registers them.
         IoC.RegisterType<IArticleRepository, ArticleRepository>();
         IoC.RegisterType<IProductCategoryRepository, ProductCategoryRepository>();
         IoC.RegisterType<IUnitRepository, UnitRepository>();
         IoC.RegisterType<ITaxGroupRepository, TaxGroupRepository>();
         var session = store.CreateSession();
         var unit = new Einheit(session) { Kurzbezeichnung1 = "Stk" };
         unit.SuppressValidation();
         session.Save(unit);

         var file = Path.Combine(Path.GetTempPath(), "artikel-" + Guid.NewGuid().ToString("N") + ".xlsx");
         // With inline strings WriteSheets writes no shared-string part: B4 gets its text inline,
         // J4 the numeric 4.5, and the second sheet stays empty.
         CustomerImportTests.WriteSheets(file, true, new[] { "Artikel", "Kategorien" }, ("B", 4, "Kaffee"), ("J", 4, "4.5"));
         // The import plug-in, found as the article import view finds it (by MEF), with the file chosen.
         var import = new CompositionContainer(new AssemblyCatalog(typeof(ProductMgmtExcelImport).Assembly))
            .GetExportedValues<IArticleInterfaceImport>().Single(x => x.Name == "Artikel Import (Lorsanix Excel Vorlage)");
         ((DefaultExcelImportControl)import.View).ExcelFile = file;
         try
         {
            // Validation must pass before the import; its message is shown if it fails.
            Assert.True(import.Validate(out var message), message);
            // Row 4 must give exactly one article, with column J read as the decimal selling price
            // 4.5.
            var article = Assert.Single(import.Import(session, new ProgressView(), CancellationToken.None).Articles);
            Assert.Equal(new object[] { "Kaffee", 4.5m }, new object[] { article.Kurzbezeichnung, article.Verkaufspreis });
         }
         finally
         {
            // Removes the temporary workbook even if an assertion failed.
            File.Delete(file);
         }
      }
   }
}
