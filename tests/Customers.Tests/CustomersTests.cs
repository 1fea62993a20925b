/*
 * Drives the customer and product views of the WinForms program against the ProgramDatabases
 * fixture. It then reads the stored rows back through repositories, fresh sessions or SQL. Each
 * test opens a view with Open, works its editors with Type, Select and clicks while pumping
 * messages, and polls with WaitUntil until asynchronous loading is done. A WinForms timer started
 * in the constructor captures and closes any modal box the views raise, so no test blocks on one,
 * and most tests end by asserting that none appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Lorsanix.Business.Contracts.CustomerMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.Contracts.ProductMgmt;
using Lorsanix.DataInterface.Excel;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.CustomerMgmt.EditViews;
using TelviTo.WinForms.CustomerMgmt.Views;
using TelviTo.WinForms.ProductMgmt.EditViews;
using TelviTo.WinForms.ProductMgmt.Views;
using Xunit;
using Control = System.Windows.Forms.Control;
using static Reports.Tests.ProgramDialogs;

namespace Customers.Tests
{
    /// <summary>
    /// The jobs of the customer and product parts through the program's code: the dialogs and
    /// views as a user works them where they run on their own, else the business and data code
    /// the views call; then what the repositories store is read back.
    /// </summary>
    public class CustomersTests : IClassFixture<ProgramDatabases>, IDisposable
    {
        /// <summary>The texts of the error dialogs and message boxes the views showed; each is closed after reading, as a user does.</summary>
        readonly List<string> dialogs = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread only while messages are pumped: in DoEvents
        /// calls, in WaitUntil and inside modal dialog loops. It polls every 100 ms.
        /// </summary>
        readonly Timer dialogWatch = new Timer { Interval = 100 };
        readonly ProgramDatabases databases;

        public CustomersTests(ProgramDatabases databases)
        {
            this.databases = databases;
            dialogWatch.Tick += (s, e) =>
            {
                // The contact dialog is worked by its test.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !(f is ContactEditView)).ToList())
                {
                    // The texts of the form and of all its controls are joined, then the form is
                    // closed; ToList copied the forms first because closing changes OpenForms.
                    dialogs.Add(string.Join("\n", Texts(box)));
                    box.Close();
                }
            };
            // Runs for the whole test and is disposed in Dispose; xUnit builds a new instance, and
            // so a new timer, for every test.
            dialogWatch.Start();
            // What the program's start registers (Lorsanix.Initialize).
            Lorsanix.Initialize.UnityLoader.InitializeDependencies();
        }

        [Fact]
        public void ACustomerIsEnteredWithAddressPaymentConditionLanguageAndShowsItsClassification()
        {
            // A legal form in the code table the view reads (Rechtsformen, 4), as the lookup value view enters it.
            NewLookupValue(TableDefinition.Rechtsformen, "AG", "Aktiengesellschaft");

            // Taken before the view is disposed, so the stored customer can be read afterwards.
            Guid id;
            using (var view = Open<CustomerEditView>())
            {
                Type(view, "textEditMainLastname", "Berger AG");
                Type(view, "textEditMainAddressLine1", "Hauptgasse 3");
                Type(view, "spinEditDataSupportMainPostalCode", "3011");
                Type(view, "spinEditDataSupportMainCity", "Bern");
                Select(view, "comboBoxEditInvoicePaymentAgreement", "30 Tage netto");
                Select(view, "comboBoxEditMainLanguage", "Deutsch");
                // The combo shows code table entries as number - name, so entry 1 created above
                // appears as 1 - Aktiengesellschaft.
                Select(view, "comboBoxMiscellaneousFormOfOrganization", "1 - Aktiengesellschaft");
                // A discount of 5 % is typed as 5 and shown as 5 % (the box's mask P4).
                var discount = (BaseEdit)view.Controls.Find("textEditRabatt", true).Single();
                discount.Text = "5";
                Click(view, "barButtonItemSave");
                // The expected text uses the current culture's percent format, the same as the
                // view's mask, while the stored Rabatt stays 5.
                Assert.Equal(0.05m.ToString("P4"), discount.DisplayText);
                id = ((Kunde)view.DataManager.CurrentObject).Id;
            }

            // Read through the IoC repository after the view is closed, so the values come from
            // the stored customer.
            var customer = IoC.Resolve<ICustomerRepository>().Get(id);
            Assert.Equal("Hauptgasse 3", customer.Anschrift1);
            Assert.Equal("3011", customer.Plz);
            Assert.Equal("Bern", customer.Ort);
            Assert.Equal("30 Tage netto", customer.Zahlungskondition.Bezeichnung);
            Assert.Equal("Deutsch", customer.Sprache.Bezeichnung);
            Assert.Equal("Aktiengesellschaft", customer.Rechtsform.Bezeichnung1);
            Assert.Equal(5m, customer.Rabatt);

            // Linked to an element, the customer shows it checked in the view's classification tree.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            // Classification number 8 keeps it apart from those the other tests create (9, 7 and
            // 6).
            var classification = IoC.Resolve<ICustomerClassificationRepository>(session).Create();
            classification.Nr = 8;
            classification.Bezeichnung = "Branche";
            IoC.Resolve<ICustomerClassificationRepository>(session).Save(classification);
            var trade = NewElement(IoC.Resolve<ICustomerClassificationElementRepository>(session), classification, 1, "Handel");
            IoC.Resolve<ICustomerClassificationBusiness>(session).AddCustomersToClassificationElement(new[] { id }, trade);
            using (var view = Open<CustomerEditView>())
            {
                // Loading builds one classification tree per classification, asynchronously, so
                // the wait looks for this classification's tree and for a checked element in it.
                view.LoadBusinessEntity(id);
                CustomerClassificationControl tree = null;
                WaitUntil(() => (tree = Controls<CustomerClassificationControl>(view).FirstOrDefault(x => x.CustomerClassification.Id == classification.Id)) != null
                    && tree.GetCheckedElements().Any());
                Assert.Equal(new[] { "Handel" }, tree.GetCheckedElements().Select(x => x.Bezeichnung));
            }
            // No error or message box was captured during the test.
            Assert.Empty(dialogs);
        }

        [Fact]
        public void TheCustomerViewKeepsItsHiddenInfoMemoOffTheMainPage()
        {
            // The view puts the memo's item in the layout's hidden items: it is not shown over the groups.
            using (var view = Open<CustomerEditView>())
                Assert.False(Field<MemoEdit>(view, "memoEditMainCustomerInfo").Visible);
        }

        [Fact]
        public void TheCustomerListShowsTheCustomersOfTheChosenClassificationElement()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var classifications = IoC.Resolve<ICustomerClassificationRepository>(session);
            var classification = classifications.Create();
            classification.Nr = 9;
            classification.Bezeichnung = "Gebiet";
            classifications.Save(classification);
            var elements = IoC.Resolve<ICustomerClassificationElementRepository>(session);
            var east = NewElement(elements, classification, 1, "Ost");
            var west = NewElement(elements, classification, 2, "West");
            var business = IoC.Resolve<ICustomerClassificationBusiness>(session);
            business.AddCustomersToClassificationElement(new[] { NewCustomer(IoC.Resolve<ICustomerRepository>(session), "Osten AG").Id }, east);
            business.AddCustomersToClassificationElement(new[] { NewCustomer(IoC.Resolve<ICustomerRepository>(session), "Westen AG").Id }, west);

            // The customer list, as its command builds it, with its classification filter.
            var command = IoC.Resolve<TelviTo.Contracts.CustomerMgmt.IShowCustomerTableView>();
            // ForceCreateView builds the list form, which is then shown so that its grid loads.
            command.ForceCreateView();
            using (var list = (Form)command.View)
            {
                list.Show();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridViewSelection");
                // Reads the Name column of every row; called again on each poll, so it reflects
                // the grid's current contents.
                string[] Names() => Enumerable.Range(0, grid.RowCount).Select(i => (string)grid.GetRowCellValue(i, "Name")).ToArray();
                WaitUntil(() => Names().Contains("Westen AG") && Names().Contains("Osten AG"));

                var tree = Controls<DevExpress.XtraTreeList.TreeList>(list).Single(x => x.Name == "treeListClassificationElements");
                WaitUntil(() => tree.Nodes.Count > 0);
                TreeListNode eastNode = null;
                // Finds the node whose tag is the east element; selecting it filters the grid.
                tree.NodesIterator.DoOperation(node => { if (node.Tag is KundenKlassierungsElement e && e.Id == east.Id) eastNode = node; });
                tree.Selection.Set(eastNode);
                // Waits for the filter to take effect before checking that only the east customer
                // remains.
                WaitUntil(() => !Names().Contains("Westen AG"));
                Assert.Equal(new[] { "Osten AG" }, Names());
                list.Close();
            }
            Assert.Empty(dialogs);
        }

        [Fact]
        public void AUserFieldOfTheUserfieldsFileIsEnteredWithTheCustomer()
        {
            // The tenant's user field where the program looks for Userfields.xml (%ProgramData%), and its column.
            var programData = Path.Combine(Path.GetTempPath(), "programdata-" + Guid.NewGuid().ToString("N"));
            // The file sits in ProgramData under the program's folder and Customization, keyed by
            // the tenant's id.
            var folder = Directory.CreateDirectory(Path.Combine(programData, "myLORSANIX.Auftragsverwaltung", "Customization")).FullName;
            File.WriteAllText(Path.Combine(folder, "Userfields.xml"), $@"<Customization><ClientDatabase id=""{ApplContext.Instance.TenantId}"">
  <BusinessEntity name=""Kunde""><Userfield dbfield=""Branche"" displayname=""Branche"" datatype=""string"" length=""50"" /></BusinessEntity>
</ClientDatabase></Customization>");
            // Set for this process only, so the program reads the file written above.
            Environment.SetEnvironmentVariable("ProgramData", programData);
            // The column matching the user field's dbfield is added to the user fields table.
            databases.Scalar("DataClient", "ALTER TABLE [Stammdaten].[KundenUserfields] ADD [Branche] nvarchar(50) NULL");
            // The data model takes the user fields when the program connects to the tenant.
            IoC.Resolve<SessionManager>().InitializeClientSessionStore(databases.ConnectionString("DataClient"));

            var id = NewCustomer(IoC.Resolve<ICustomerRepository>(), "Feld AG").Id;
            using (var view = Open<CustomerEditView>())
            {
                view.LoadBusinessEntity(id);
                // The editor is looked up as EditBranche: the user field's dbfield with an Edit
                // prefix.
                Type(view, "EditBranche", "Maschinenbau");
                Click(view, "barButtonItemSave");
            }

            // Read with plain SQL by the customer's id, so the value is checked in the table
            // itself.
            Assert.Equal("Maschinenbau", databases.Scalar("DataClient", "SELECT [Branche] FROM [Stammdaten].[KundenUserfields] WHERE [Id] = @id", new System.Data.SqlClient.SqlParameter("@id", id)));
            Assert.Empty(dialogs);
            // The variable is cleared and the temporary folder is removed at the end of the test.
            Environment.SetEnvironmentVariable("ProgramData", null);
            Directory.Delete(programData, true);
        }

        [Fact]
        public void TheInfoCenterShowsTheDocumentsOfOneCustomer()
        {
            // One offer, order, invoice with its payment and reminder of the customer, and an invoice of another.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(IoC.Resolve<ICustomerRepository>(session), "Info AG");
            // The first stored payment condition is reused for every document below.
            var condition = IoC.Resolve<IPaymentConditionRepository>(session).GetEntities().OfType<Zahlungskondition>().First();
            var offers = IoC.Resolve<IOfferRepository>(session);
            var offer = offers.Create();
            offer.Kunde = customer;
            offer.Zahlungskondition = condition;
            offers.Save(offer);
            var orders = IoC.Resolve<IOrderRepository>(session);
            var order = orders.Create();
            order.Kunde = customer;
            order.Zahlungskondition = condition;
            orders.Save(order);
            var invoices = IoC.Resolve<IInvoiceRepository>(session);
            Rechnung NewInvoice(Kunde of)
            {
                var invoice = invoices.Create();
                invoice.Kunde = of;
                invoice.Zahlungskondition = condition;
                invoices.Save(invoice);
                return invoice;
            }
            var paid = NewInvoice(customer);
            // An invoice of another customer, which the info center must not count.
            NewInvoice(NewCustomer(IoC.Resolve<ICustomerRepository>(session), "Andere AG"));
            // A payment on the customer's invoice and a reminder for the customer fill the
            // payments and reminders pages.
            new ZahlungsPosition(session) { Rechnung = paid, Datum = DateTime.Today, Betrag = 10m, Zahlungsart = session.Query<Zahlungsart>().First() }.Save();
            new Mahnung(session) { Kunde = customer }.Save();

            using (var view = Open<CustomerInfoCenterView>())
            {
                // As the info center command opens it for a customer.
                view.LoadBusinessEntity(customer.Id);
                var tabs = Field<DevExpress.XtraLayout.TabbedControlGroup>(view, "tabGroupMain");
                // Each page with its grid and its expected caption: a count of one per document
                // type.
                var pages = new[] { ("tabPageOffers", "gridViewOffers", "Offerten (1)"), ("tabPageOrders", "gridViewOrders", "Aufträge (1)"),
                    ("tabPageInvoices", "gridViewInvoices", "Rechnungen (1)"), ("tabPagePayments", "gridViewPayments", "Zahlungen (1)"),
                    ("tabPageReminders", "gridViewReminders", "Mahnungen (1)") };
                // Waits for the first caption to show its count before the captions are compared.
                WaitUntil(() => Field<DevExpress.XtraLayout.LayoutControlGroup>(view, "tabPageOffers").Text == "Offerten (1)");
                foreach (var (page, grid, caption) in pages)
                {
                    var tabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(view, page);
                    Assert.Equal(caption, tabPage.Text);
                    // Selecting each tab lets its grid load before its rows are counted.
                    tabs.SelectedTabPage = tabPage;
                    var rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, grid);
                    WaitUntil(() => rows.RowCount > 0);
                    // Exactly one row per page, so the other customer's invoice is not listed.
                    Assert.Equal(1, rows.RowCount);
                }
            }
            Assert.Empty(dialogs);
        }

        [Fact]
        public void ACategoryIsEnteredUnderItsParentAndListed()
        {
            string shown = null;
            using (var view = Open<CategoryEditView>())
            {
                // The validation message the data manager raises is captured in addition to the
                // dialog the timer reads.
                view.DataManager.RequestShowValidationError += (s, e) => shown = e.Data;
                // The existing parent 1 - Allgemein and the tax group Normalsatz are picked while
                // the name is still empty.
                Select(view, "comboBoxEditParent", "1 - Allgemein");
                Select(view, "comboBoxEditMwstGruppe", "Normalsatz");
                // The view's mandatory name is checked before saving.
                Click(view, "barButtonItemSave");
                Assert.Equal("Das Feld 'Name' muss ausgefüllt werden.", shown);
                Assert.StartsWith("Validierungsfehler", Assert.Single(dialogs));
                // The failed save leaves the entity in the New state.
                Assert.Equal(Lorsanix.Framework.DataState.New, view.DataManager.DataState);

                Type(view, "textEditName", "Werkzeug");
                Click(view, "barButtonItemSave");
                // Once the name is set, the save succeeds and the state becomes Exists.
                Assert.Equal(Lorsanix.Framework.DataState.Exists, view.DataManager.DataState);
            }
            var category = IoC.Resolve<IProductCategoryRepository>().Find(Kategorie.Fields.Name == "Werkzeug");
            Assert.Equal("Allgemein", category.Parent.Name);
            Assert.Equal("Normalsatz", category.MwstGruppe.Bezeichnung1);

            // The category list, as its command builds it.
            var command = IoC.Resolve<TelviTo.Contracts.ProductMgmt.IShowCategoryTableView>();
            command.ForceCreateView();
            using (var list = (Form)command.View)
            {
                list.Show();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridViewSelection");
                WaitUntil(() => Enumerable.Range(0, grid.RowCount).Any(i => (string)grid.GetRowCellValue(i, "Name") == "Werkzeug"));
                list.Close();
            }
            // The one captured dialog is the validation error from the first save.
            Assert.Single(dialogs);
        }

        [Fact]
        public void CustomersAreImportedFromAnExcelSheetInTheImportView()
        {
            var file = Path.Combine(Path.GetTempPath(), "kunden-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // A Kunden sheet with one customer in row 4: name, street, postal code, city and
            // country.
            WriteWorkbook(file, ("Kunden", "B", 4, "Import AG"), ("Kunden", "F", 4, "Seestrasse 5"), ("Kunden", "H", 4, "6003"), ("Kunden", "I", 4, "Luzern"), ("Kunden", "J", 4, "CH"));
            // The view finds its import plug-ins in the program's folder (the test's), as the program does.
            try
            {
                using (var view = new CustomerImportView())
                {
                    view.Show();
                    var excelImport = Field<List<ICustomerInterfaceImport>>(view, "customerImportInterfaceList")
                        .Single(x => x.Name == "Kunden Import (Lorsanix Excel Vorlage)");
                    // Picked in the ribbon's picker, which shows its name.
                    var picker = Field<BarEditItem>(view, "barEditItemImportInterface").ActiveEditor;
                    // Setting the picker's value makes the view switch to that import, as the next
                    // two asserts check.
                    picker.EditValue = excelImport;
                    Assert.Equal(excelImport.Name, picker.Text);
                    Assert.Same(excelImport, view.CustomerInterfaceImport);
                    ((DefaultExcelImportControl)excelImport.View).ExcelFile = file;

                    // Starting the import fills the preview and marks the view dirty; saving then
                    // stores the customers and clears the flag.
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
        public void ArticlesAreImportedFromAnExcelSheetInTheImportView()
        {
            var file = Path.Combine(Path.GetTempPath(), "artikel-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // Article 501 refers to category 31, which the Kategorien sheet names; column F holds
            // R and column J the price 0.25. The asserts show that R gives the reduced tax group
            // and that J gives the sales price.
            WriteWorkbook(file, ("Artikel", "A", 4, "501"), ("Artikel", "B", 4, "Dübel 8 mm"), ("Artikel", "D", 4, "31"), ("Artikel", "F", 4, "R"), ("Artikel", "J", 4, "0.25"),
                ("Kategorien", "A", 4, "31"), ("Kategorien", "B", 4, "Befestigung"));
            try
            {
                // The view finds its import plug-ins in the program's folder (the test's), as the program does.
                using (var view = new ArticleImportView())
                {
                    view.Show();
                    var excelImport = Field<List<IArticleInterfaceImport>>(view, "articleImportInterfaceList")
                        .Single(x => x.Name == "Artikel Import (Lorsanix Excel Vorlage)");
                    // Here the import is set on the view directly rather than through the picker.
                    view.ArticleInterfaceImport = excelImport;
                    ((DefaultExcelImportControl)excelImport.View).ExcelFile = file;

                    Click(view, "barButtonItemStartImport");
                    WaitUntil(() => view.IsDirty);
                    // The preview shows the article's own category, not the first one of the list.
                    Assert.Equal("Befestigung", Field<DevExpress.XtraGrid.Views.Base.ColumnView>(view, "bandedGridViewArticles").GetRowCellDisplayText(0, "KategorieBO"));
                    Click(view, "barButtonItemSave");
                    WaitUntil(() => !view.IsDirty);
                }
            }
            finally
            {
                File.Delete(file);
            }

            var article = IoC.Resolve<IArticleRepository>().Find(Artikel.Fields.Nr == 501);
            Assert.Equal("Dübel 8 mm", article.Kurzbezeichnung1);
            Assert.Equal("Befestigung", article.Kategorie.Name);
            Assert.Equal(MwstGruppe.ReduziertMwstGruppeId, article.MwstGruppe.Id);
            Assert.Equal(0.25M, article.Ansaetze.Single(x => x.AnsatzArt.Id == Produktansatzart.VerkaufId).AnsatzExklusiv);
            Assert.Empty(dialogs);
        }

        [Fact]
        public async Task CustomersAreAddedMovedAndRemovedInAClassification()
        {
            // The calls the classification view makes for its add, drag and remove commands.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customers = IoC.Resolve<ICustomerRepository>(session);
            // Customers, classification and elements are all made in one session with the
            // repositories the view uses.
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

            // Both customers go to Nord; LinkedElements returns the names of their links sorted.
            business.AddCustomersToClassificationElement(ids, north);
            Assert.Equal(new[] { "Nord", "Nord" }, LinkedElements(ids));

            // Moving the second customer replaces its Nord link with Süd.
            await business.MoveCustomersToClassificationElementAsync(new[] { second.Id }, south);
            Assert.Equal(new[] { "Nord", "Süd" }, LinkedElements(ids));

            // Removing the first customer from Nord leaves only the second customer's Süd link.
            business.RemoveCustomersFromClassificationElement(new[] { first.Id }, north);
            Assert.Equal(new[] { "Süd" }, LinkedElements(ids));
        }

        [Fact]
        public void TheClassificationViewAddsAndRemovesTheHighlightedCustomer()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            NewCustomer(IoC.Resolve<ICustomerRepository>(session), "Markiert AG");
            var classification = IoC.Resolve<ICustomerClassificationRepository>(session).Create();
            classification.Nr = 6;
            classification.Bezeichnung = "Kanal";
            IoC.Resolve<ICustomerClassificationRepository>(session).Save(classification);
            var trade = NewElement(IoC.Resolve<ICustomerClassificationElementRepository>(session), classification, 1, "Handel");
            using (var view = Open<CustomerClassificationEditView>())
            {
                // Loading the classification fills its element tree; the first element is focused,
                // and the add command targets the focused element.
                view.LoadBusinessEntity(classification.Id);
                var tree = Field<DevExpress.XtraTreeList.TreeList>(view, "treeListClassificationElements");
                WaitUntil(() => tree.Nodes.Count > 0);
                tree.FocusedNode = tree.Nodes[0];
                var customers = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewCustomerSelection");
                WaitUntil(() => customers.RowCount > 0);
                // The row the grid highlights after loading, without a click.
                var row = customers.GetRow(customers.FocusedRowHandle);
                // The row's type is not named here, so its Id is read by reflection.
                var id = new[] { (Guid)row.GetType().GetProperty("Id").GetValue(row) };
                Click(view, "barButtonItemAddCustomers");
                // LinkedElements reads a new session on each poll, so the wait ends once the link
                // is stored.
                WaitUntil(() => LinkedElements(id).Contains("Handel"));

                // The one classified customer is highlighted in its grid and removed again.
                var classified = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewClassifiedCustomers");
                // The remove command acts on the highlighted row of this grid, so the wait ensures
                // the customer is listed there first.
                WaitUntil(() => classified.RowCount == 1);
                Click(view, "barButtonItemRemoveCustomers");
                WaitUntil(() => !LinkedElements(id).Contains("Handel"));
            }
            Assert.Empty(dialogs);
        }

        [Fact]
        public void EveryShownRibbonItemOfTheClassificationViewLiesWithinTheRibbon()
        {
            using (var view = Open<CustomerClassificationEditView>())
            {
                var ribbon = Field<DevExpress.XtraBars.Ribbon.RibbonControl>(view, "ribbon");
                // The shown items with the bottom edge of each in the ribbon.
                var items = ribbon.Controls.OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => (Bottom: strip.Top + i.Bounds.Bottom, i.Text)));
                WaitFor(() => items.Any(i => i.Text == "Element hinzufügen"));
                // An item whose lower edge lies below the ribbon's height is cut off; its text is
                // the assert message.
                Assert.All(items, i => Assert.True(i.Bottom <= ribbon.Height, i.Text));
            }
        }

        [Fact]
        public void AContactIsStoredFromTheContactDialog()
        {
            var customer = NewCustomer(IoC.Resolve<ICustomerRepository>(), "Kontakt AG");
            // A function in the code table the dialog reads (Funktionen, 5), as the lookup value view enters it.
            NewLookupValue(TableDefinition.Funktionen, "GF", "Geschäftsführer");
            // A salutation, as the salutation view enters it.
            var salutations = IoC.Resolve<ISalutationRepository>();
            var salutation = salutations.Create();
            salutation.Nr = 1;
            salutation.Adresse1 = "Herr";
            salutation.Brief1 = "Sehr geehrter Herr";
            salutations.Save(salutation);
            // The dialog is opened directly for the customer; the timer leaves ContactEditView
            // open so the test can work it.
            using (var dialog = new ContactEditView(customer, null))
            {
                dialog.Show();
                Type(dialog, "editName", "Keller");
                Type(dialog, "editVorname", "Urs");
                Type(dialog, "editEmail", "urs.keller@example.ch");
                Select(dialog, "editFunktion", "1 - Geschäftsführer");
                // The salutation entry is listed as number, address form and letter greeting.
                Select(dialog, "editAnrede", "1: Herr, Sehr geehrter Herr");
                Select(dialog, "editSprache", "Deutsch");
                // OK stores the contact, and DoEvents lets the click's work finish before the
                // dialog is disposed.
                Field<SimpleButton>(dialog, "buttonOk").PerformClick();
                Application.DoEvents();
            }

            // Found through its link to the customer.
            var contact = IoC.Resolve<IContactRepository>().Find(Kontaktperson.Fields.LinkedAddress.Id == customer.Id);
            Assert.Equal("Urs", contact.Vorname);
            Assert.Equal("urs.keller@example.ch", contact.Email);
            Assert.Equal("Geschäftsführer", contact.Funktion.Bezeichnung1);
            Assert.Equal(salutation.Id, contact.Anrede.Id);
            Assert.Equal("Deutsch", contact.Sprache.Bezeichnung);
        }

        [Fact]
        public void AContactWithoutNameKeepsTheDialogOpenAndASavedOneShowsInTheCustomerView()
        {
            var customer = NewCustomer(IoC.Resolve<ICustomerRepository>(), "Ohne Name AG");
            using (var view = Open<CustomerEditView>())
            {
                view.LoadBusinessEntity(customer.Id);
                var contacts = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewContacts");
                // The user works the modal dialog while it is open: OK without a name, then with one.
                view.BeginInvoke((Action)(() =>
                {
                    var dialog = Application.OpenForms.OfType<ContactEditView>().Single();
                    Type(dialog, "editVorname", "Urs");
                    // OK without a name raises the validation message, which the timer captures
                    // and closes.
                    Field<SimpleButton>(dialog, "buttonOk").PerformClick();
                    view.BeginInvoke((Action)(() =>
                    {
                        // The second action works the dialog only if it is still open.
                        if (!dialog.Visible) return;
                        Type(dialog, "editName", "Keller");
                        Field<SimpleButton>(dialog, "buttonOk").PerformClick();
                    }));
                }));
                Click(view, "barButtonItemNewContact");
                WaitFor(() => contacts.RowCount > 0);
                // Only the named contact was stored; the first OK stored nothing.
                Assert.Equal(new[] { "Keller" }, Enumerable.Range(0, contacts.RowCount).Select(i => contacts.GetRowCellDisplayText(i, "Name")));
            }

            // The entity's validation message for its mandatory name.
            Assert.Contains("Kontaktperson - Name: Der Text muss zwischen 1 und 50 Zeichen lang sein.", string.Join("\n", dialogs));
        }

        [Fact]
        public void AnArticleIsStoredWithPurchaseAndSalesPrices()
        {
            Guid id;
            using (var view = Open<ArticleEditView>())
            {
                Type(view, "textEditMainKurzBezeichnung", "Schraube M8");
                Select(view, "comboBoxEditEinheit", "Stück - Stk.");
                // A new price in each of the two price lists on the prices page.
                Field<DevExpress.XtraLayout.TabbedControlGroup>(view, "tabbedControlGroupMain").SelectedTabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(view, "layoutControlGroupArtikelPreise");
                // DoEvents lets the prices page build its price lists before they are looked up.
                Application.DoEvents();
                foreach (var (prices, price) in new[] { ("masterViewPurchasePrices", 0.40M), ("masterViewSalesPrices", 0.95M) })
                {
                    var list = Field<ArticlePriceMasterView>(view, prices);
                    ((SimpleButton)list.Controls.Find("buttonNewPrice", true).Single()).PerformClick();
                    var edit = (BaseEdit)list.Controls.Find("textEditPriceExclusiveTax", true).Single();
                    // Focus comes first, so the edit handles the value as it would a typed one.
                    edit.Focus();
                    edit.EditValue = price;
                    Application.DoEvents();
                }
                Click(view, "barButtonItemSave");
                id = ((Artikel)view.DataManager.CurrentObject).Id;
            }

            var stored = IoC.Resolve<IArticleRepository>().Get(id);
            Assert.Equal("Stk.", stored.Einheit.Kurzbezeichnung1);
            // The purchase list gives the EinkaufId rate and the sales list the VerkaufId rate.
            Assert.Equal(0.40M, stored.Ansaetze.Single(x => x.AnsatzArt.Id == Produktansatzart.EinkaufId).AnsatzExklusiv);
            Assert.Equal(0.95M, stored.Ansaetze.Single(x => x.AnsatzArt.Id == Produktansatzart.VerkaufId).AnsatzExklusiv);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void APriceTypedInTheBoxOfAStoredArticleIsStored()
        {
            // A stored article with a sales price of 150.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var articles = IoC.Resolve<IArticleRepository>(session);
            var article = articles.Create();
            // Both the short name and the print text are set.
            article.Kurzbezeichnung1 = article.Drucktext1 = "Bohrer 6 mm";
            article.Einheit = IoC.Resolve<IUnitRepository>(session).Query.First();
            article.MwstGruppe = IoC.Resolve<ITaxGroupRepository>(session).Query.First();
            var rate = IoC.Resolve<IProductRateRepository>(session).Create();
            // The rate type is loaded by its known id in the same session as the article.
            rate.AnsatzArt = session.GetObjectByKey<Produktansatzart>(Produktansatzart.VerkaufId);
            rate.AnsatzExklusiv = 150M;
            article.Ansaetze.Add(rate);
            articles.Save(article);

            using (var view = Open<ArticleEditView>())
            {
                view.LoadBusinessEntity(article.Id);
                Field<DevExpress.XtraLayout.TabbedControlGroup>(view, "tabbedControlGroupMain").SelectedTabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(view, "layoutControlGroupArtikelPreise");
                Application.DoEvents();
                // The box under the sales prices shows the price chosen in the list; 155 typed there is listed and saved.
                var list = Field<ArticlePriceMasterView>(view, "masterViewSalesPrices");
                var edit = (BaseEdit)list.Controls.Find("textEditPriceExclusiveTax", true).Single();
                // The box shows the 150 of the stored sales price.
                Assert.Equal(150M, Convert.ToDecimal(edit.EditValue));
                edit.Focus();
                edit.EditValue = 155M;
                Application.DoEvents();
                // The grid row already holds 155 before saving.
                Assert.Equal(155M, ((DevExpress.XtraGrid.Views.Base.ColumnView)Controls<DevExpress.XtraGrid.GridControl>(list).Single().MainView).GetRowCellValue(0, "AnsatzExklusiv"));
                Click(view, "barButtonItemSave");
            }

            // The PreisExklusiv column of the rate's row, read by SQL.
            Assert.Equal(155M, databases.Scalar("DataClient", "SELECT [PreisExklusiv] FROM [ProduktMgmt].[Produktansaetze] WHERE [Id] = @id", new System.Data.SqlClient.SqlParameter("@id", rate.Id)));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// Stops and releases this test instance's dialog timer.
        /// </summary>
        public void Dispose() => dialogWatch.Dispose();

        static Kunde NewCustomer(ICustomerRepository repository, string name)
        {
            var customer = repository.Create();
            customer.Name = name;
            repository.Save(customer);
            return customer;
        }

        /// <summary>Entry 1 of the code table with the given number.</summary>
        static void NewLookupValue(TableDefinition table, string shortName, string name)
        {
            // Entry 1 goes into the code table whose Nr equals the enum's value, which is found in
            // the repository's own session.
            var values = IoC.Resolve<ILookupTableValueRepository>();
            var value = values.Create();
            value.Codetabelle = values.Session.FindObject<LookupTable>(LookupTable.Fields.Nr == (int)table);
            value.Nr = 1;
            value.Kurzbezeichnung1 = shortName;
            value.Bezeichnung1 = name;
            values.Save(value);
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
            // A new session on every call, so objects cached in the test's sessions cannot hide
            // what is stored; sorting makes the result independent of link order.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            return customerIds.SelectMany(id => session.GetObjectByKey<Kunde>(id).KlassierungsLinks.Select(x => x.KlassierungsElement.Bezeichnung))
                .OrderBy(x => x).ToArray();
        }

        /// <summary>The templates' layout: three title rows, data from row 4 (see 009's Excel imports); numbers as numbers, text as shared strings.</summary>
        static void WriteWorkbook(string file, params (string Sheet, string Column, int Row, string Value)[] cells)
        {
            using (var document = SpreadsheetDocument.Create(file, SpreadsheetDocumentType.Workbook))
            {
                var workbook = document.AddWorkbookPart();
                // Sheets is created up front because one sheet is appended per group below.
                workbook.Workbook = new Workbook(new Sheets());
                var strings = workbook.AddNewPart<SharedStringTablePart>();
                strings.SharedStringTable = new SharedStringTable();
                foreach (var sheetCells in cells.GroupBy(c => c.Sheet))
                {
                    var sheetPart = workbook.AddNewPart<WorksheetPart>();
                    var data = new SheetData();
                    sheetPart.Worksheet = new Worksheet(data);
                    var sheets = workbook.Workbook.Sheets;
                    // SheetId is the count before appending plus one: 1 for the first sheet, 2 for
                    // the second.
                    sheets.AppendChild(new Sheet { Id = workbook.GetIdOfPart(sheetPart), SheetId = (uint)sheets.ChildElements.Count + 1, Name = sheetCells.Key });
                    foreach (var rowCells in sheetCells.GroupBy(c => c.Row).OrderBy(g => g.Key))
                    {
                        var row = new Row { RowIndex = (uint)rowCells.Key };
                        foreach (var c in rowCells)
                        {
                            // The raw text is set first and replaced below for non-numbers.
                            var cell = new Cell { CellReference = c.Column + c.Row, CellValue = new CellValue(c.Value) };
                            // Parsed with the invariant culture, so 0.25 and 501 stay numeric
                            // while a product name becomes a shared string.
                            if (!decimal.TryParse(c.Value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _))
                            {
                                strings.SharedStringTable.AppendChild(new SharedStringItem(new Text(c.Value)));
                                cell.CellValue = new CellValue((strings.SharedStringTable.ChildElements.Count - 1).ToString());
                                cell.DataType = CellValues.SharedString;
                            }
                            row.AppendChild(cell);
                        }
                        data.AppendChild(row);
                    }
                }
            }
        }

        /// <summary>
        /// Walks depth first, a parent before its children; matches nested inside a match are
        /// returned as well.
        /// </summary>
        static IEnumerable<T> Controls<T>(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => c is T t ? new[] { t }.Concat(Controls<T>(c)) : Controls<T>(c));

        /// <summary>
        /// Returns the control's own text, then every descendant's, with empty texts dropped.
        /// </summary>
        static IEnumerable<string> Texts(Control control) =>
            new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts)).Where(t => !string.IsNullOrEmpty(t));

        void WaitUntil(Func<bool> condition)
        {
            // Polls every 20 ms while pumping messages, so the views' loading and the dialog timer
            // keep running. After 60 seconds it fails with the captured dialog texts.
            var deadline = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out; dialogs: " + string.Join(" / ", dialogs));
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        static void Type(Form view, string editName, object value)
        {
            // Single throws unless exactly one control in the form has this name.
            var edit = (BaseEdit)view.Controls.Find(editName, true).Single();
            // Focus first, as a user would, then EditValue; DoEvents lets the editor's change
            // events run.
            edit.Focus();
            edit.EditValue = value;
            Application.DoEvents();
        }

        static T Open<T>() where T : Form, new()
        {
            var view = new T();
            // Shown, then pumped once, so the form's load work runs before the test uses it.
            view.Show();
            Application.DoEvents();
            return view;
        }

        /// <summary>Picks the entry with the given text in a combo box, as a user does.</summary>
        static void Select(Form view, string editName, string text)
        {
            var edit = (ComboBoxEdit)view.Controls.Find(editName, true).Single();
            edit.Focus();
            var items = edit.Properties.Items.Cast<object>().ToList();
            // Matched by each item's display text; if none matches, the exception lists every item
            // text separated by |.
            edit.SelectedItem = items.FirstOrDefault(x => x.ToString() == text) ?? throw new InvalidOperationException(editName + ": " + string.Join("|", items));
            Application.DoEvents();
        }
    }
}
