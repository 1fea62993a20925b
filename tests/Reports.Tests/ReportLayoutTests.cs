/*
 * Drives the report layout view and its designer dialog through their real forms, one xUnit test
 * per workflow, against the databases the class fixture prepares. ProgramDialogs holds queued
 * answers and file names that the tests fill before each click that opens a modal dialog. After
 * each test, its Closed list is checked for emptiness. Each test gets its own temporary folder for
 * layout files, removed again in Dispose. Stored and PrintedText read results back through a fresh
 * session and a PDF export, so the assertions see what was saved rather than what the view still
 * holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.Commands.EditViews;
using TelviTo.WinForms.ReportMgmt.Views;
using Xunit;

namespace Reports.Tests
{
    /// <summary>The report layouts of a report group (TelviTo.WinForms ReportLayoutView) as the program's command (TelviTo.WinForms.Commands) opens them.</summary>
    public class ReportLayoutTests : IClassFixture<ProgramDatabases>, IDisposable
    {
        /// <summary>
        /// Held per test instance, because xUnit builds a new class instance for every test;
        /// Dispose releases it.
        /// </summary>
        readonly ProgramDialogs dialogs = new ProgramDialogs();
        /// <summary>
        /// The GUID makes the folder unique, so tests running side by side never share layout
        /// files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "reports-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit creates the fixture once for the class and passes it in; the constructor runs
        /// before each test.
        /// </summary>
        public ReportLayoutTests(ProgramDatabases databases)
        {
            Directory.CreateDirectory(folder);
        }

        [Fact]
        public void AUserReportOfTheInvoiceGroupGetsAnImportedLayoutExportsItAndIsDeleted()
        {
            // A layout file of the invoice report with a renamed column, as the designer of another
            // installation saves it.
            var imported = Path.Combine(folder, "Rechnung.repxml");
            var reports = IoC.Resolve<IReportRepository>();
            using (var designed = reports.CreateReport(reports.Get(Report.ReportInvoiceId)))
            {
                // Only this copy of the invoice report is changed, so the text "Leistung" marks
                // the imported layout wherever it later shows up.
                designed.FindControl("cellPositionstext", true).Text = "Leistung";
                File.WriteAllText(imported, designed.GetLayoutXml());
            }
            var invoice = ProgramReports.SaveInvoice("Kopie AG", "Montage", 1m, 80m);

            var group = IoC.Resolve<IReportCategoryRepository>().Get(ReportGroup.ReportGroupInvoiceId);
            var command = new ShowReportLayoutEditView { ReportGroup = group };
            // The view has to exist before ConcreteView is read; the using block disposes it at
            // the end of the test.
            command.ForceCreateView();
            using (var view = command.ConcreteView)
            {
                view.Show();
                // Lets the shown form handle its pending messages before controls are clicked.
                Application.DoEvents();

                // New user report: a copy of the invoice report under its own name.
                dialogs.Answers.Enqueue(dialog =>
                {
                    ProgramDialogs.Field<LookUpEdit>(dialog, "lookUpEditBasisReport").EditValue = Report.ReportInvoiceId;
                    ProgramDialogs.Field<TextEdit>(dialog, "textEditBezeichnung").EditValue = "Rechnung Kopie";
                    dialog.AcceptButton.PerformClick();
                });
                ProgramDialogs.Click(view, "barButtonItemNewUserreport");
                Assert.Equal("Rechnung Kopie", view.Report.Name);
                var copyId = view.Report.Id;

                // Its properties.
                ProgramDialogs.Field<MemoEdit>(view, "memoEditDescription").EditValue = "Ohne Einzahlungsschein";
                ProgramDialogs.Click(view, "barButtonItemSave");

                // The layout file imported as the tenant's layout of the copy, then exported again.
                var layouts = ProgramDialogs.Field<GridView>(view, "gridViewLayout");
                // The file name is queued before the import link, which asks for a file while the
                // click runs; the export below follows the same order.
                dialogs.Files.Enqueue(imported);
                ClickLink(layouts, "gridColumnImportLayout", view);
                var exported = Path.Combine(folder, "Kopie.repxml");
                dialogs.Files.Enqueue(exported);
                ClickLink(layouts, "gridColumnExportLayout", view);

                var copy = Stored(copyId);
                Assert.Equal("Ohne Einzahlungsschein", copy.Description);
                Assert.Equal("TelviTo.Reports.OrderMgmt.Invoice, TelviTo.Reports.OrderMgmt", copy.ReportClassTypeName);
                Assert.Contains("Leistung", PrintedText(copy, invoice));
                Assert.Contains("Leistung", File.ReadAllText(exported));
                // The invoice report itself still prints without the marker, so the import changed
                // only the copy.
                Assert.DoesNotContain("Leistung", PrintedText(IoC.Resolve<IReportRepository>().Get(Report.ReportInvoiceId), invoice));

                // The layout deleted (answered Yes): the copy prints the report's own layout again.
                dialogs.Answers.Enqueue(ProgramDialogs.Press("Yes"));
                ClickLink(layouts, "gridColumnDeleteLayout", view);
                // Read again through a new session, since the copy loaded before the deletion
                // still holds the old layout.
                Assert.DoesNotContain("Leistung", PrintedText(Stored(copyId), invoice));

                // The user report deleted (answered OK).
                dialogs.Answers.Enqueue(ProgramDialogs.Press("OK"));
                ProgramDialogs.Click(view, "barButtonItemDeleteUserreport");
                // GetObjectByKey returns null once no row with the key remains.
                Assert.Null(Stored(copyId));
                Assert.Empty(dialogs.Closed);
                view.Close();
            }
        }

        [Fact]
        public void EditLayoutOpensTheInvoiceReportInTheDesigner()
        {
            var command = new ShowReportLayoutEditView { ReportGroup = IoC.Resolve<IReportCategoryRepository>().Get(ReportGroup.ReportGroupInvoiceId) };
            command.ForceCreateView();
            using (var view = command.ConcreteView)
            {
                view.Show();
                Application.DoEvents();
                var reports = ProgramDialogs.Field<DevExpress.XtraTreeList.TreeList>(view, "treeListReports");
                // Visits every node. Nodes whose Tag is not a Report yield null and are skipped;
                // if no node matches, the focus stays where it was.
                reports.NodesIterator.DoOperation(node => { if ((node.Tag as Report)?.Id == Report.ReportInvoiceId) reports.FocusedNode = node; });

                string designer = null;
                // Records the opened dialog's type name and ribbon caption, then closes it so the
                // click can return.
                dialogs.Answers.Enqueue(dialog => { designer = dialog.GetType().Name + ": " + ProgramDialogs.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(dialog, "ribbon").ApplicationDocumentCaption; dialog.Close(); });
                ProgramDialogs.Click(view, "barButtonItemEditLayout");
                Assert.Equal("ReportDesignerView2: Rechnung", designer);
                Assert.Empty(dialogs.Closed);
                view.Close();
            }
        }

        [Fact]
        public void TheDesignerSavesTheApplicationLevelLayoutOfAReportWithoutOne()
        {
            // As the layout view opens the designer (ShowDesignerDialog) with no layout wrapper: the application level.
            var reports = IoC.Resolve<IReportRepository>();
            var report = reports.Get(Report.ReportOrderId);
            Assert.Empty(Stored(report.Id).Layouts);
            // Passing true makes a missing type fail the test at once instead of returning null.
            var type = System.Type.GetType("TelviTo.WinForms.ReportMgmt.Views.ReportDesignerView2, TelviTo.WinForms", true);
            // Passing true lets Activator use a non-public constructor.
            using (var designer = (Form)Activator.CreateInstance(type, true))
            {
                // The repository is set before UpdateReportLayout, which is then given the report
                // and a null layout.
                type.GetProperty("BusinessLogicReport").SetValue(designer, reports);
                type.GetMethod("UpdateReportLayout").Invoke(designer, new object[] { report, null });
                designer.Show();
                Application.DoEvents();

                // The designer's "Speichern" button.
                ProgramDialogs.Controls(designer).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>()).Single(i => i.Text == "Speichern").PerformClick();
                Application.DoEvents();
                designer.Close();
            }
            Assert.Empty(dialogs.Closed);
            // The report had no layouts before, so exactly one layout must exist now, and it must
            // hold content.
            Assert.NotEmpty(Stored(report.Id).Layouts.Single().Layout);
        }

        /// <summary>Clicks the hyperlink of the layout grid's first row in the column (the cell focused, then its link clicked).</summary>
        static void ClickLink(GridView layouts, string columnField, Form view)
        {
            // Always works on the first row; the cell is focused so that ShowEditor opens the
            // hyperlink editor of that column.
            layouts.FocusedRowHandle = 0;
            layouts.FocusedColumn = ProgramDialogs.Field<DevExpress.XtraGrid.Columns.GridColumn>(view, columnField);
            layouts.ShowEditor();
            ((HyperLinkEdit)layouts.ActiveEditor).ShowBrowser();
            // Lets any dialog or work started by the link finish before the editor is closed.
            Application.DoEvents();
            layouts.HideEditor();
        }

        /// <summary>
        /// Each call opens a new session, so the object comes from the database and not from a
        /// session's cache.
        /// </summary>
        static Report Stored(Guid id) =>
            IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession().GetObjectByKey<Report>(id);

        static string PrintedText(Report report, BusinessEntity document)
        {
            var reports = IoC.Resolve<IReportRepository>(report.Session);
            // With loading disabled, the collection holds only the given document and does not
            // query the database for more.
            var data = new XPCollection(document.Session, document.ClassInfo, new[] { document }) { LoadingEnabled = false };
            using (var printed = reports.CreateReportForDatasource(report, data))
            using (var pdf = new MemoryStream())
            {
                printed.AssignDatasource(data);
                printed.ExportToPdf(pdf);
                // The PDF bytes are turned into text, so assertions can search the printed output
                // for a string.
                return ProgramReports.PdfText(pdf.ToArray());
            }
        }

        public void Dispose()
        {
            dialogs.Dispose();
            // Deleted recursively, together with the imported and exported layout files.
            Directory.Delete(folder, true);
        }
    }
}
