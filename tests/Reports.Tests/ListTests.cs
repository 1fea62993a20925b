/*
 * Drives the program's list window and list designer the way a user would, against the databases
 * of the ProgramDatabases fixture. Each test first stores its rows through ProgramReports or the
 * repositories. It then builds a view through its command and works it by setting grid state and
 * pressing bar items with ProgramDialogs.Click, using WaitFor to pump messages until the
 * asynchronous loads have shown. Each test's ProgramDialogs instance polls for modal dialogs:
 * queued file names answer file dialogs, queued answers handle other dialogs, and any remaining
 * dialog is closed with its caption added to Closed. Results are read back from exported CSV, XLSX
 * and PDF bytes, or from the repositories and SQL.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using Xunit;

namespace Reports.Tests
{
    /// <summary>The generic list view (TelviTo.WinForms TableView) as the program's list command (TelviTo.WinForms.Commands) opens it.</summary>
    public class ListTests : IClassFixture<ProgramDatabases>, IDisposable
    {
        /// <summary>
        /// Created along with the test class instance, so its timer starts answering dialogs once
        /// the constructor has run. xUnit builds a new instance per test, so each test gets its own
        /// Files, Answers and Closed collections.
        /// </summary>
        readonly ProgramDialogs dialogs = new ProgramDialogs();
        /// <summary>
        /// A separate folder per test for the exported files, named with a GUID in N format (32 hex
        /// digits, no dashes) so that repeated runs never share it. Dispose deletes it with all its
        /// contents.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "reports-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs before each test, so the grid builder registration and the dispatcher helper are in
        /// place before the test creates any list view.
        /// </summary>
        public ListTests(ProgramDatabases databases)
        {
            // As the program's start registers it (Lorsanix.Initialize UnityLoader).
            IoC.RegisterType<ITableBuilder, TelviTo.WinForms.TableMgmt.TableBuilder>();
            Directory.CreateDirectory(folder);
            // As the program's start does (Lorsanix.Framework Bootstrapper): the lists refresh on saved-entity messages through it.
            GalaSoft.MvvmLight.Threading.DispatcherHelper.Initialize();
        }

        [Fact]
        public void TheInvoiceListExportsAndPrintsItsFilteredAndSortedRows()
        {
            // Quantity × price gives nets of 1 × 10 = 10, 2 × 100 = 200 and 3 × 300 = 900, so the
            // total filter at 50 further down lies between the small invoice and the other two.
            // All three names start with Export, so the name filter shuts out invoices that other
            // tests of this class stored.
            var small = ProgramReports.SaveInvoice("Export Klein AG", "Beratung", 1m, 10m);
            var middle = ProgramReports.SaveInvoice("Export Mittel AG", "Beratung", 2m, 100m);
            var large = ProgramReports.SaveInvoice("Export Gross AG", "Beratung", 3m, 300m);

            // As the main menu opens a list: the command with its defaults, shown as a window.
            var command = new ShowTableView { TableId = Table.TableInvoiceId };
            // The command builds its view here, and ConcreteView is read only after that. The
            // using block disposes the window even when an assertion throws.
            command.ForceCreateView();
            using (var view = command.ConcreteView)
            {
                // Showing the window starts its load, but the rows arrive later, which is why the
                // next step waits on RowCount.
                view.Show();
                Assert.True(view.ShowExportPageGroup, "a list window offers its export");
                var grid = ProgramDialogs.Field<GridView>(view, "gridViewSelection");
                // The wait uses at least 3 rather than exactly 3 because the same databases may
                // hold invoices from other tests. WaitFor gives up after 20 seconds without
                // throwing, so a timeout surfaces as the next failing assertion.
                ProgramDialogs.WaitFor(() => grid.RowCount >= 3);

                // A click on the total's header sorts, the columns' filters keep the export
                // customers' invoices without the small one; both stay over a refresh of the list.
                GridColumn total = grid.Columns["TotalBrutto"];
                // Sort and filters are set on the grid columns before the refresh, and the refresh
                // must keep them. The wait for exactly 2 rows checks this: only Gross (net 900)
                // and Mittel (net 200) pass both filters.
                total.SortOrder = ColumnSortOrder.Descending;
                total.FilterInfo = new ColumnFilterInfo("[TotalBrutto] > 50");
                grid.Columns["Kunde_Name"].FilterInfo = new ColumnFilterInfo("StartsWith([Kunde_Name], 'Export')");
                ProgramDialogs.Click(view, "barButtonItemRefresh");
                ProgramDialogs.WaitFor(() => grid.RowCount == 2);

                var csv = Path.Combine(folder, "Rechnungen.csv");
                var xlsx = Path.Combine(folder, "Rechnungen.xlsx");
                // The watcher hands each queued name to the next file dialog it sees, so a name is
                // queued just before the click that opens that dialog. After each export a
                // question captioned Oeffnen? appears; nothing answers it, so the watcher closes
                // it and records the caption.
                dialogs.Files.Enqueue(csv);
                ProgramDialogs.Click(view, "barButtonItemExportCSV");
                dialogs.Files.Enqueue(xlsx);
                ProgramDialogs.Click(view, "barButtonItemExportToExcel");
                // Two recorded closings mean both exports reached their follow-up question; the
                // CSV export came first.
                ProgramDialogs.WaitFor(() => File.Exists(xlsx) && dialogs.Closed.Count == 2);

                // The CSV holds three lines: a header, then the two kept invoices with the largest
                // total first. Totals are matched in n2 format under the current culture.
                var lines = File.ReadAllLines(csv, Encoding.UTF8);
                Assert.Equal(3, lines.Length);
                Assert.Contains("Kunde", lines[0]);
                Assert.Contains("Export Gross AG", lines[1]);
                Assert.Contains(large.TotalBrutto.ToString("n2"), lines[1]);
                Assert.Contains("Export Mittel AG", lines[2]);
                // The invoice number comes from ProgramReports, which numbers invoices 1000 plus a
                // running counter, so it is unique within the run.
                Assert.Contains(middle.Nr.ToString(), lines[2]);

                string sheet;
                // An xlsx file is a zip package. The test reads the first worksheet part as text
                // and compares the positions where the two names occur.
                using (var zip = ZipFile.OpenRead(xlsx))
                using (var reader = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                {
                    sheet = reader.ReadToEnd();
                }
                Assert.True(sheet.IndexOf("Export Gross AG") < sheet.IndexOf("Export Mittel AG"), "sorted by the total, largest first");
                Assert.DoesNotContain("Export Klein AG", sheet);
                Assert.Equal(new[] { "Oeffnen?", "Oeffnen?" }, dialogs.Closed);

                // The list's print preview shows the same rows.
                string printed = null;
                // The print preview opens as a modal dialog, and the watcher passes it to this
                // queued answer instead of closing it. The answer exports the preview's printing
                // system to PDF in memory, extracts the text, then closes the dialog itself.
                dialogs.Answers.Enqueue(dialog =>
                {
                    using (var pdf = new MemoryStream())
                    {
                        ((TelviTo.WinForms.TableMgmt.Views.TablePrintView)dialog).PrintingControl.PrintingSystem.ExportToPdf(pdf);
                        printed = ProgramReports.PdfText(pdf.ToArray());
                    }
                    dialog.Close();
                });
                // printed stays null until the answer has run, so the wait ends once the preview
                // has been handled.
                ProgramDialogs.Click(view, "barButtonItemPrintPreview");
                ProgramDialogs.WaitFor(() => printed != null);
                Assert.True(printed.IndexOf("Export Gross AG") < printed.IndexOf("Export Mittel AG"), "printed in the list's order");
                Assert.Contains(large.TotalBrutto.ToString("n2"), printed);
                Assert.DoesNotContain("Export Klein AG", printed);
                view.Close();
            }
        }

        [Fact]
        public void TheInvoiceListPreviewsAndLivePreviewsTheSelectedInvoice()
        {
            // As the program's start registers them (Lorsanix.Initialize UnityLoader); the TelviTo.WinForms classes are internal.
            Register<TelviTo.Contracts.ReportMgmt.IPrintReportPageGroupExtender>("TelviTo.WinForms.ReportMgmt.PrintReportPageGroupExtender");
            Register<TelviTo.Contracts.ReportMgmt.IReportPrintPreviewService>("TelviTo.WinForms.ServiceImpl.ReportPrintPreviewService");
            Register<TelviTo.Contracts.ReportMgmt.IReportPrintService>("TelviTo.WinForms.ServiceImpl.ReportPrintService");
            // PrinterService2 is registered with the generic call directly, without the reflection
            // helper used above.
            IoC.RegisterType<Lorsanix.Framework.Printing.IPrinterService, Lorsanix.Framework.Printing.PrinterService2>();
            // Net 4 × 25 = 100. The customer name occurs nowhere else in this class, so the
            // invoice's row can be found by it.
            var invoice = ProgramReports.SaveInvoice("Vorschau AG", "Schulung", 4m, 25m);

            // The invoice list with the invoice reports, as the invoice list command opens it.
            var command = new ShowTableView { TableId = Table.TableInvoiceId, ReportGroupId = Lorsanix.Business.Entities.ReportMgmt.ReportGroup.ReportGroupInvoiceId };
            command.ForceCreateView();
            using (var view = command.ConcreteView)
            {
                view.Show();
                var grid = ProgramDialogs.Field<GridView>(view, "gridViewSelection");
                // The wait ends when the invoice's row has loaded. Single then returns its row
                // handle, and would throw if two rows carried that name.
                ProgramDialogs.WaitFor(() => Enumerable.Range(0, grid.RowCount).Any(i => (string)grid.GetRowCellValue(i, "Kunde_Name") == "Vorschau AG"));
                var row = Enumerable.Range(0, grid.RowCount).Single(i => (string)grid.GetRowCellValue(i, "Kunde_Name") == "Vorschau AG");
                // Clears any other selection so that only this record is previewed. Both focus and
                // selection are set, as a click on the row would set them.
                grid.ClearSelection();
                grid.FocusedRowHandle = row;
                grid.SelectRow(row);

                // The live preview beside the list shows the selected invoice in the group's first report.
                var ribbon = ProgramDialogs.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(view, "ribbon");
                // The live-preview toggle is found among the ribbon manager's items by its
                // caption. Setting Down switches it on the way a click would, and the PDF pane
                // beside the list then shows.
                var live = ribbon.Manager.Items.OfType<DevExpress.XtraBars.BarButtonItem>().Single(i => i.Caption == "Live-Vorschau anzeigen");
                live.Down = true;
                var pane = ProgramDialogs.Controls(view).OfType<TelviTo.WinForms.ReportMgmt.Views.ReportLivePreviewAsPDF>().Single();
                // The pane renders asynchronously, and its Document holds the PDF bytes that
                // PdfText reads.
                ProgramDialogs.WaitFor(() => pane.Document != null);
                var shown = ProgramReports.PdfText(pane.Document);
                Assert.Contains("Vorschau AG", shown);
                Assert.Contains(invoice.TotalBrutto.ToString("n2"), shown);

                // Preview of the invoice report: a preview window with the invoice's pages; its
                // print dialog (one record prints at once) is cancelled.
                var previews = ProgramDialogs.Field<DevExpress.XtraBars.PopupMenu>(ProgramDialogs.Field<object>(view, "reportGroupExtender"), "popupPreview");
                previews.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == "Rechnung").Item.PerformClick();
                // The preview window is matched by its type name among the open forms, and its
                // Report property is read by reflection. The record's print dialog is not queued
                // an answer, so the watcher closes it and records the caption.
                ProgramDialogs.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "ReportPrintPreview2"));
                using (var preview = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "ReportPrintPreview2"))
                using (var pdf = new MemoryStream())
                {
                    ((DevExpress.XtraReports.UI.XtraReport)preview.GetType().GetProperty("Report").GetValue(preview)).ExportToPdf(pdf);
                    Assert.Contains("Rechnung Nr. " + invoice.Nr, ProgramReports.PdfText(pdf.ToArray()));
                    preview.Close();
                }
                view.Close();
            }
        }

        [Fact]
        public void AListOpenedWithASortingShowsItsRowsInThatOrder()
        {
            // Numbered in this order, so the customer list's default order (by number) puts Zulu first.
            var customers = IoC.Resolve<Lorsanix.Data.Contracts.CustomerMgmt.ICustomerRepository>();
            // Zulu is created first, so an order by number would show Zulu before Alpha. The test
            // passes only when the name sorting handed to Create takes effect.
            foreach (var name in new[] { "Sortiert Zulu AG", "Sortiert Alpha AG" })
            {
                var customer = customers.Create();
                customer.Name = name;
                customers.Save(customer);
            }

            // As a selection asked for from a name field opens the customer list: sorted by the name.
            var table = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>().Get(Table.TableCustomerId);
            // A single ascending sort on the Name property, passed to TableView.Create as a
            // selection started from a name field does.
            var byName = new DevExpress.Xpo.SortingCollection(new DevExpress.Xpo.SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
            System.Collections.Generic.List<string> shown;
            using (var view = TelviTo.WinForms.TableMgmt.Views.TableView.Create(table, byName))
            {
                view.Show();
                var grid = ProgramDialogs.Field<GridView>(view, "gridViewSelection");
                ProgramDialogs.WaitFor(() => grid.RowCount >= 2);
                // Cells are read by row index, that is in display order. Only names starting with
                // Sortiert are kept, so customers from other tests don't affect the order being
                // compared.
                shown = Enumerable.Range(0, grid.RowCount).Select(i => (string)grid.GetRowCellValue(i, "Name")).Where(n => n.StartsWith("Sortiert")).ToList();
                view.Close();
            }
            Assert.Equal(new[] { "Sortiert Alpha AG", "Sortiert Zulu AG" }, shown);
        }

        [Fact]
        public void ARebuiltListGridKeepsOneGroupSummaryPerSummedColumn()
        {
            // As a reload of the list builds its grid again from the same layout.
            var layout = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>().Get(Table.TableInvoiceId).DefaultLayout;
            // Only the total column is switched to Sum, so exactly one group summary is expected.
            // The finally block sets it back to None whatever the assertion does, so later uses of
            // this layout object in the run don't see the change.
            var total = layout.Columns.Single(c => c.FieldName == "TotalBrutto");
            total.SummaryType = Lorsanix.Business.Entities.TableMgmt.SummaryItemType.Sum;
            try
            {
                // The grid sits on a fresh GridControl that is never shown; the builder is called
                // on it directly.
                var grid = new GridView(new DevExpress.XtraGrid.GridControl());
                var view = new DevExpress.Xpo.XPView(layout.Session, typeof(Lorsanix.Business.Entities.OrderMgmt.Rechnung));
                var builder = new TelviTo.WinForms.TableMgmt.TableBuilder();
                builder.BuildGrid(grid, view, layout);
                // The grid is built twice on the same grid and XPView, as a reload does. A builder
                // that added summaries on each build would leave two entries here instead of one.
                builder.BuildGrid(grid, view, layout);
                Assert.Single(grid.GroupSummary);
            }
            finally
            {
                total.SummaryType = Lorsanix.Business.Entities.TableMgmt.SummaryItemType.None;
            }
        }

        /// <summary>
        /// Loads the implementation by its full name from the TelviTo.WinForms assembly; passing
        /// true makes GetType throw if the type is absent. It then calls IoC.RegisterType with the
        /// contract and that type as generic arguments through MakeGenericMethod, because the type
        /// is known only at run time.
        /// </summary>
        static void Register<TContract>(string implementation)
        {
            var type = System.Type.GetType(implementation + ", TelviTo.WinForms", true);
            typeof(IoC).GetMethod(nameof(IoC.RegisterType)).MakeGenericMethod(typeof(TContract), type).Invoke(null, null);
        }

        /// <summary>
        /// xUnit calls this after each test. It stops the dialog watcher's timer, then deletes the
        /// export folder recursively.
        /// </summary>
        public void Dispose()
        {
            dialogs.Dispose();
            Directory.Delete(folder, true);
        }
    }

    /// <summary>The list designer (TelviTo.WinForms TableEditView2) as the program's command (TelviTo.WinForms.Commands) opens it (own databases: it changes the invoice list's default layout and adds a layout to the customer list).</summary>
    public class ListDesignerTests : IClassFixture<ProgramDatabases>, IDisposable
    {
        readonly ProgramDialogs dialogs = new ProgramDialogs();
        /// <summary>
        /// Kept for the direct SQL check in the rename test.
        /// </summary>
        readonly ProgramDatabases databases;

        public ListDesignerTests(ProgramDatabases databases)
        {
            this.databases = databases;
            IoC.RegisterType<ITableBuilder, TelviTo.WinForms.TableMgmt.TableBuilder>();
            GalaSoft.MvvmLight.Threading.DispatcherHelper.Initialize();
        }

        [Fact]
        public void ALayoutMadeInTheListDesignerIsStoredAndFiltersTheList()
        {
            // Nets of 10 and 200. The designer filter below keeps customers starting with Designer
            // whose total exceeds 100, so only Zwei should remain.
            ProgramReports.SaveInvoice("Designer Eins AG", "Beratung", 1m, 10m);
            ProgramReports.SaveInvoice("Designer Zwei AG", "Beratung", 1m, 200m);
            // The invoice list as the backstage's list designer menu (TelviTo.WinForms ListDesignerMenuControl) lists it in its group.
            var menu = new TelviTo.WinForms.Shell.Controls.ListDesignerMenuControl();
            // Loads the menu's tree, whose top nodes are groups and whose child nodes carry a
            // Table in their Tag. The invoice table is taken from there so the designer gets the
            // object the menu holds.
            menu.LoadMenu();
            var groups = ProgramDialogs.Field<DevExpress.XtraTreeList.TreeList>(menu, "treeListMain").Nodes;
            var table = groups.SelectMany(g => g.Nodes).Select(n => n.Tag).OfType<Table>().Single(t => t.Id == Table.TableInvoiceId);

            var designer = new TelviTo.WinForms.Commands.EditViews.ShowTableEditView { Table = table };
            designer.ForceCreateView();
            using (var view = designer.ConcreteView)
            {
                view.Show();
                // Pumps messages so the designer finishes setting itself up before the first
                // click.
                Application.DoEvents();

                // A new layout copied from the default one, named and filtered, made the list's default.
                dialogs.Answers.Enqueue(dialog =>
                {
                    // Pressing add-layout opens a modal choice of the layout to copy from. The
                    // watcher runs this answer on it, which selects the first entry and accepts.
                    var layouts = ProgramDialogs.Field<DevExpress.XtraEditors.ListBoxControl>(dialog, "listBoxControlMain");
                    layouts.SelectedIndex = 0;
                    dialog.AcceptButton.PerformClick();
                });
                ProgramDialogs.Click(view, "barButtonItemAddLayout");
                Type(view, "textEditLayoutBezeichnung", "Grosse Rechnungen");
                // Switches to the filter tab page before setting the filter editor's string, as a
                // user would reach the filter.
                ProgramDialogs.Field<DevExpress.XtraTab.XtraTabControl>(view, "xtraTabControlMain").SelectedTabPage = ProgramDialogs.Field<DevExpress.XtraTab.XtraTabPage>(view, "xtraTabPage3");
                ProgramDialogs.Field<DevExpress.XtraEditors.FilterControl>(view, "filterEditorControl").FilterString = "StartsWith([Kunde.Name], 'Designer') And [TotalBrutto] > 100";
                // Read after the add, so this is the new layout, which is then chosen as the
                // table's default.
                var added = view.ListLayout;
                Type(view, "lookUpEditDefaultLayout", added);
                ProgramDialogs.Click(view, "barButtonItemSave");
                view.Close();
            }

            // Fetched again after the save to check what was stored: the layout's name, its filter
            // and a column count equal to the Default layout it copied.
            var stored = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>().Get(Table.TableInvoiceId);
            Assert.Equal("Grosse Rechnungen", stored.DefaultLayout.Name);
            // Both sides go through CriteriaOperator.Parse and ToString, so differences in
            // formatting between the typed and the stored filter do not matter.
            Assert.Equal(DevExpress.Data.Filtering.CriteriaOperator.Parse("StartsWith([Kunde.Name], 'Designer') And [TotalBrutto] > 100").ToString(), stored.DefaultLayout.SimpleFilter);
            Assert.Equal(stored.Layouts.Single(l => l.Name == "Default").Columns.Count, stored.DefaultLayout.Columns.Count);

            var command = new ShowTableView { TableId = Table.TableInvoiceId };
            command.ForceCreateView();
            using (var list = command.ConcreteView)
            {
                list.Show();
                var grid = ProgramDialogs.Field<GridView>(list, "gridViewSelection");
                ProgramDialogs.WaitFor(() => grid.RowCount > 0);
                // Opened without naming a layout, the list uses the table's default layout, now
                // the new one. Of the two invoices only Zwei (net 200) passes it.
                Assert.Equal(new[] { "Designer Zwei AG" }, Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "Kunde_Name")));
                list.Close();
            }
            // Empty because the watcher closed no dialog that lacked an answer, so nothing
            // unexpected popped up during the test.
            Assert.Empty(dialogs.Closed);
        }

        [Fact]
        public void TheListDesignersFilterFieldsLeaveOutATopLevelFieldThatIsNotStored()
        {
            var nodes = new System.Collections.ArrayList();
            // An empty collection of Mahnposition in a new Session gives the picker the entity's
            // properties. FillNodes with an empty path fills the list with the top-level field
            // nodes.
            var source = new DevExpress.Xpo.XPCollection<Lorsanix.Business.Entities.DebtorsMgmt.Mahnposition>(new DevExpress.Xpo.Session());
            new TelviTo.WinForms.TableMgmt.EditViews.MyFilterModelPickManager(new DevExpress.XtraEditors.Filtering.FilterTreeNodeModel()).FillNodes(source, string.Empty, nodes);
            var fields = nodes.Cast<DevExpress.XtraEditors.Filtering.FilterModelPropertyNode>().Select(n => n.DataMember).ToList();
            Assert.Contains("Aktiv", fields);
            // VerfallDatum is a field that is not stored, so the picker must leave it out, while a
            // stored field such as Aktiv stays.
            Assert.DoesNotContain("VerfallDatum", fields);
        }

        /// <summary>
        /// Focuses the editor first, sets EditValue, then pumps messages so the view's change
        /// handlers run before the test's next step.
        /// </summary>
        static void Type(Form view, string editName, object value)
        {
            var edit = ProgramDialogs.Field<DevExpress.XtraEditors.BaseEdit>(view, editName);
            edit.Focus();
            edit.EditValue = value;
            Application.DoEvents();
        }

        [Fact]
        public void ANewLayoutTakesTheColumnsOfTheLayoutPickedWhileAnotherIsOpen()
        {
            var repository = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>();
            var designer = new TelviTo.WinForms.Commands.EditViews.ShowTableEditView { Table = repository.Get(Table.TableCustomerId) };
            designer.ForceCreateView();
            using (var view = designer.ConcreteView)
            {
                view.Show();
                Application.DoEvents();
                // The default layout opened, as a click on it in the layout tree does.
                var tree = ProgramDialogs.Field<DevExpress.XtraTreeList.TreeList>(view, "treeListLayouts");
                // DoOperation visits every node and focuses each one whose Tag is a TableLayout,
                // so the last such node visited stays focused.
                tree.NodesIterator.DoOperation(n => { if (n.Tag is TableLayout) tree.FocusedNode = n; });

                dialogs.Answers.Enqueue(dialog =>
                {
                    ProgramDialogs.Field<DevExpress.XtraEditors.ListBoxControl>(dialog, "listBoxControlMain").SelectedIndex = 0;
                    dialog.AcceptButton.PerformClick();
                });
                ProgramDialogs.Click(view, "barButtonItemAddLayout");
                // The copy is named after its source with a Copy of prefix, which shows that the
                // first entry offered was Default.
                Assert.Equal("Copy of Default", ((TableLayout)view.ListLayout).Name);
                ProgramDialogs.Click(view, "barButtonItemSave");
                view.Close();
            }

            var stored = repository.Get(Table.TableCustomerId).Layouts;
            // Field names are sorted on both sides, so only the set of columns counts, not their
            // order.
            Assert.Equal(stored.Single(l => l.Name == "Default").Columns.Select(c => c.FieldName).OrderBy(f => f),
                stored.Single(l => l.Name == "Copy of Default").Columns.Select(c => c.FieldName).OrderBy(f => f));
            Assert.Empty(dialogs.Closed);
        }

        [Fact]
        public void ALayoutRenamedAfterASaveIsStoredAgain()
        {
            var designer = new TelviTo.WinForms.Commands.EditViews.ShowTableEditView { Table = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>().Get(Table.TableCustomerId) };
            designer.ForceCreateView();
            using (var view = designer.ConcreteView)
            {
                view.Show();
                Application.DoEvents();
                dialogs.Answers.Enqueue(dialog =>
                {
                    ProgramDialogs.Field<DevExpress.XtraEditors.ListBoxControl>(dialog, "listBoxControlMain").SelectedIndex = 0;
                    dialog.AcceptButton.PerformClick();
                });
                ProgramDialogs.Click(view, "barButtonItemAddLayout");
                var layout = view.ListLayout;
                // The same layout is saved twice under two names. After each save the name is read
                // straight from the TableLayouts table by the layout's Id, so a second save that
                // skipped the rename fails on the second name.
                foreach (var name in new[] { "Einmal gespeichert", "Zweimal gespeichert" })
                {
                    Type(view, "textEditLayoutBezeichnung", name);
                    ProgramDialogs.Click(view, "barButtonItemSave");
                    Assert.Equal(name, databases.Scalar("DataClient", "SELECT [Name] FROM [TableManagement].[TableLayouts] WHERE [Id] = @id", new System.Data.SqlClient.SqlParameter("@id", layout.Id)));
                }
                view.Close();
            }
            Assert.Empty(dialogs.Closed);
        }

        /// <summary>
        /// Only the dialog watcher is disposed, since this class writes no export files.
        /// </summary>
        public void Dispose() => dialogs.Dispose();
    }
}
