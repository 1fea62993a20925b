/*
 * Drives the debtors views the way a user would and checks what the views store and print. Each
 * test first stores its own data with NewInvoice, NewJournal or NewRun. It then opens a view
 * through its command, finds controls by field name and clicks or fills them. WatchDialogs answers
 * every modal dialog and records its text in dialogs, and WaitFor pumps messages until a condition
 * holds. PdfPreview turns each previewed report into text in Printed, so tests can assert on
 * dialogs, on Printed and on rows read back through a fresh session. RegisterViewsAndPrinting must
 * run before any view opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.WinForms.DebtorsMgmt.Commands;
using DevExpress.XtraEditors;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static Reports.Tests.ProgramDialogs;

namespace Debtors.Tests
{
    /// <summary>
    /// The debtors views opened through their commands as the main menu opens them, and the reports
    /// they print; a print preview here writes the report to PDF and keeps its text.
    /// </summary>
    public partial class DebtorsTests
    {
        /// <summary>
        /// xUnit makes a new test class instance for each test, so Printed only holds the reports
        /// previewed by the current test.
        /// </summary>
        readonly PdfPreview previews = new PdfPreview();

        /// <summary>
        /// Registers the shell and the preview service that every view and report here resolves.
        /// The constructor calls it after the program's own registrations.
        /// </summary>
        void RegisterViewsAndPrinting()
        {
            // Views open as ordinary non-modal windows, so the test can keep working with them
            // after Execute returns.
            IoC.RegisterInstance<IShellView>(new WindowShell());
            IoC.RegisterInstance<IReportPrintPreviewService>(previews);
            // The program composes its finance plug-ins from its own folder (its application base);
            // the test host's is the host's folder, so it becomes the tests' folder (Mono's setup).
            var setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic);
            ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ApplicationBase = Path.GetDirectoryName(typeof(DebtorsTests).Assembly.Location);
        }

        [Fact]
        public void TheFinanceExportWritesTheJournalsEntriesAndRecordsTheExport()
        {
            // A journal of two companies' paid invoices; the second company is left out of the export.
            var invoice = NewInvoice(7301, total: 300m, valuta: DateTime.Today.AddDays(-5), paid: 300m);
            // NewJournal uses the first invoice's session for every invoice, so the second invoice
            // is loaded into that session by its Id.
            var other = invoice.Session.GetObjectByKey<Lorsanix.Business.Entities.OrderMgmt.Rechnung>(NewInvoice(7302, total: 200m, valuta: DateTime.Today.AddDays(-5), paid: 200m).Id);
            var journal = NewJournal(invoice, other);
            // A fresh GUID in the name keeps files from different runs apart in the temp folder.
            var file = Path.Combine(Path.GetTempPath(), "debtors-" + Guid.NewGuid().ToString("N") + ".xml");

            var command = new ShowFinanceExportView { RechnungsJournal = journal };
            command.Execute();
            using (WatchDialogs(DialogResult.OK))
            using (var view = command.ConcreteView)
            {
                // The user picks the AbaConnect tile, names the file and starts the export.
                var tiles = Field<Control>(view, "tileControlMain").Controls.OfType<Button>().ToList();
                // The Excel tile must be offered as well, even though the test picks AbaConnect.
                Assert.Contains(tiles, t => t.Text.Contains("Excel"));
                tiles.Single(t => t.Text.Contains("AbaConnect")).PerformClick();
                var companies = Field<CheckedListBox>(view, "checkedListBoxCompanies");
                // The companies appear in the journal's invoice order, named "Firma " plus the
                // invoice number as NewInvoice sets them.
                Assert.Equal(new[] { "Firma 7301", "Firma 7302" }, companies.Items.Cast<object>().Select(i => companies.GetItemText(i)));
                // Index 1 is "Firma 7302", so only invoice 7301 and its payment go into the
                // export.
                companies.SetItemChecked(1, false);
                // The first text box inside the interface's view is the target file name.
                view.FinanceInterfaceExport.View.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<TextBox>()).First().Text = file;
                Field<DevExpress.XtraBars.BarButtonItem>(view, "barButtonItemStartExport").PerformClick();
                // Both conditions are needed because the file is written before the export history
                // is stored. WaitFor gives up silently after 30 seconds, so a timeout shows up as
                // a failed assertion below.
                WaitFor(() => File.Exists(file) && Exports(journal.Id).Any());
                view.Close();
            }

            // The watcher answered no dialog, so the export ran without any message or error.
            Assert.Empty(dialogs);
            var entries = XDocument.Load(file).Descendants("Entry").ToList();
            // 1100 is the company's debtor account, 3200 the position's revenue account and 1020
            // the bank's account, all set by NewInvoice. This gives one entry for the invoice
            // (1100 to 3200) and one for its payment (1020 to 1100).
            Assert.Equal(new[] { "1100>3200", "1020>1100" }, entries.Select(e => (string)e.Element("CollectiveInformation").Element("Account") + ">" + (string)e.Element("SingleInformation").Element("Account")));
            // Both entries carry invoice 7301's 300 (its total and its payment). The unchecked
            // company's 200 does not appear.
            Assert.All(entries, e => Assert.Equal("300.00", (string)e.Element("CollectiveInformation").Element("KeyAmount")));
            var export = Assert.Single(Exports(journal.Id));
            Assert.Equal(file, export.ExportDatei);
            Assert.Contains("AbaConnect", export.ExportSchnittstelle);
        }

        [Fact]
        public void ThePaymentFileListShowsTheStoredFiles()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            // TeilnehmerNr is the value the grid is later searched for. The MD5Hash gets a fresh
            // value for each stored file.
            var stored = new PaymentDataFile(session) { TeilnehmerNr = "01-77777-7", EinleseDatum = DateTime.Today, ErstellungsDatum = DateTime.Today, TotalBetrag = 123.45m, AnzahlTransaktionen = 1, MD5Hash = Guid.NewGuid().ToString("N") };
            // Only a few fields are set, so the entity's input rules are skipped before saving.
            stored.SuppressValidation();
            session.Save(stored);

            var command = IoC.Resolve<TelviTo.Contracts.DebtorsMgmt.IShowPaymentDataFileTableView>();
            using (WatchDialogs(DialogResult.OK))
            {
                command.Execute();
                using (var view = (Form)command.View)
                {
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewSelection");
                    // The lambda reads the grid again on each call, so it sees rows that are
                    // loaded after the view opened.
                    Func<IEnumerable<object>> shown = () => Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "TeilnehmerNr"));
                    WaitFor(() => shown().Contains("01-77777-7"));
                    // WaitFor does not fail on a timeout, so the row is asserted here.
                    Assert.Contains("01-77777-7", shown());
                    view.Close();
                }
            }
            Assert.Empty(dialogs);
        }

        [Fact]
        public void ADunningRunIsEditedPrintedAndFinished()
        {
            // Unpaid and 60 days past valuta, so the invoice is due for a reminder.
            var first = NewInvoice(7401, total: 400m, valuta: DateTime.Today.AddDays(-60), paid: 0m);
            // Same company and customer as 7401, so both invoices land in one reminder.
            NewInvoice(7402, total: 100m, valuta: DateTime.Today.AddDays(-60), paid: 0m, sameCustomerAs: first);
            // The run covers the invoice's company and so also includes invoice 7402.
            var run = NewRun(first);

            var command = new ShowDunningRunEditView { InitialBusinessEntityId = run.Id };
            using (WatchDialogs(DialogResult.OK))
            {
                command.Execute();
                using (var view = command.ConcreteView)
                {
                    // The user unticks the second invoice in the reminder and saves the run.
                    var tree = Field<Control>(Field<Control>(view, "DunningRunMasterControl"), "detailTreeListPositions").Controls.OfType<TreeView>().Single();
                    // The node is looked up again on each call because the tree fills after the
                    // view opens.
                    Func<TreeNode> second = () => Flatten(tree.Nodes).SingleOrDefault(n => n.Text.Contains("Rechnung 7402"));
                    WaitFor(() => second() != null);
                    Assert.True(second().Checked, "an active position shows ticked");
                    second().Checked = false;
                    // Saving first stores the unticked position before the run is finished.
                    Field<DevExpress.XtraBars.BarButtonItem>(view, "barButtonItemSave").PerformClick();
                    // Finishes it (and confirms), then prints its journal.
                    ClickLink(Field<Control>(view, "navBarControl1"), "Mahnlauf abschliessen");
                    // Finishing asks for confirmation; the watcher answers it with OK.
                    WaitFor(() => dialogs.Count > 0);
                    Field<DevExpress.XtraBars.Ribbon.RibbonControl>(view, "ribbon").Manager.Items.OfType<DevExpress.XtraBars.BarButtonItem>().First(i => i.Caption == "Mahnlaufjournal").PerformClick();
                    // And the run's reminder letters.
                    Field<Lorsanix.Framework.UI.WinForms.Forms.Command>(view, "cmdShowPreviewForAllDunnings").Execute();
                    view.Close();
                }
            }

            // A fresh session reads what the view stored, not objects cached by the view.
            using (var check = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession())
            {
                var finished = check.GetObjectByKey<Mahnlauf>(run.Id);
                Assert.Equal(MahnlaufStatus.Definitiv, finished.Status);
                var reminder = Assert.Single(finished.Mahnungen);
                Assert.Equal(7401, Assert.Single(reminder.Mahnpositionen).Rechnung.Nr);
                // The reminder's stored total without the removed position.
                Assert.Equal(400m, reminder.TotalMahnbetrag);
            }
            // Each recorded dialog starts with its caption, followed by " | " and the texts of its
            // controls. The part before the first '|' is therefore the caption.
            Assert.Equal("Mahnlauf abschliessen?", Assert.Single(dialogs).Split('|')[0].Trim());
            // The journal is printed first and the reminder letters second, in the order the view
            // triggered them.
            Assert.Equal(2, previews.Printed.Count);
            var journal = previews.Printed[0];
            Assert.Contains("per " + DateTime.Today.ToString("dd.MM.yyyy"), journal);
            Assert.Contains("Kunde 7401", journal);
            // The reminder's total without the removed position.
            Assert.Contains(400m.ToString("n2"), journal);
            // The letter to the customer with the remaining invoice.
            var letter = previews.Printed[1];
            Assert.Contains("Kunde 7401", letter);
            Assert.Contains("Mahnung vom " + DateTime.Today.ToString("dd.MM.yyyy"), letter);
            Assert.Contains(400m.ToString("n2"), letter);
        }

        /// <summary>A stored journal of the invoices (of one session) and their payments, as the journal wizard has the program make it.</summary>
        static RechnungsJournal NewJournal(params Lorsanix.Business.Entities.OrderMgmt.Rechnung[] invoices)
        {
            // Every invoice and payment in the request must belong to this one session.
            var createJournal = IoC.Resolve<ICreateJournal>();
            createJournal.Session = invoices[0].Session;
            var request = new CreateJournalRequest { DueDate = DateTime.Today };
            request.Invoices.AddRange(invoices);
            // All payments of the given invoices go into the journal along with the invoices.
            request.Payments.AddRange(invoices.SelectMany(i => i.Zahlungen));
            return createJournal.Create(request).Journal;
        }

        /// <summary>A provisional dunning run of the companies of the invoices, as the dunning wizard has the program's reminder manager make it.</summary>
        static Mahnlauf NewRun(params Lorsanix.Business.Entities.OrderMgmt.Rechnung[] invoices)
        {
            // The run is built on a session of its own.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var manager = IoC.Resolve<Lorsanix.Business.Contracts.DebtorsMgmt.IReminderManager>();
            manager.ReminderRunRepository = IoC.Resolve<Lorsanix.Data.Contracts.DebtorsMgmt.IReminderRunRepository>(session);
            // Each invoice's company is reloaded into the run's session by its Id, because the
            // invoice belongs to another session.
            manager.CreateReminderRun(DateTime.Today, invoices.Select(i => session.GetObjectByKey<Lorsanix.Business.Entities.MasterDataMgmt.Firma>(i.Firma.Id)).ToList());
            return manager.ReminderRun;
        }

        /// <summary>
        /// Depth-first walk that yields each control before its children.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(Descendants(d)));

        /// <summary>
        /// Depth-first walk that yields each node before its children.
        /// </summary>
        static IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));

        /// <summary>Clicks the link of that caption in a navigation bar, as the user does.</summary>
        static void ClickLink(Control navBar, string caption)
        {
            // Single throws if no link or more than one link has the caption.
            var link = Descendants(navBar).OfType<LinkLabel>().Single(l => l.Text == caption);
            // Calling the protected OnLinkClicked with the first link raises LinkClicked as a
            // click would, without mouse input.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        [Fact]
        public void ADunningRunControlClosedBeforeItWasLoadedIsDisposed()
        {
            // No data manager was handed in yet, as in the designer.
            new TelviTo.WinForms.DebtorsMgmt.EditViews.Dunning.DunningRunMasterControl().Dispose();
        }

        [Fact]
        public void TheCurrentDunningListPrintsTheDunnedOpenInvoices()
        {
            var dunned = NewInvoice(7501, total: 250m, valuta: DateTime.Today.AddDays(-60), paid: 0m);
            // The run marks the unpaid invoice as dunned, which puts it on the current dunning
            // list.
            NewRun(dunned);

            IoC.Resolve<TelviTo.Contracts.DebtorsMgmt.IShowCurrentDunningListReport>().Execute();
            // The report may come after Execute returns, so the test waits for it.
            WaitFor(() => previews.Printed.Count > 0);

            var list = Assert.Single(previews.Printed);
            Assert.Contains("Mahnliste per " + DateTime.Today.ToString("dd.MM.yyyy"), list);
            Assert.Contains("7501", list);
            Assert.Contains(250m.ToString("n2"), list);
        }

        [Fact]
        public void TheOpenItemsPrintTheUnpaidInvoicesOnly()
        {
            // 7601 is fully open; 7602 is paid in full the day after its valuta.
            NewInvoice(7601, total: 610m, valuta: DateTime.Today.AddDays(-10), paid: 0m);
            NewInvoice(7602, total: 620m, valuta: DateTime.Today.AddDays(-10), paid: 620m);

            var items = PreviewOpenItems(null);
            Assert.Contains("Kunde 7601", items);
            Assert.DoesNotContain("Kunde 7602", items);
        }

        [Fact]
        public void TheOpenItemsOfAPastKeyDateHoldAnInvoicePaidAndSettledLater()
        {
            // Paid in full and settled the day after the key date.
            var invoice = NewInvoice(7603, total: 630m, valuta: DateTime.Today.AddDays(-20), paid: 630m);
            // Finishing the invoice settles it after the payment made at valuta plus one day.
            IoC.Resolve<Lorsanix.Data.Contracts.OrderMgmt.IInvoiceRepository>(invoice.Session).FinishInvoice(invoice);

            // The key date is the valuta itself, one day before the payment, so the invoice is
            // still open on that date.
            var items = PreviewOpenItems(DateTime.Today.AddDays(-20));
            Assert.Contains("Kunde 7603", items);
            // Total and open amount.
            Assert.Equal(2, items.Split('\n').Count(l => l == 630m.ToString("n2")));
        }

        [Fact]
        public void TheOpenItemsShowAPaymentRecordedWhileTheViewIsOpen()
        {
            var invoice = NewInvoice(7604, total: 640m, valuta: DateTime.Today.AddDays(-10), paid: 0m);

            // Between two previews in the same view, a payment is stored in another session, as the invoice view stores it.
            var items = PreviewOpenItems(null, meanwhile: () =>
            {
                // The payment goes through the invoice's own session, not the view's.
                var payment = new Lorsanix.Business.Entities.OrderMgmt.ZahlungsPosition(invoice.Session) { Rechnung = invoice, Betrag = 300m, Datum = DateTime.Today, Zahlungsart = invoice.Zahlstelle.Zahlungsart };
                payment.SuppressValidation();
                invoice.Session.Save(payment);
            });
            Assert.Contains("Kunde 7604", items);
            // Total, and the open amount less the payment.
            Assert.Contains(640m.ToString("n2"), items.Split('\n'));
            // 640 less the 300 payment gives 340 as the open amount in the second preview.
            Assert.Contains(340m.ToString("n2"), items.Split('\n'));
        }

        /// <summary>
        /// Previews the first open-items report for the key date (the view's own where null); no message may show.
        /// Where something is done meanwhile, the view stays open and the list is previewed again; the last list is returned.
        /// </summary>
        string PreviewOpenItems(DateTime? keyDate, Action meanwhile = null)
        {
            var command = IoC.Resolve<TelviTo.Contracts.DebtorsMgmt.IShowOpenItemReport>();
            command.Execute();
            using (WatchDialogs(DialogResult.OK))
            using (var view = (Form)command.View)
            {
                // Without a key date the view keeps its own date.
                if (keyDate != null) Field<Lorsanix.Framework.UI.WinForms.Controls.DateEdit>(view, "dateEditStichdatum").DateTime = keyDate.Value;
                // Index 0 is the first report offered by the view.
                Field<ListBoxControl>(view, "listBoxControlReports").SelectedIndex = 0;
                var preview = Field<DevExpress.XtraBars.BarButtonItem>(view, "barButtonItemPreview");
                preview.PerformClick();
                if (meanwhile != null)
                {
                    meanwhile();
                    // The second preview must read the data again to show the payment saved
                    // meanwhile.
                    preview.PerformClick();
                }
                view.Close();
            }

            Assert.Empty(dialogs);
            // One preview, or two when something is done meanwhile. Any further report would fail
            // this check.
            Assert.Equal(meanwhile == null ? 1 : 2, previews.Printed.Count);
            return previews.Printed.Last();
        }

        [Fact]
        public void AJournalReportPrintsTheJournalsInvoicesAndPayments()
        {
            var invoice = NewInvoice(7701, total: 770m, valuta: DateTime.Today.AddDays(-5), paid: 770m);
            var journal = NewJournal(invoice);

            var command = IoC.Resolve<TelviTo.Contracts.DebtorsMgmt.IShowJournalReportSelectionView>();
            command.Execute();
            using (WatchDialogs(DialogResult.OK))
            using (var view = (Form)command.View)
            {
                var journals = Field<DevExpress.XtraEditors.LookUpEdit>(view, "lookUpEditJournal");
                // The journal is taken from the lookup's own list, matched by Id, rather than the
                // test's instance from another session.
                journals.EditValue = ((System.Collections.IEnumerable)journals.Properties.DataSource).Cast<RechnungsJournal>().Single(j => j.Id == journal.Id);
                Field<ListBoxControl>(view, "listBoxControlReports").SelectedIndex = 0;
                Field<DevExpress.XtraBars.BarButtonItem>(view, "barButtonItemPreview").PerformClick();
                view.Close();
            }

            Assert.Empty(dialogs);
            var printed = Assert.Single(previews.Printed);
            Assert.Contains("Rechnungsjournal Nr. " + journal.Nr, printed);
            // The customer name stands alone on exactly two lines of the printed journal.
            Assert.Equal(2, printed.Split('\n').Count(l => l == "Kunde 7701"));
            Assert.Contains(770m.ToString("n2"), printed);
            // The caption and the invoice's date each on one line, as the preview shows them.
            Assert.Contains("Rechnung", printed.Split('\n'));
            Assert.Contains(DateTime.Today.AddDays(-5).ToString("dd.MM.yyyy"), printed.Split('\n'));
        }

        static List<RechnungsJournalExportHistory> Exports(Guid journalId)
        {
            // Each call opens a new session, so repeated calls inside WaitFor see newly stored
            // export rows.
            using (var check = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession())
                return check.GetObjectByKey<RechnungsJournal>(journalId).ExportHistory.ToList();
        }

        /// <summary>The message boxes and error dialogs shown meanwhile, answered at once; their texts are kept.</summary>
        readonly List<string> dialogs = new List<string>();

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while messages are pumped, for example
        /// in a modal loop or in WaitFor. Disposing the returned timer ends the watching.
        /// </summary>
        IDisposable WatchDialogs(DialogResult answer)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first, because setting DialogResult closes forms while the
                // loop runs.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // The recorded text is the caption followed by the text of each top-level
                    // control, joined with " | ".
                    dialogs.Add(string.Join(" | ", new[] { dialog.Text }.Concat(dialog.Controls.Cast<Control>().Select(c => c.Text))));
                    dialog.DialogResult = answer;
                }
            };
            timer.Start();
            return timer;
        }

        static void WaitFor(Func<bool> done)
        {
            // The condition is checked before each pump. The loop ends when it holds or after 30
            // seconds, and it never throws on a timeout.
            for (var end = DateTime.Now.AddSeconds(30); DateTime.Now < end && !done();)
            {
                // Pumping lets timers, async loads and posted calls run on this thread.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>The program's main window shows each view as a window of its own.</summary>
        sealed class WindowShell : IShellView
        {
            public IView ShowView(IView view, bool showExistingView = true, IView owner = null)
            {
                ((Form)view).Show();
                // Lets the form run its load handlers before the caller uses it.
                Application.DoEvents();
                return view;
            }

            /// <summary>
            /// Every view opens as a window here; a dialog request throws NotSupportedException.
            /// </summary>
            public void ShowViewAsDialog(IView view, IView owner = null, params Action<DialogViewResult>[] callbacks) => throw new NotSupportedException();
            public void CloseView(IView view) => ((Form)view).Close();
            public ApplicationMode ApplicationMode => ApplicationMode.Default;
            public void LoadMenu(ApplicationMode applicationMode = ApplicationMode.Default) { }
            public void RegisterAppConfiguratorControl(object appConfiguratorNavigationControl) { }
        }

        /// <summary>A print preview that writes the report to PDF and keeps the text it shows.</summary>
        sealed class PdfPreview : IReportPrintPreviewService
        {
            /// <summary>
            /// One text per preview, in the order the previews happened.
            /// </summary>
            public readonly List<string> Printed = new List<string>();

            public void ShowPreview(BaseReport report, Report reportEntity)
            {
                using (var pdf = new MemoryStream())
                {
                    // The report is exported into memory, and its text is extracted from the PDF
                    // bytes.
                    report.ExportToPdf(pdf);
                    // The list is locked while the text is added.
                    lock (Printed) Printed.Add(Reports.Tests.ProgramReports.PdfText(pdf.ToArray()));
                }
            }
        }
    }
}
