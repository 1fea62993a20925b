using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.XtraWizard;
using Data.Tests;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.DebtorsMgmt.Commands;
using TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard;
using TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard;
using TelviTo.WinForms.DebtorsMgmt.WizardViews.PaymentWizard;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static Reports.Tests.ProgramDialogs;

namespace Debtors.Tests
{
    /// <summary>
    /// The jobs of the debtors part through the program's commands and wizards as a user clicks
    /// through them (Next on every page, Finish at the end), on the program's business and
    /// repositories; then what they stored is read back.
    /// </summary>
    public partial class DebtorsTests : IClassFixture<ProgramDatabases>
    {
        static readonly Guid MwstCodeExklusiv = MwstCode.TaxCodeExclusiveId;
        static readonly Guid StandardMahnverfahren = Mahnverfahren.DefaultReminderProcedureId;

        public DebtorsTests(ProgramDatabases databases)
        {
            // What the program's start registers; the repositories stay on the test databases.
            Lorsanix.Initialize.UnityLoader.InitializeDependencies();
            // The orders part (TelviTo.WinForms.OrderMgmt) hands in the service that refreshes open invoice windows; none is open here.
            IoC.RegisterInstance<IOrderMgmtDataSyncService>(new NoOpenInvoiceForms());
            RegisterViewsAndPrinting();
        }

        [Fact]
        public void AnOverdueInvoiceGetsAReminderInADunningRun()
        {
            var invoice = NewInvoice(7101, total: 500m, valuta: DateTime.Today.AddDays(-60), paid: 0m);

            var command = new ShowDunningRunWizard();
            ClickThrough<DunningWizardView>(command.Execute, onPage: (view, page) =>
            {
                // All companies, and no edit view to follow (it is the next job).
                if (page.Name == "wpDunningInput") Field<DevExpress.XtraEditors.SimpleButton>(view, "btnMarkAll").PerformClick();
                if (page.Name == "wpFinish") Field<DevExpress.XtraEditors.CheckEdit>(view, "checkEditOpenDunningRunEditView").Checked = false;
            });

            Assert.NotNull(command.DunningRun);
            using (var check = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession())
            {
                var run = check.GetObjectByKey<Mahnlauf>(command.DunningRun.Id);
                Assert.Equal(MahnlaufStatus.Provisorisch, run.Status);
                var position = Assert.Single(run.Mahnungen.SelectMany(m => m.Mahnpositionen), p => p.Rechnung.Id == invoice.Id);
                Assert.Equal(500m, position.Mahnbetrag);
                Assert.Equal(1, position.Mahnstufe.Stufe);
            }
        }

        [Fact]
        public void AJournalHoldsThePaidInvoice()
        {
            var paid = NewInvoice(7201, total: 300m, valuta: DateTime.Today.AddDays(-5), paid: 300m);

            var command = new ShowInvoiceJournalWizard();
            ClickThrough<JournalWizardView>(command.Execute, onPage: (view, page) =>
            {
                // All companies.
                if (page.Name == "wpJournalOptions") Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewFirma").SelectAll();
                // The finance journal's preview after finishing.
                if (page.Name == "wpFinish") Field<DevExpress.XtraEditors.CheckEdit>(view, "checkEditOpenFinanceReport").Checked = true;
            });

            Assert.NotNull(command.InvoiceJournal);
            using (var check = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession())
            {
                var journal = check.GetObjectByKey<RechnungsJournal>(command.InvoiceJournal.Id);
                Assert.Contains(journal.Rechnungen, r => r.Id == paid.Id);
                Assert.Contains(journal.Zahlungen, z => z.Rechnung.Id == paid.Id && z.Betrag == 300m);
                var printed = Assert.Single(previews.Printed);
                Assert.Contains("Fibu-Journal Nr. " + journal.Nr, printed);
                Assert.Contains(300m.ToString("n2"), printed);
            }
        }

        [Fact]
        public void APaymentFileMarksTheMatchingInvoicePaid()
        {
            var invoice = NewPaymentOfficeAndInvoice(10049, 1000m);

            var command = ImportPaymentFile(EsrFile(EsrPayment10049));

            Assert.NotNull(command.PaymentDataFile);
            using (var check = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession())
            {
                // The imported file's payment is booked on the invoice and settles it.
                var file = check.GetObjectByKey<PaymentDataFile>(command.PaymentDataFile.Id);
                var payment = Assert.Single(file.PaymentDataFilePositions.SelectMany(p => p.PaymentPositions));
                Assert.Equal(invoice.Id, payment.Rechnung.Id);
                Assert.Equal(1000m, payment.Betrag);
                Assert.True(payment.RechnungStatusErledigt);
            }
        }

        [Fact]
        public void AnUntickedInvoiceOfAPaymentFileIsStored()
        {
            NewPaymentOfficeAndInvoice(10061, 1000m);
            // The user unticks "Rechnung erledigen" of the file's payment, proposed ticked, and closes the file:
            // the edit is posted when the grid is validated on close.
            var file = UntickThePaymentOfAFile("10061", view => { });

            Assert.Empty(dialogs);
            using (var check = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession())
                Assert.False(Assert.Single(check.GetObjectByKey<PaymentDataFile>(file.Id).PaymentDataFilePositions.SelectMany(p => p.PaymentPositions)).RechnungStatusErledigt);
        }

        [Fact]
        public void PaymentsAreGeneratedRightAfterATick()
        {
            var invoice = NewPaymentOfficeAndInvoice(10062, 1000m);
            // The user unticks "Rechnung erledigen" and at once clicks "Zahlungen generieren": leaving the grid saves the tick.
            var file = UntickThePaymentOfAFile("10062", view =>
            {
                var link = Field<Control>(view, "navBarControlActions").Controls.OfType<LinkLabel>().Single(l => l.Text == "Zahlungen generieren");
                var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (var button in new[] { 0x201, 0x202 }) wndProc.Invoke(link, new object[] { Message.Create(link.Handle, button, (IntPtr)1, (IntPtr)0x50005) });
                WaitFor(() => dialogs.Count > 0);
            });

            Assert.StartsWith("Elektronische Zahlungen generiern?", Assert.Single(dialogs));
            using (var check = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession())
            {
                Assert.Equal(PaymentProcessingStatus.Definitiv, check.GetObjectByKey<PaymentDataFile>(file.Id).Status);
                var stored = check.GetObjectByKey<Rechnung>(invoice.Id);
                Assert.Equal(1000m, Assert.Single(stored.Zahlungen).Betrag);
                Assert.Equal(RechnungStatus.BearbeitungAbgeschlossen, stored.RechnungStatus);
            }
        }

        /// <summary>
        /// Imports a payment file for the invoice, opens it in its view, unticks "Rechnung erledigen" of its
        /// one payment, proposed ticked, in the cell's editor, as a click does, then lets the user go on and closes the view.
        /// </summary>
        private PaymentDataFile UntickThePaymentOfAFile(string invoiceNr, Action<Control> then)
        {
            var file = ImportPaymentFile(EsrFile(EsrPayment10049.Replace("10049", invoiceNr))).PaymentDataFile;
            var command = new ShowPaymentDataFileEditView { InitialBusinessEntityId = file.Id };
            using (WatchDialogs(DialogResult.OK))
            {
                command.Execute();
                using (var view = command.ConcreteView)
                {
                    var payments = Field<DevExpress.XtraGrid.GridControl>(Field<Control>(view, "paymentsView"), "gridControlPayments").Controls.OfType<DataGridView>().Single();
                    WaitFor(() => payments.RowCount == 1);
                    var tick = payments.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "Rechnung erledigen");
                    Assert.Equal(true, tick.Value);
                    payments.Focus();
                    payments.CurrentCell = tick;
                    payments.BeginEdit(false);
                    ((IDataGridViewEditingCell)tick).EditingCellFormattedValue = false;
                    then(view);
                    view.Close();
                }
            }
            return file;
        }

        [Fact]
        public void APaymentFileWithABrokenLineIsReportedWithTheLine()
        {
            NewPaymentOfficeAndInvoice(10051, 1000m);
            var file = EsrFile(EsrPayment10049.Substring(0, 39) + "XXXXXXXXXX" + EsrPayment10049.Substring(49), EsrTotal);
            string shown = null;

            var command = new ShowPaymentWizard { ShowPaymentDataFileInEditor = false };
            ClickThrough<PaymentWizardView>(command.Execute, onPage: (view, page) =>
            {
                if (page.Name == "wpESRDataFileSelection") Field<DevExpress.XtraEditors.TextEdit>(view, "textEditPaymentDataFile").Text = file;
                if (page.Name == string.Empty && shown == null)
                {
                    // The wizard's error page: its text is what the user reads; then the user cancels.
                    shown = string.Join("\n", page.Controls.OfType<Control>().Select(c => c.Text));
                    view.DialogResult = DialogResult.Cancel;
                }
            });

            Assert.NotNull(shown);
            Assert.Contains("Line: '" + EsrPayment10049.Substring(0, 39) + "XXXXXXXXXX", shown);
            Assert.Contains("Line Nr: 1", shown);
        }

        const string EsrPayment10049 = "0020101234560000000000000000000001004970000100000401234567826120826120926121000000000000000000000120";
        const string EsrTotal = "999010123456999999999999999999999999999000000100000000000000001261210000000120000000000";

        /// <summary>Reads the file through the payment wizard, as the user names it on the file page.</summary>
        static ShowPaymentWizard ImportPaymentFile(string esr)
        {
            var command = new ShowPaymentWizard { ShowPaymentDataFileInEditor = false };
            ClickThrough<PaymentWizardView>(command.Execute, onPage: (view, page) =>
            {
                if (page.Name != "wpESRDataFileSelection") return;
                var box = Field<DevExpress.XtraEditors.TextEdit>(view, "textEditPaymentDataFile");
                // A key typed into the box (it shows no text editor) is the box's, not the mnemonic of the wizard's "&Abbrechen".
                var key = Message.Create(box.Handle, 0x102, (IntPtr)'a', IntPtr.Zero);
                box.PreProcessMessage(ref key);
                box.Text = esr;
            });
            return command;
        }

        static string EsrFile(params string[] lines)
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "debtors-" + Guid.NewGuid().ToString("N") + ".v11");
            System.IO.File.WriteAllLines(path, lines.Length == 1 ? new[] { lines[0], EsrTotal } : lines);
            return path;
        }

        /// <summary>
        /// A payment office (postal account 01-12345-6) whose references hold the invoice number
        /// at 17-26, and an open invoice of that number.
        /// </summary>
        static Rechnung NewPaymentOfficeAndInvoice(long nr, decimal total)
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var bank = new Zahlungsart(session) { Bezeichnung = "Bank", Konto = "1020" };
            var pattern = new XElement("ESRReferencePattern",
                Item(1, PaymentReferenceNrPlaceholder.Konstante, 16),
                Item(2, PaymentReferenceNrPlaceholder.RechnungsNr, 10),
                Item(3, PaymentReferenceNrPlaceholder.Konstante, 1));
            var office = new Zahlstelle(session) { Bezeichnung = "PostFinance", PostkontoNr = "01-12345-6", ReferenzNrPattern = pattern, Zahlungsart = bank };
            var firma = new Firma(session) { Nr = (int)nr, Name = "Firma " + nr };
            var kunde = new Kunde(session) { Nr = (int)nr, Name = "Kunde " + nr };
            var chf = new Waehrung(session) { ISO = "CHF" };
            var netto30 = new Zahlungskondition(session) { Bezeichnung = "30 Tage netto", Frist = 30 };
            // What an invoice needs to be saved again when its payments are generated.
            var invoice = new Rechnung(session)
            {
                Nr = nr, Firma = firma, Kunde = kunde, TotalBrutto = total, RechnungStatus = RechnungStatus.BearbeitungAbgeschlossen,
                Zahlstelle = office, Waehrung = chf, Zahlungskondition = netto30, MwstCode = session.GetObjectByKey<MwstCode>(MwstCodeExklusiv),
            };
            var rows = new BusinessEntity[] { bank, office, firma, kunde, chf, netto30, invoice };
            foreach (var row in rows) row.SuppressValidation();
            session.Save(rows);
            return invoice;
        }

        static XElement Item(int nr, PaymentReferenceNrPlaceholder placeholder, int length) =>
            new XElement("Item", new XElement("Nr", nr), new XElement("PlaceholderType", (int)placeholder), new XElement("Length", length), new XElement("Leftaligned", false));

        /// <summary>
        /// Runs the command while a timer plays the user: Next on each page that allows it (the
        /// wizard moves on by itself from its progress pages), Yes to a question, Finish at the end.
        /// </summary>
        static void ClickThrough<TWizard>(Action execute, Action<TWizard, BaseWizardPage> onPage) where TWizard : Form
        {
            using (var timer = new Timer { Interval = 200 })
            {
                var deadline = DateTime.Now.AddSeconds(60);
                timer.Tick += (s, e) =>
                {
                    var question = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Modal && !(f is TWizard) && f.Text != string.Empty);
                    if (question != null)
                    {
                        question.DialogResult = DialogResult.Yes;
                        return;
                    }
                    var wizard = Application.OpenForms.OfType<TWizard>().FirstOrDefault(f => f.Visible);
                    if (wizard == null) return;
                    if (DateTime.Now > deadline) { wizard.DialogResult = DialogResult.Cancel; return; }
                    var control = wizard.Controls.OfType<WizardControl>().Single();
                    var page = control.SelectedPage;
                    if (page == null) return;
                    onPage(wizard, page);
                    // Posted, so that a question the step asks gets its answer on a later tick.
                    if (page.AllowNext || page is CompletionWizardPage) wizard.BeginInvoke(new Action(control.GoNext));
                };
                timer.Start();
                execute();
            }
        }

        /// <summary>
        /// A saved invoice of a new company and customer (or of another invoice's), finished (printed), under the program's
        /// standard dunning procedure, 30 days net, with a payment of the amount given.
        /// </summary>
        static Rechnung NewInvoice(long nr, decimal total, DateTime valuta, decimal paid, Rechnung sameCustomerAs = null)
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var firma = sameCustomerAs == null ? new Firma(session) { Nr = (int)nr, Name = "Firma " + nr, DebitorenKonto = "1100" } : session.GetObjectByKey<Firma>(sameCustomerAs.Firma.Id);
            var kunde = sameCustomerAs == null ? new Kunde(session) { Nr = (int)nr, Name = "Kunde " + nr } : session.GetObjectByKey<Kunde>(sameCustomerAs.Kunde.Id);
            var bank = new Zahlungsart(session) { Bezeichnung = "Bank " + nr, Konto = "1020" };
            var netto30 = new Zahlungskondition(session) { Bezeichnung = "30 Tage netto", Frist = 30 };
            var chf = new Waehrung(session) { ISO = "CHF" };
            var office = new Zahlstelle(session) { Bezeichnung = "Bank " + nr, Zahlungsart = bank };
            var exklusiv = session.GetObjectByKey<MwstCode>(MwstCodeExklusiv);
            var steuerfrei = new MwstSatz(session) { Satz = 0m, Rundung = 0.01m, BuchhaltungsCode = "U00" };
            var invoice = new Rechnung(session)
            {
                Nr = nr, Firma = firma, Kunde = kunde, Zahlungskondition = netto30, MwstCode = exklusiv, Waehrung = chf, Zahlstelle = office,
                Mahnverfahren = session.GetObjectByKey<Mahnverfahren>(StandardMahnverfahren),
                RechnungsDatum = valuta, ValutaDatum = valuta, FibuBelegDatum = valuta,
                TotalNetto = total, TotalBrutto = total, RechnungStatus = RechnungStatus.BearbeitungAbgeschlossen,
            };
            var rows = new BusinessEntity[] { firma, kunde, bank, chf, office, netto30, steuerfrei, invoice,
                new Rechnungposition(session) { Rechnung = invoice, Reihenfolge = 1, ErtragsKonto = "3200", MwstCode = exklusiv, MwstSatz = steuerfrei, Total = total } }.ToList();
            if (paid > 0m)
            {
                rows.Add(new ZahlungsPosition(session) { Rechnung = invoice, Betrag = paid, Datum = valuta.AddDays(1), Zahlungsart = bank });
            }
            // Only the fields the jobs read are set, so the entities' input rules are not checked here.
            foreach (var row in rows) row.SuppressValidation();
            session.Save(rows);
            return invoice;
        }

        sealed class NoOpenInvoiceForms : IOrderMgmtDataSyncService
        {
            public void UpdateInvoiceForms(RechnungsJournal rechnungsJournal) { }
            public void Stop() { }
            public void Start() { }
        }
    }
}
