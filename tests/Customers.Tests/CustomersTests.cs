using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Lorsanix.Business.Contracts.CustomerMgmt;
using Lorsanix.Business.CustomerMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.CustomerMgmt;
using Lorsanix.DataInterface.Excel;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms.Components;
using TelviTo.WinForms.ProductMgmt.EditViews;
using TelviTo.WinForms.CustomerMgmt.EditViews;
using TelviTo.WinForms.CustomerMgmt.Views;
using Xunit;
using Control = System.Windows.Forms.Control;

namespace Customers.Tests
{
    /// <summary>
    /// The jobs of the customer and product parts through the program's code: the dialogs and
    /// views as a user works them where they run on their own, else the business and data code
    /// the views call; then what the repositories store is read back.
    /// </summary>
    public class CustomersTests : IClassFixture<ProgramDatabases>
    {
        public CustomersTests(ProgramDatabases databases)
        {
            // What the program's start registers besides the repositories (022 UnityLoader).
            IoC.RegisterType<IAddressFormatter, Lorsanix.Data.MasterDataMgmt.AddressFormatter>();
            IoC.RegisterType<ICustomerClassificationBusiness, CustomerClassificationBusiness>();
            IoC.RegisterType<ICustomerDataInterface, CustomerDataInterface>();
            IoC.RegisterType<IProgressViewService, WinFormsProgressViewService>();
        }

        [Fact(Skip = "The import view composes its plug-ins from the program folder, where MEF loads Lorsanix.Framework, whose printer service needs WPF's System.Printing, which Mono lacks; the import itself is tested in Business.Tests")]
        public void CustomersAreImportedFromAnExcelSheetInTheImportView()
        {
            var file = Path.Combine(Path.GetTempPath(), "kunden-" + Guid.NewGuid().ToString("N") + ".xlsx");
            WriteCustomerSheet(file, ("B", 4, "Import AG"), ("F", 4, "Seestrasse 5"), ("H", 4, "6003"), ("I", 4, "Luzern"), ("J", 4, "CH"));
            // The contact functions list (lookup table 5) that the view fills its editors from.
            var lookupTables = IoC.Resolve<ILookupTableRepository>();
            if (lookupTables.Find(LookupTable.Fields.Nr == 5) == null)
            {
                var functions = lookupTables.Create();
                functions.Nr = 5;
                functions.Bezeichnung = functions.DisplayName = "Funktionen";
                functions.DisplayPattern = "[Nr] - [Bezeichnung1]";
                lookupTables.Save(functions);
            }
            // The view finds its import plug-ins in the program's folder (the test's), as the program does.
            try
            {
                using (var view = new CustomerImportView())
                {
                    view.Show();
                    var excelImport = Field<List<ICustomerInterfaceImport>>(view, "customerImportInterfaceList")
                        .Single(x => x.Name == "Kunden Import (Lorsanix Excel Vorlage)");
                    view.CustomerInterfaceImport = excelImport;
                    ((DefaultExcelImportControl)excelImport.View).ExcelFile = file;

                    Click(view, "barButtonItemStartImport");
                    WaitUntil(() => view.IsDirty);
                    Click(view, "barButtonItemSave");
                    WaitUntil(() => !view.IsDirty);
                }
            }
            finally
            {
                File.Delete(file);
            }

            var customer = IoC.Resolve<ICustomerRepository>().Find(Kunde.Fields.Name == "Import AG");
            Assert.Equal("Luzern", customer.Ort);
            Assert.Equal("CH", customer.Land.IsoCode);
        }

        [Fact]
        public async Task CustomersAreAddedMovedAndRemovedInAClassification()
        {
            // The calls the classification view makes for its add, drag and remove commands.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customers = IoC.Resolve<ICustomerRepository>(session);
            var first = NewCustomer(customers, "Klassiert A");
            var second = NewCustomer(customers, "Klassiert B");
            var elements = IoC.Resolve<ICustomerClassificationElementRepository>(session);
            var classification = IoC.Resolve<ICustomerClassificationRepository>(session).Create();
            classification.Nr = 7;
            classification.Bezeichnung = "Region";
            IoC.Resolve<ICustomerClassificationRepository>(session).Save(classification);
            var north = NewElement(elements, classification, 1, "Nord");
            var south = NewElement(elements, classification, 2, "Süd");
            var business = IoC.Resolve<ICustomerClassificationBusiness>(session);
            var ids = new[] { first.Id, second.Id };

            business.AddCustomersToClassificationElement(ids, north);
            Assert.Equal(new[] { "Nord", "Nord" }, LinkedElements(ids));

            await business.MoveCustomersToClassificationElementAsync(new[] { second.Id }, south);
            Assert.Equal(new[] { "Nord", "Süd" }, LinkedElements(ids));

            business.RemoveCustomersFromClassificationElement(new[] { first.Id }, north);
            Assert.Equal(new[] { "Süd" }, LinkedElements(ids));
        }

        [Fact]
        public void AContactIsStoredFromTheContactDialog()
        {
            var customer = NewCustomer(IoC.Resolve<ICustomerRepository>(), "Kontakt AG");
            using (var dialog = new ContactEditView(customer, null))
            {
                dialog.Show();
                Type(dialog, "editName", "Keller");
                Type(dialog, "editVorname", "Urs");
                Type(dialog, "editEmail", "urs.keller@example.ch");
                Field<SimpleButton>(dialog, "buttonOk").PerformClick();
                Application.DoEvents();
            }

            var contact = IoC.Resolve<IContactRepository>().Find(Kontaktperson.Fields.LinkedAddress.Id == customer.Id);
            Assert.Equal("Urs", contact.Vorname);
            Assert.Equal("urs.keller@example.ch", contact.Email);
        }

        [Fact]
        public void AContactWithoutNameIsRefusedWithTheValidationMessage()
        {
            var customer = NewCustomer(IoC.Resolve<ICustomerRepository>(), "Ohne Name AG");
            string shown = null;
            using (var dialog = new ContactEditView(customer, null))
            {
                dialog.Show();
                Type(dialog, "editVorname", "Urs");
                // The error dialog is answered as a user does, after reading it.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != dialog && f.Visible && f.Modal);
                        if (box == null) return;
                        shown = string.Join("\n", Texts(box));
                        box.Close();
                    };
                    timer.Start();
                    Field<SimpleButton>(dialog, "buttonOk").PerformClick();
                }
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }

            // The entity's validation message for its mandatory name.
            Assert.Contains("Kontaktperson - Name: Der Text muss zwischen 1 und 50 Zeichen lang sein.", shown);
            Assert.Null(IoC.Resolve<IContactRepository>().Find(Kontaktperson.Fields.LinkedAddress.Id == customer.Id));
        }

        [Fact]
        public void AnArticleIsStoredWithPurchaseAndSalesPrices()
        {
            // A new article with a price in each of the article view's two price lists.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var articles = IoC.Resolve<IArticleRepository>(session);
            var article = articles.Create();
            article.Kurzbezeichnung1 = "Schraube M8";
            article.Drucktext1 = "Schraube M8";
            article.Einheit = IoC.Resolve<IUnitRepository>(session).GetEntities().First();
            article.MwstGruppe = IoC.Resolve<ITaxGroupRepository>(session).GetEntities().First();
            var manager = new XpoMasterDetailDataManager { Repository = articles };
            manager.CurrentObject = article;
            using (var form = new Form())
            {
                foreach (var (typeId, price) in new[] { (Produktansatzart.EinkaufId, 0.40M), (Produktansatzart.VerkaufId, 0.95M) })
                {
                    var prices = new ArticlePriceMasterView { MasterDataManager = manager, Produktansatzart = IoC.Resolve<IProductRateTypeRepository>(session).Get(typeId) };
                    form.Controls.Add(prices);
                    form.Show();
                    Application.DoEvents();
                    prices.SetDataSource(article.Ansaetze);
                    ((SimpleButton)prices.Controls.Find("buttonNewPrice", true).Single()).PerformClick();
                    var edit = (BaseEdit)prices.Controls.Find("textEditPriceExclusiveTax", true).Single();
                    edit.Focus();
                    edit.EditValue = price;
                    Application.DoEvents();
                }
                articles.Save(article);
            }

            var stored = IoC.Resolve<IArticleRepository>().Find(Artikel.Fields.Kurzbezeichnung1 == "Schraube M8");
            Assert.Equal(0.40M, stored.Ansaetze.Single(x => x.AnsatzArt.Id == Produktansatzart.EinkaufId).AnsatzExklusiv);
            Assert.Equal(0.95M, stored.Ansaetze.Single(x => x.AnsatzArt.Id == Produktansatzart.VerkaufId).AnsatzExklusiv);
        }

        static Kunde NewCustomer(ICustomerRepository repository, string name)
        {
            var customer = repository.Create();
            customer.Name = name;
            repository.Save(customer);
            return customer;
        }

        static KundenKlassierungsElement NewElement(ICustomerClassificationElementRepository repository, KundenKlassierung classification, decimal nr, string name)
        {
            var element = repository.Create();
            element.Nr = nr;
            element.Bezeichnung = name;
            element.Klassierung = classification;
            repository.Save(element);
            return element;
        }

        /// <summary>The element names the customers are linked to, read from a fresh session.</summary>
        static string[] LinkedElements(IEnumerable<Guid> customerIds)
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            return customerIds.SelectMany(id => session.GetObjectByKey<Kunde>(id).KlassierungsLinks.Select(x => x.KlassierungsElement.Bezeichnung))
                .OrderBy(x => x).ToArray();
        }

        /// <summary>The template's layout: three title rows, data from row 4 (see 009's Excel import).</summary>
        static void WriteCustomerSheet(string file, params (string Column, int Row, string Value)[] cells)
        {
            using (var document = SpreadsheetDocument.Create(file, SpreadsheetDocumentType.Workbook))
            {
                var workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                var sheetPart = workbook.AddNewPart<WorksheetPart>();
                var data = new SheetData();
                sheetPart.Worksheet = new Worksheet(data);
                workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(sheetPart), SheetId = 1, Name = "Kunden" }));
                foreach (var rowCells in cells.GroupBy(c => c.Row).OrderBy(g => g.Key))
                {
                    var row = new Row { RowIndex = (uint)rowCells.Key };
                    foreach (var c in rowCells)
                    {
                        row.AppendChild(new Cell { CellReference = c.Column + c.Row, DataType = CellValues.InlineString, InlineString = new InlineString(new Text(c.Value)) });
                    }
                    data.AppendChild(row);
                }
            }
        }

        static IEnumerable<string> Texts(Control control) =>
            new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts)).Where(t => !string.IsNullOrEmpty(t));

        static void WaitUntil(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        static void Type(Form view, string editName, object value)
        {
            var edit = (BaseEdit)view.Controls.Find(editName, true).Single();
            edit.Focus();
            edit.EditValue = value;
            Application.DoEvents();
        }

        static void Click(Form view, string name)
        {
            Field<BarItem>(view, name).PerformClick();
            Application.DoEvents();
        }

        static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
