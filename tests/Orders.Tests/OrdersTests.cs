/*
 * Runs the orders part's jobs through the program's own views, commands and wizards, on its
 * repositories and databases, and then reads back what was stored. The constructor loads the
 * program's registrations, installs a shell that shows views through the framework's view manager,
 * and starts a timer that records every message box and error dialog, with its text, and answers
 * it with Yes. It also routes UI-thread exceptions into the same list. Most tests therefore end
 * with `dialogs.Count == 0`. Timer-driven helpers (`ClickThrough`, `WhileDialog`) play the user
 * inside modal wizards and dialogs while the command that opened them blocks. `Type`,
 * `SelectValue` and `ClickNode` act on single controls.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Business.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries;
using TelviTo.WinForms.OrderMgmt.EditViews.Offer;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Commands;
using TelviTo.WinForms.OrderMgmt.Views;
using TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static Reports.Tests.ProgramDialogs;

namespace Orders.Tests
{
    /// <summary>
    /// The jobs of the orders part through the program's code: its commands and dialogs as a user
    /// works them, on the program's repositories; then what they stored is read back.
    /// </summary>
    public partial class OrdersTests : IClassFixture<ProgramDatabases>, IDisposable
    {
        /// <summary>The captions and texts of the error dialogs and message boxes the views showed; each is closed at once.</summary>
        readonly System.Collections.Generic.List<string> dialogs = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Aliased to the WinForms timer, so it ticks on the UI thread, also inside the modal loops
        /// of dialogs and wizards.
        /// </summary>
        readonly Timer dialogWatch = new Timer { Interval = 100 };

        /// <summary>
        /// Kept for direct SQL through `Scalar`, which the demo-limit and journal tests use.
        /// </summary>
        readonly ProgramDatabases databases;

        public OrdersTests(ProgramDatabases databases)
        {
            this.databases = databases;
            dialogWatch.Tick += (s, e) =>
            {
                // Message boxes and the error dialog; a question is answered with Yes.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f.GetType().Name == "ExceptionForm" || f.GetType().FullName.StartsWith("System.Windows.Forms.MessageBox"))).ToList())
                {
                    // Reads the dialog's private string fields by reflection and adds the text of
                    // its child controls, so the entry carries the message and button texts: for
                    // example "Validierungsfehler: Das Feld 'Produkt' muss ausgefüllt werden. |
                    // OK", that is, the caption, a colon, and the non-empty texts joined by " | ".
                    var text = dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog));
                    dialogs.Add(dialog.Text + ": " + string.Join(" | ", text.Concat(dialog.Controls.Cast<Control>().Select(c => c.Text)).Where(t => !string.IsNullOrEmpty(t))));
                    // Yes ends the dialog's modal loop; a box with only OK is closed this way too.
                    dialog.DialogResult = DialogResult.Yes;
                }
            };
            dialogWatch.Start();
            // An exception in a window's event is reported as the program's start reports it, not by quitting.
            Application.ThreadException += ReportException;
            // What the program's start registers: services, repositories, commands, business (Lorsanix.Initialize).
            Lorsanix.Initialize.UnityLoader.InitializeDependencies();
            // The main window shows the views through the program's view manager.
            IoC.RegisterInstance<Lorsanix.Framework.UI.IShellView>(new Shell());
        }

        [Fact]
        public async System.Threading.Tasks.Task AnInvoiceSeriesCreatesOneInvoicePerCustomer()
        {
            // The user enters the series in its view: names and payment condition; company, VAT code,
            // currency and payment office are proposed in their pickers.
            Guid seriesId;
            using (var view = new InvoiceseriesEditView())
            {
                view.Show();
                Application.DoEvents();
                // Two descriptions are typed; the payment condition is picked below, and company,
                // VAT code, currency and payment office keep the values proposed by the pickers.
                Type(view, "textEditMainDescription", "Wartungsvertrag");
                Type(view, "textEditInvoiceDescription", "Wartungsvertrag");
                // The first stored payment condition is picked.
                SelectValue(view, "comboBoxInvoicePaymentCondition", IoC.Resolve<IPaymentConditionRepository>().GetEntities().OfType<Zahlungskondition>().First());
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                Application.DoEvents();
                // The series id is taken after the first save, for reading it back in another
                // session.
                seriesId = ((Serienrechnung)view.DataManager.CurrentObject).Id;
                // An edit locks the other tabs until it is saved; then every tab is open again.
                Type(view, "textEditMainDescription", "Wartungsvertrag 2026");
                // While the changed description is unsaved, the customers tab cannot be opened.
                Assert.False(Field<DevExpress.XtraTab.XtraTabPage>(view, "xtraTabPageCustomers").Enabled);
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                // After saving, every page of the main tab control is enabled.
                Assert.All(Field<DevExpress.XtraTab.XtraTabControl>(view, "xtraTabControlMain").TabPages, page => Assert.True(page.Enabled));
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            // Series, article, position and customers all live in this one session, so the series
            // position can refer to the article.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var seriesRepository = IoC.Resolve<IInvoiceseriesRepository>(session);
            var series = seriesRepository.Get(seriesId);
            var article = NewArticle(session, "Wartung");
            // One position of 1 × 120, with the VAT rate the article's group has today;
            // `Reihenfolge` 1 puts it first.
            series.Positionen.Add(new SerienrechnungsDetailposition(session)
            {
                Produkt = article,
                Text = "Wartung",
                Menge = 1,
                Preis = 120m,
                TotalPosition = 120m,
                MwstCode = series.MwstCode,
                MwstSatz = article.MwstGruppe.GetMwstSatz(DateTime.Now),
                Reihenfolge = 1
            });
            seriesRepository.Save(series);
            // The customers are added as the series' customer list adds the ones picked in the customer table.
            var customers = new[] { NewCustomer(session, "Serie Eins AG"), NewCustomer(session, "Serie Zwei AG") };
            var business = IoC.Resolve<IInvoiceseriesBusiness>();
            business.Session = session;
            // The customers are passed as a list of ids typed as objects, as the customer list
            // hands them over, and the task is awaited before the view opens.
            await business.AddCustomersAsync(series, customers.Select(c => (object)c.Id).ToList());

            // In the series view the user runs "create invoices" and confirms the options dialog.
            using (var view = new InvoiceseriesEditView())
            using (var timer = new Timer { Interval = 100 })
            {
                view.Show();
                view.LoadBusinessEntity(series.Id);
                Application.DoEvents();
                // The timer presses OK on the options dialog whenever it is visible; `?.` skips
                // the ticks where it is not open.
                timer.Tick += (s, e) =>
                {
                    var options = Application.OpenForms.OfType<InvoiceseriesCreateInvoiceOptionsView>().FirstOrDefault(f => f.Visible);
                    options?.Controls.OfType<SimpleButton>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
                };
                timer.Start();
                // `Execute` blocks while the options dialog is modal; the timer ticks inside that
                // loop.
                Field<Command>(view, "cmdCreateInvoices").Execute();
                // Pumps until the series has a stored run, for at most 60 seconds.
                WaitUntil(() => Runs(series.Id).Any());
                // The series' runs list shows the run with the number it is stored with.
                var runs = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<Control>(view, "invoiceRunsControl"), "gridViewRuns");
                // The runs grid may fill after the run is stored, so it is waited for as well.
                WaitUntil(() => runs.RowCount == 1);
                Assert.Equal(Runs(series.Id).Single().Nr, runs.GetRowCellValue(0, "Nr"));
            }

            var run = Runs(series.Id).Single();
            // One invoice for each customer: the sorted customer ids of the run's invoices equal
            // the sorted ids of both customers.
            Assert.Equal(customers.Select(c => c.Id).OrderBy(x => x), run.Positionen.Select(p => p.Rechnung.Kunde.Id).OrderBy(x => x));
            // Each invoice takes the series position, 1 × 120.
            Assert.All(run.Positionen, p => Assert.Equal(120m, p.Rechnung.TotalNetto));

            // From one of its invoices the user opens the invoice run, which lists both invoices, and names it.
            using (var invoiceView = new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView())
            {
                invoiceView.Show();
                invoiceView.LoadBusinessEntity(run.Positionen.First().Rechnung.Id);
                Application.DoEvents();
                // The command opens the run as a separate view, which is then found among the open
                // forms.
                Field<Command>(invoiceView, "commandShowInvoiceRun").Execute();
                var runView = Application.OpenForms.OfType<TelviTo.WinForms.OrderMgmt.EditViews.InvoiceRun.InvoiceRunEditView>().Single();
                // The run lists the invoices of both customers.
                Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(runView, "gridViewInvoices").RowCount);
                Type(runView, "textEditBezeichnung", "Wartung Januar");
                Field<DevExpress.XtraBars.BarItem>(runView, "barButtonItemSave").PerformClick();
                // The run view is closed here; any form still open is disposed in `Dispose`.
                runView.Close();
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            // The name typed into the run view is stored with the series' only run.
            Assert.Equal("Wartung Januar", Runs(series.Id).Single().Bezeichnung);
        }

        [Fact]
        public void ASeriesTemplatePositionTakesTheArticleNumberTypedInItsNrField()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var seriesRepository = IoC.Resolve<IInvoiceseriesRepository>(session);
            // The series is created and saved in code, so the view only adds the template
            // position.
            var series = seriesRepository.Create();
            series.Bezeichnung = "Vorlage nach Nummer";
            seriesRepository.Save(series);
            var article = NewArticle(session, "Wartung nach Nummer");
            using (var view = new InvoiceseriesEditView())
            {
                view.Show();
                view.LoadBusinessEntity(series.Id);
                // Tab "Vorlage Rechnungs-Positionen", "Neue Position".
                Field<DevExpress.XtraTab.XtraTabControl>(view, "xtraTabControlMain").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(view, "xtraTabPageInvoicePositionTemplates");
                var positions = Field<Control>(view, "positionsControl");
                Click(positions, "barButtonItemNew");
                // A click on the Nr field's centre reaches the field (no bar lies over it); the number is typed there, then the quantity.
                var editor = Field<Control>(positions, "positionControl");
                var nr = Field<Control>(editor, "spinEditArtikelNr");
                // The centre of the Nr field in screen coordinates.
                var centre = nr.PointToScreen(new System.Drawing.Point(nr.Width / 2, nr.Height / 2));
                Control hit = positions;
                // Descends from the positions control: at each level the screen point is
                // translated into the current control's client coordinates, and the visible child
                // under it is taken, until there is none.
                for (Control next; (next = hit.GetChildAtPoint(hit.PointToClient(centre), GetChildAtPointSkip.Invisible)) != null;) hit = next;
                // The deepest control at the centre must be the Nr field or inside it, so nothing
                // lies over it; on failure, the message names the type that was hit.
                Assert.True(hit == nr || nr.Contains(hit), hit.GetType().Name);
                // The article number is typed as text, the way a user enters it into the field.
                Type(editor, "spinEditArtikelNr", article.Nr.ToString());
                Type(editor, "textEditMenge", 2m);
                Click(view, "barButtonItemSave");
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            // A new session reads the series from the database rather than from the objects of the
            // session that created it.
            var stored = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession().GetObjectByKey<Serienrechnung>(series.Id);
            // `Single` also checks that exactly one template position was stored.
            Assert.Equal(article.Id, stored.Positionen.OfType<SerienrechnungsDetailposition>().Single().Produkt.Id);
        }

        [Fact]
        public void ANewInvoiceRunShowsTheNumberAndDateItIsStoredWith()
        {
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.InvoiceRun.InvoiceRunEditView())
            {
                view.Show();
                Application.DoEvents();
                Type(view, "textEditBezeichnung", "Lauf von Hand");
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                Application.DoEvents();
                // The run is read back by the id of the view's current run.
                var run = IoC.Resolve<IInvoiceRunRepository>().Get(((Rechnungslauf)view.DataManager.CurrentObject).Id);
                // The creation date is today; only the date part is compared.
                Assert.Equal(DateTime.Today, run.ErstellungsDatum.Date);
                // The number in the view's editor equals the stored number; `Convert` accepts
                // whatever numeric type `EditValue` holds.
                Assert.Equal(run.Nr, Convert.ToInt32(Field<BaseEdit>(view, "textEditNr").EditValue));
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
        }

        [Fact]
        public void AnOfferBecomesAnOrderADeliveryReceiptAndAnInvoice()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Kette AG");
            // The offer has one position of 3 × 40 = 120; the article is marked for delivery
            // receipts, so that one can be made from the order.
            using (var view = NewOffer(customer, NewArticle(session, "Montage", onDeliveryReceipt: true), 3m, 40m))
            {
                var offer = IoC.Resolve<IOfferRepository>().Get(((Offerte)view.DataManager.CurrentObject).Id);
                Assert.Equal(customer.Id, offer.Kunde.Id);
                Assert.Equal(120m, offer.TotalNetto);
                // "Create order" in the offer view runs the order wizard on the offer.
                ClickThrough<TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard.OrderWizardView>(Field<Command>(view, "commandShowOrderWizard").Execute);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            // `Single` checks that the wizard made exactly one order for this customer.
            var order = IoC.Resolve<IOrderRepository>().Query.Single(o => o.Kunde.Id == customer.Id);
            Assert.Equal(120m, order.TotalNetto);

            // In the order view: create the delivery receipt (order processing wizard), then invoice the order (invoice wizard).
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Order.OrderEditView())
            {
                view.Show();
                view.LoadBusinessEntity(order.Id);
                Application.DoEvents();
                ClickThrough<TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard.OrderProcessingWizardView>(Field<Command>(view, "cmdCreateDeliveryReceipts").Execute);
                // The order's link to its delivery receipt opens it with its position shown.
                view.GetType().GetMethod("ShowDeliveryNote", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { IoC.Resolve<IOrderRepository>().Get(order.Id).Lieferscheine.Single() });
                // The receipt view opened by that call is found among the open forms and disposed
                // after the check.
                using (var receipt = Application.OpenForms.OfType<TelviTo.WinForms.OrderMgmt.EditViews.DeliveryReceipt.DeliveryReceiptEditView>().Single())
                {
                    // The receipt shows its single position.
                    Assert.Equal(1, Field<DevExpress.XtraTreeList.TreeList>(receipt, "detailTreeListDetail").Nodes.Count);
                }
                // The invoice wizard then invoices the same order.
                ClickThrough<FormAbrechnungsWizard>(Field<Command>(view, "cmdInvoiceOrder").Execute);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var stored = IoC.Resolve<IOrderRepository>().Get(order.Id);
            // All 3 pieces were delivered on the one receipt.
            Assert.Equal(3m, stored.Lieferscheine.Single().LieferscheinPositionen.Single().MengeGeliefert);
            var invoice = IoC.Resolve<IInvoiceRepository>().Query.Single(r => r.Kunde.Id == customer.Id);
            var rate = invoice.Positionen.Single().MwstSatz.Satz;
            Assert.Equal(120m, invoice.TotalNetto);
            // Gross is net plus VAT rounded to 2 decimals: at a rate of 8.1, 120 × 8.1 / 100 =
            // 9.72, so 129.72.
            Assert.Equal(120m + Math.Round(120m * rate / 100m, 2), invoice.TotalBrutto);
            // With its invoice made, the order counts as fully invoiced.
            Assert.Equal(AuftragFakturaStatus.VollstaendigFakturiert, stored.AuftragFakturaStatus);
        }

        [Fact]
        public void TheOrderOfAProspectsOfferMakesTheProspectACustomer()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customers = IoC.Resolve<ICustomerRepository>(session);
            // The next customer number is read before the order wizard creates the customer.
            var nextNr = customers.GetNextNumber();
            // No customer is given, so `NewOffer` types the prospect's name and picks a payment
            // condition instead.
            using (var view = NewOffer(null, NewArticle(session, "Beratung Interessent"), 1m, 500m, prospect: "Neukunde GmbH"))
            {
                // The order wizard asks for the new customer's data, filled in from the prospect.
                ClickThrough<TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard.OrderWizardView>(Field<Command>(view, "commandShowOrderWizard").Execute);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var customer = IoC.Resolve<ICustomerRepository>().Find(Kunde.Fields.Name == "Neukunde GmbH");
            // The prospect becomes the customer with the number that was next before the wizard
            // ran.
            Assert.Equal(nextNr, customer.Nr);
            // The order takes the offer's 1 × 500.
            Assert.Equal(500m, IoC.Resolve<IOrderRepository>().Query.Single(o => o.Kunde.Id == customer.Id).TotalNetto);
        }

        [Fact]
        public void AnOfferIsInvoicedDirectly()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Direkt AG");
            using (var view = NewOffer(customer, NewArticle(session, "Schulung"), 2m, 300m))
            {
                // "Create invoice" in the offer view runs the offer-to-invoice wizard.
                ClickThrough<TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard.ProposalToInvoiceWizardView>(Field<Command>(view, "commandShowInvoiceWizard").Execute);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var invoice = IoC.Resolve<IInvoiceRepository>().Query.Single(r => r.Kunde.Id == customer.Id);
            var rate = invoice.Positionen.Single().MwstSatz.Satz;
            // 2 × 300 = 600 net.
            Assert.Equal(600m, invoice.TotalNetto);
            // For example, at a rate of 8.1: 600 × 8.1 / 100 = 48.60, so 648.60 gross.
            Assert.Equal(600m + Math.Round(600m * rate / 100m, 2), invoice.TotalBrutto);
        }

        [Fact]
        public void AnOfferIsMadeFromAnOrderChosenInTheOrderList()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Vorlage AG");
            // The order is made from an offer, so this customer already has one offer.
            NewOrder(customer, NewArticle(session, "Beratung"), 2m, 80m);
            var order = IoC.Resolve<IOrderRepository>().Query.Single(o => o.Kunde.Id == customer.Id);
            // The ids of the customer's existing offers are noted, so that the new offer can be
            // told apart below.
            var offers = IoC.Resolve<IOfferRepository>().Query.Where(o => o.Kunde.Id == customer.Id).Select(o => o.Id).ToList();

            using (var view = new OfferEditView())
            using (var timer = new Timer { Interval = 200 })
            {
                view.Show();
                Application.DoEvents();
                // The user picks the order in the order list and confirms with OK.
                var deadline = DateTime.Now.AddSeconds(60);
                timer.Tick += (s, e) =>
                {
                    var list = Application.OpenForms.OfType<TelviTo.WinForms.TableMgmt.Views.TableView>().FirstOrDefault(f => f.Visible);
                    var grid = list == null ? null : Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridViewSelection");
                    // The row whose record key is the order's id, or -1 while the list is closed,
                    // its grid is not found, or the row has not appeared yet.
                    var row = grid == null ? -1 : Enumerable.Range(0, grid.RowCount).Where(i => Equals((grid.GetRow(i) as DevExpress.Xpo.ViewRecord)?.GetKeyValue(), order.Id)).DefaultIfEmpty(-1).First();
                    // This check comes before the row check, so an open list is cancelled once the
                    // deadline has passed even when its row never appears.
                    if (list != null && DateTime.Now > deadline) list.DialogResult = DialogResult.Cancel;
                    if (row < 0) return;
                    // The order's row is focused, and OK takes it.
                    grid.FocusedRowHandle = row;
                    Field<SimpleButton>(list, "simpleButtonOk").PerformClick();
                };
                timer.Start();
                // The command shows the order list modally; the timer ticks inside its loop.
                Field<Command>(view, "commandNewFromOrder").Execute();
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                Application.DoEvents();
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var offer = IoC.Resolve<IOfferRepository>().Query.Where(o => o.Kunde.Id == customer.Id).ToList().Single(o => !offers.Contains(o.Id));
            // The new offer copies the order's 2 × 80 = 160.
            Assert.Equal(160m, offer.TotalNetto);
        }

        [Fact]
        public void ThePositionCalculationSetsCostPricesAndMargins()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            using (var view = NewOffer(NewCustomer(session, "Marge AG"), NewArticle(session, "Pumpe"), 4m, 50m))
            {
                var offerId = ((Offerte)view.DataManager.CurrentObject).Id;
                // In the calculation dialog the user enters a cost price of 30: a margin of 20 a piece, 80 in all.
                WhileDialog<PositionCalculationView>(Field<Command>(view, "commandCalculatePositions").Execute, dialog =>
                {
                    var tree = Field<DevExpress.XtraTreeList.TreeList>(dialog, "treeListCalculation");
                    // Focuses the cost-price column of the focused node and opens its editor.
                    tree.FocusedColumn = Field<DevExpress.XtraTreeList.Columns.TreeListColumn>(dialog, "colEinkaufspreis");
                    tree.ShowEditor();
                    tree.ActiveEditor.Text = "30";
                    // Closing the editor commits "30" to the row.
                    tree.CloseEditor();
                    // The margin is (50 − 30) × 4 = 80 over the quantity.
                    Assert.Equal(80m, dialog.ViewModel.Totals.Single().TotalDeckungsbeitrag);
                });
                Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
                var position = IoC.Resolve<IOfferRepository>().Get(offerId).Positionen.Single();
                // Cost price 30, margin 20 a piece and 80 in all are stored with the offer
                // position.
                Assert.Equal(30m, position.Einstandspreis);
                Assert.Equal(20m, position.Deckungsbeitrag);
                Assert.Equal(80m, position.TotalDeckungsbeitrag);
            }
        }

        [Fact]
        public void ShippingCostsAreAddedToAnOffer()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            // The shipping article is made before the offer, in the same session.
            var shipping = NewArticle(session, "Versand");
            using (var view = NewOffer(NewCustomer(session, "Versand AG"), NewArticle(session, "Kessel"), 4m, 50m))
            {
                var offerId = ((Offerte)view.DataManager.CurrentObject).Id;
                // The shipping-cost dialog: the shipping article, a fixed amount of 15, OK.
                WhileDialog<TelviTo.WinForms.OrderMgmt.Views.ShippingCostCalculationView>(Field<Command>(view, "commandCalculateShippingCosts").Execute, dialog =>
                {
                    SelectValue(dialog, "spinEditDataSelectorProduct", shipping);
                    // The check box selects a fixed amount instead of a calculated one.
                    Field<CheckEdit>(dialog, "checkEditAmount").Checked = true;
                    Type(dialog, "textEditAmount", 15m);
                });
                Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
                var offer = IoC.Resolve<IOfferRepository>().Get(offerId);
                // The shipping position is found by its article and carries the fixed 15.
                Assert.Equal(15m, offer.Positionen.Single(p => p.Produkt.Id == shipping.Id).Total);
                // 4 × 50 = 200 for the offer's position, plus 15 shipping, gives 215.
                Assert.Equal(215m, offer.TotalNetto);
            }
        }

        [Fact]
        public void AnOffersPositionsKeepTheirPricesAfterNewAndBack()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            using (var view = NewOffer(NewCustomer(session, "Zurück AG"), NewArticle(session, "Ventil"), 2m, 30m))
            {
                // A second position, saved; it stays loaded in the position editor.
                Field<Command>(view, "commandNewOfferPosition").Execute();
                // The new article is typed into the Nr editor as the entity itself.
                Type(view, "spinEditOfferPosArtikelNr", NewArticle(session, "Hahn"));
                Type(view, "textEditOfferPosMenge", 1m);
                Type(view, "textEditOfferPosVerkaufspreis", 40m);
                Click(view, "barButtonItemSave");
                var offerId = ((Offerte)view.DataManager.CurrentObject).Id;
                // "Neu", "Letzter Datensatz" back to the offer, an edit of "Unser Zeichen" and "Speichern".
                Click(view, "barButtonItemNew");
                Click(view, "barButtonItemLast");
                Assert.Equal(offerId, ((Offerte)view.DataManager.CurrentObject).Id);
                Type(view, "textEditMainUnserZeichen", "Geändert");
                Click(view, "barButtonItemSave");
                Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
                var offer = IoC.Resolve<IOfferRepository>().Get(offerId);
                // Both positions keep their prices, 30 and 40, after the round trip and another
                // save.
                Assert.Equal(new[] { 30m, 40m }, offer.Positionen.Select(p => p.Preis).OrderBy(p => p));
                // 2 × 30 + 1 × 40 = 100.
                Assert.Equal(100m, offer.TotalNetto);
            }
        }

        [Fact]
        public void AStoredPositionIsChosenAfterARefusedPositionIsUndone()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            using (var view = NewOffer(NewCustomer(session, "Rückgängig AG"), NewArticle(session, "Dichtung"), 2m, 30m))
            {
                // "Neu: Position", Menge 2 without an article, "Speichern" is refused; then "Rückgängig" (Yes).
                Click(view, "barButtonDetailNewPosition");
                Type(view, "textEditOfferPosMenge", 2m);
                Click(view, "barButtonItemSave");
                // The validation box's caption, message and button text, recorded as the dialog
                // watch joins them.
                Assert.Equal("Validierungsfehler: Das Feld 'Produkt' muss ausgefüllt werden. | OK", dialogs.Single());
                // The Undo question is answered Yes by the dialog watch and added to `dialogs`,
                // which is cleared next.
                Click(view, "barButtonItemUndo");
                dialogs.Clear();
                // A click on the stored position (button down and up on its row) loads it in the position editor.
                var tree = Field<DevExpress.XtraTreeList.TreeList>(view, "detailTreeListPositions");
                // Clicks the row of the first root node, the stored position.
                ClickNode(tree, 0);
                Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
                // The position editor now holds the same object that the tree's node carries.
                Assert.Same(tree.Nodes[0].Tag, Field<Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager>(view, "PositionDatamanager").CurrentObject);
                // With a stored position loaded, a new position can be started again.
                Assert.True(Field<DevExpress.XtraBars.BarItem>(view, "barButtonDetailNewPosition").Enabled);
            }
        }

        [Fact]
        public void AnOffersStoredPositionCanBeDeletedAsItIsLoaded()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            using (var view = NewOffer(NewCustomer(session, "Löschen AG"), NewArticle(session, "Schraube"), 2m, 30m))
            {
                // The stored position stays loaded in the position editor: "Position löschen", "Speichern".
                Click(view, "barButtonDetailDelete");
                Click(view, "barButtonItemSave");
                // Saving stores the offer without any position.
                Assert.Empty(IoC.Resolve<IOfferRepository>().Get(((Offerte)view.DataManager.CurrentObject).Id).Positionen);
            }
        }

        [Fact]
        public void AnUnchangedStoredOfferCopiesAPositionAndStoresTheCopy()
        {
            // The offer is reopened in a fresh view, so it has no unsaved changes.
            using (var view = ReopenedOffer("Kopie AG", "Mutter"))
            {
                // Unchanged: a click on its position, "Position kopieren".
                ClickNode(Field<DevExpress.XtraTreeList.TreeList>(view, "detailTreeListPositions"), 0);
                Click(view, "barButtonDetailCopy");
                Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
                // The copy was stored without a further save: the offer now has 2 positions.
                Assert.Equal(2, IoC.Resolve<IOfferRepository>().Get(((Offerte)view.DataManager.CurrentObject).Id).Positionen.Count());
            }
        }

        [Fact]
        public void AStoredPositionIsClickedWhileANewPositionIsUnsaved()
        {
            using (var view = ReopenedOffer("Offen AG", "Flansch"))
            {
                // "Neu: Position", Menge 2, then a click on the stored position.
                Click(view, "barButtonDetailNewPosition");
                Type(view, "textEditOfferPosMenge", 2m);
                // Clicks the stored position while the new one is still unsaved.
                ClickNode(Field<DevExpress.XtraTreeList.TreeList>(view, "detailTreeListPositions"), 0);
                // No error; the unsaved position stays in the position editor.
                Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
                // The position editor still holds the new, unsaved position.
                Assert.Equal(DataState.New, Field<Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager>(view, "PositionDatamanager").DataState);
            }
        }

        [Fact]
        public void WithoutALicenceTheOrderAndInvoiceViewsCloseBeyond200Documents()
        {
            // Without a licence the program is in demo mode: 201 documents are one too many.
            var classInfo = new DevExpress.Xpo.Metadata.ReflectionDictionary().GetClassInfo(typeof(Rechnung));
            // Each dotted part of the table name is bracketed: "A.B" becomes "[A].[B]".
            var table = "[" + classInfo.TableName.Replace(".", "].[") + "]";
            // Whether the hierarchy has an `ObjectType` column, which the insert must then fill.
            var typed = classInfo.RootClass.HasObjectTypeColumn;
            // Tops up the number of offers, orders and invoices to 201 with bare invoice rows: if
            // 30 already exist, 171 are added; if 201 or more exist, `Math.Max` adds none.
            var count = 201 - IoC.Resolve<IOfferRepository>().Query.Count() - IoC.Resolve<IOrderRepository>().Query.Count() - IoC.Resolve<IInvoiceRepository>().Query.Count();
            var added = Enumerable.Range(0, Math.Max(count, 0)).Select(i => Guid.NewGuid()).ToList();
            try
            {
                foreach (var id in added)
                {
                    // Only the key, plus the type where the column exists, is inserted; the rows
                    // are counted as invoices.
                    databases.Scalar("DataClient", $"INSERT INTO {table} ([{classInfo.KeyProperty.MappingField}]{(typed ? ", [ObjectType]" : "")}) VALUES (@id{(typed ? ", @type" : "")})",
                        new System.Data.SqlClient.SqlParameter("@id", id), new System.Data.SqlClient.SqlParameter("@type", classInfo.FullName));
                }
                // The program itself now counts the demo limit as reached.
                Assert.True(Lorsanix.Common.ApplicationLicenseChecker.DemoLimitReached());
                foreach (var view in new Form[] { new TelviTo.WinForms.OrderMgmt.EditViews.Order.OrderEditView(), new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView() })
                {
                    view.Show();
                    // Each view closes or hides itself after it is shown.
                    WaitUntil(() => view.IsDisposed || !view.Visible);
                    WaitUntil(() => dialogs.Count > 0);
                    // The one recorded dialog is the demo-limit message.
                    Assert.StartsWith("\"Demo Limit\" reached: You reached the demo limit.", dialogs.Single());
                    // Cleared so the next view's message is checked on its own.
                    dialogs.Clear();
                }
            }
            finally
            {
                // The added rows are removed by id even when an assertion failed, so later tests
                // count the same documents as before.
                foreach (var id in added)
                {
                    databases.Scalar("DataClient", $"DELETE FROM {table} WHERE [{classInfo.KeyProperty.MappingField}] = @id", new System.Data.SqlClient.SqlParameter("@id", id));
                }
            }
        }

        /// <summary>Runs the command while a timer plays the user in the dialog it opens: the given input, then OK.</summary>
        static void WhileDialog<TDialog>(Action execute, Action<TDialog> input) where TDialog : FormXpoOkCancel
        {
            // The tick interval is 200 ms; the timer is disposed once the command returns.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    // Stopped first, so the input runs once even if entering it pumps messages.
                    timer.Stop();
                    input(dialog);
                    // OK ends the dialog's modal loop, so `execute` can return.
                    Field<SimpleButton>(dialog, "buttonOk").PerformClick();
                };
                timer.Start();
                // Runs after the timer has started, so the timer ticks inside the dialog's modal
                // loop.
                execute();
            }
        }

        [Fact]
        public void TheInvoiceWizardInvoicesACustomersOrdersIntoANewAndIntoAnOpenInvoice()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Abrechnung AG");
            var article = NewArticle(session, "Wartungsstunde");
            // The customer's first order of 1 × 100.
            NewOrder(customer, article, 1m, 100m);

            // From the start page ("Kunde abrechnen"): a new invoice, the customer picked on the wizard's first page.
            using (var tasks = new TelviTo.WinForms.Shell.Views.CommonTasksView())
            ClickThrough<FormAbrechnungsWizard>(() => tasks.GetType().GetMethod("DoShowInvoiceWizardView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tasks, null), (wizard, page) =>
            {
                // Pages other than customer selection are passed without input.
                if (page.Name != "wpCustomerSelection") return true;
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "gridViewCustomerSelection");
                // The customer's row, found by name; -1 while the grid does not list it yet.
                var row = Enumerable.Range(0, grid.RowCount).Where(i => Equals(grid.GetRowCellValue(i, "Name"), customer.Name)).DefaultIfEmpty(-1).First();
                // False keeps the wizard on this page until a later tick finds the row.
                if (row < 0) return false;
                grid.FocusedRowHandle = row;
                return true;
            });
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var invoice = IoC.Resolve<IInvoiceRepository>().Query.Single(r => r.Kunde.Id == customer.Id);
            Assert.Equal(100m, invoice.TotalNetto);

            // A second order goes onto that invoice: "invoice customer" in the invoice view.
            NewOrder(customer, article, 1m, 50m);
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView())
            {
                view.Show();
                view.LoadBusinessEntity(invoice.Id);
                Application.DoEvents();
                // The invoice view's private method runs the wizard for the invoice's customer,
                // and the open order goes onto this invoice.
                ClickThrough<FormAbrechnungsWizard>(() => view.GetType().GetMethod("DoKundeFakturieren", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null));
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var stored = IoC.Resolve<IInvoiceRepository>().Get(invoice.Id);
            var rate = stored.Positionen.First().MwstSatz.Satz;
            // 100 + 50 = 150 on the one invoice.
            Assert.Equal(150m, stored.TotalNetto);
            Assert.Equal(150m + Math.Round(150m * rate / 100m, 2), stored.TotalBrutto);
            // Both orders of the customer are fully invoiced.
            Assert.All(IoC.Resolve<IOrderRepository>().Query.Where(o => o.Kunde.Id == customer.Id).ToList(), o => Assert.Equal(AuftragFakturaStatus.VollstaendigFakturiert, o.AuftragFakturaStatus));

            // From the customer view ("Kunde fakturieren"): a third order becomes a new invoice of that customer, without picking him again.
            NewOrder(customer, article, 1m, 25m);
            using (var view = new TelviTo.WinForms.CustomerMgmt.EditViews.CustomerEditView())
            {
                view.Show();
                view.LoadBusinessEntity(customer.Id);
                Application.DoEvents();
                ClickThrough<FormAbrechnungsWizard>(() => view.GetType().GetMethod("DoInvoiceCustomer", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null),
                    (wizard, page) => page.Name != "wpCustomerSelection" ? true : throw new InvalidOperationException("The customer is asked for again."));
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            // The customer's other invoice, not the first one, holds the 25.
            Assert.Equal(25m, IoC.Resolve<IInvoiceRepository>().Query.Single(r => r.Kunde.Id == customer.Id && r.Id != invoice.Id).TotalNetto);
        }

        [Fact]
        public void AnOrderAndAnInvoiceTypedIntoTheirViewsAreStored()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Eingabe AG");
            var article = NewArticle(session, "Reparatur");
            Guid orderId, invoiceId;
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Order.OrderEditView())
            {
                view.Show();
                Application.DoEvents();
                view.SetCustomer(customer);
                // "Neu: Position" on the order without positions.
                var newPosition = Field<DevExpress.XtraBars.BarItem>(view, "barButtonDetailNewPosition");
                // On an order without positions, "Neu: Position" is enabled.
                Assert.True(newPosition.Enabled);
                newPosition.PerformClick();
                SelectValue(view, "spinEditAuftragPosArtikelNr", article);
                // 5 × 20 gives the order total of 100 checked below.
                Type(view, "textEditAuftragPosMenge", 5m);
                Type(view, "textEditAuftragPosPreis", 20m);
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                Application.DoEvents();
                orderId = ((Auftrag)view.DataManager.CurrentObject).Id;
            }
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView())
            {
                view.Show();
                Application.DoEvents();
                SelectValue(view, "spinEditCustomerNr", customer);
                Field<Command>(view, "commandNewRechnungsposition").Execute();
                var positions = Field<Control>(view, "rechnungspositionsControl");
                // Article, quantity and price go into the positions control, not the view itself.
                SelectValue(positions, "spinEditArtikelNr", article);
                Type(positions, "textEditMenge", 2m);
                Type(positions, "textEditPreis", 80m);
                // Made a receipt ("Quittung"), it is refused without a payment method with the view's message.
                Type(view, "radioGroupRechnungsart", true);
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                // The refused save shows its box, and it is waited for.
                WaitUntil(() => dialogs.Count > 0);
                // Caption, message and the OK button's text, joined by the dialog watch.
                Assert.Equal("Validierungsfehler: Das Feld 'Zahlungsart' muss ausgefüllt werden. | OK", dialogs.Single());
                dialogs.Clear();
                // With the first stored payment method, the save goes through.
                SelectValue(view, "comboBoxEditZahlungsart", IoC.Resolve<IPaymentMethodRepository>().GetEntities().First());
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                Application.DoEvents();
                invoiceId = ((Rechnung)view.DataManager.CurrentObject).Id;
                // "Neu" after the saved invoice takes the next one's customer at once.
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemNew").PerformClick();
                // After "Neu", the next invoice's customer can be chosen at once.
                Assert.True(Field<Control>(view, "spinEditCustomerNr").Enabled);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var order = IoC.Resolve<IOrderRepository>().Get(orderId);
            Assert.Equal(customer.Id, order.Kunde.Id);
            Assert.Equal(100m, order.TotalNetto);
            var invoice = IoC.Resolve<IInvoiceRepository>().Get(invoiceId);
            Assert.Equal(customer.Id, invoice.Kunde.Id);
            var rate = invoice.Positionen.Single().MwstSatz.Satz;
            // 2 × 80 = 160 net; gross adds the VAT rounded to 2 decimals.
            Assert.Equal(160m, invoice.TotalNetto);
            Assert.Equal(160m + Math.Round(160m * rate / 100m, 2), invoice.TotalBrutto);
        }

        [Fact]
        public void AClearedPositionQuantityIsEnteredAgain()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Menge AG");
            var article = NewArticle(session, "Wartung");
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Order.OrderEditView())
            {
                view.Show();
                Application.DoEvents();
                view.SetCustomer(customer);
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonDetailNewPosition").PerformClick();
                SelectValue(view, "spinEditAuftragPosArtikelNr", article);
                // The user clears the quantity, goes to the price and comes back to the empty quantity.
                Type(view, "textEditAuftragPosMenge", null);
                Type(view, "textEditAuftragPosPreis", 20m);
                Type(view, "textEditAuftragPosMenge", 3m);
                // The quantity typed after returning reaches the position object.
                Assert.Equal(3m, ((Auftragposition)Field<Lorsanix.Framework.UI.WinForms.Components.XpoDataManager>(view, "PositionDatamanager").CurrentObject).Menge);
            }
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView())
            {
                view.Show();
                Application.DoEvents();
                SelectValue(view, "spinEditCustomerNr", customer);
                Field<Command>(view, "commandNewRechnungsposition").Execute();
                var positions = Field<Control>(view, "rechnungspositionsControl");
                SelectValue(positions, "spinEditArtikelNr", article);
                // The same steps in the invoice view's positions control; any error would be
                // caught by the dialog check below.
                Type(positions, "textEditMenge", null);
                Type(positions, "textEditPreis", 20m);
                Type(positions, "textEditMenge", 3m);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
        }

        [Fact]
        public void AFinalInvoiceOffsetsTheOnAccountInvoiceWithTheInvoiceWizard()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Akonto AG");
            var method = IoC.Resolve<IPaymentMethodRepository>().GetEntities().First();
            // An on-account invoice of 500.
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView())
            {
                view.Show();
                Application.DoEvents();
                SelectValue(view, "spinEditCustomerNr", customer);
                SelectValue(view, "comboBoxEditZahlungsart", method);
                // Adds an on-account position, edited in its own control.
                Field<Command>(view, "commandNewRechnungAkontoposition").Execute();
                var onAccount = Field<Control>(view, "rechnungAkontoposition1");
                Type(onAccount, "memoEditDruckText", "Anzahlung");
                Type(onAccount, "textEditAkontobetrag", 500m);
                var rates = Field<DevExpress.XtraEditors.GridLookUpEdit>(onAccount, "gridLookUpEditMwst");
                // The first VAT rate above zero that the lookup offers.
                rates.EditValue = ((System.Collections.IEnumerable)rates.Properties.DataSource).Cast<MwstSatz>().First(r => r.Satz > 0);
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                Application.DoEvents();
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            // The final invoice of 1200 takes the open on-account amount off ("new on-account credit").
            Guid finalId;
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView())
            {
                view.Show();
                Application.DoEvents();
                SelectValue(view, "spinEditCustomerNr", customer);
                SelectValue(view, "comboBoxEditZahlungsart", method);
                Field<Command>(view, "commandNewRechnungsposition").Execute();
                var positions = Field<Control>(view, "rechnungspositionsControl");
                SelectValue(positions, "spinEditArtikelNr", NewArticle(session, "Anlage"));
                Type(positions, "textEditMenge", 1m);
                Type(positions, "textEditPreis", 1200m);
                Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
                Application.DoEvents();
                finalId = ((Rechnung)view.DataManager.CurrentObject).Id;
                // The command for the on-account offset runs the invoice wizard on the final
                // invoice.
                ClickThrough<FormAbrechnungsWizard>(Field<Command>(view, "commandNewRechnungAkontoverrechnungsposition").Execute);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var final = IoC.Resolve<IInvoiceRepository>().Get(finalId);
            // 1200 − 500 = 700 net after the offset.
            Assert.Equal(700m, final.TotalNetto);
            // Nothing of the on-account amount remains open.
            Assert.Equal(0m, IoC.Resolve<IInvoicePrepaymentItemRepository>().Query.Single(a => a.Kunde.Id == customer.Id).BetragOffen);
        }

        [Fact]
        public void AnOrderPositionIsDeliveredInTwoSteps()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Teillieferung AG");
            // One order position of 5 pieces, marked for delivery receipts.
            NewOrder(customer, NewArticle(session, "Rohr", onDeliveryReceipt: true), 5m, 10m);
            var orderId = IoC.Resolve<IOrderRepository>().Query.Single(o => o.Kunde.Id == customer.Id).Id;
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Order.OrderEditView())
            {
                view.Show();
                view.LoadBusinessEntity(orderId);
                Application.DoEvents();
                // First only 2 of the 5 pieces are delivered, then the open rest.
                var changed = false;
                ClickThrough<TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard.OrderProcessingWizardView>(Field<Command>(view, "cmdCreateDeliveryReceipts").Execute, (wizard, page) =>
                {
                    if (page.Name != "wpPositionManipulationPage" || changed) return true;
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "gridViewMain");
                    // The wizard proposes the full 5 pieces.
                    Assert.Equal(5m, grid.GetRowCellValue(0, "Menge"));
                    // Only 2 of them are delivered now.
                    grid.SetRowCellValue(0, "Menge", 2m);
                    changed = true;
                    return true;
                });
                var first = IoC.Resolve<IOrderRepository>().Get(orderId);
                // The first receipt holds the 2, and 3 remain open.
                Assert.Equal(2m, first.Lieferscheine.Single().LieferscheinPositionen.Single().MengeGeliefert);
                Assert.Equal(3m, first.Positionen.Single().MengeOffen);
                // The second run, without input, takes the open 3.
                ClickThrough<TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard.OrderProcessingWizardView>(Field<Command>(view, "cmdCreateDeliveryReceipts").Execute);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            var order = IoC.Resolve<IOrderRepository>().Get(orderId);
            // The rest of the same day goes onto the delivery receipt that is not invoiced yet.
            Assert.Equal(5m, order.Lieferscheine.Single().LieferscheinPositionen.Single().MengeGeliefert);
            Assert.Equal(0m, order.Positionen.Single().MengeOffen);
        }

        /// <summary>An order of the customer, made from a new offer with the order wizard.</summary>
        void NewOrder(Kunde customer, Artikel article, decimal quantity, decimal price)
        {
            // The offer view is disposed once its order wizard has run.
            using (var view = NewOffer(customer, article, quantity, price))
            {
                ClickThrough<TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard.OrderWizardView>(Field<Command>(view, "commandShowOrderWizard").Execute);
            }
        }

        /// <summary>
        /// A stored offer of one position (2 × 30), opened afresh in a new view.
        /// </summary>
        OfferEditView ReopenedOffer(string customerName, string articleName)
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            Guid offerId;
            // The view that typed the offer is disposed; only the id is kept.
            using (var stored = NewOffer(NewCustomer(session, customerName), NewArticle(session, articleName), 2m, 30m))
                offerId = ((Offerte)stored.DataManager.CurrentObject).Id;
            // A fresh view loads the offer; the caller disposes it.
            var view = new OfferEditView();
            view.Show();
            view.LoadBusinessEntity(offerId);
            Application.DoEvents();
            return view;
        }

        /// <summary>
        /// A new offer typed into the offer view for the customer (or else a prospect's name): one
        /// position of the article with quantity and price, saved. The view stays open.
        /// </summary>
        OfferEditView NewOffer(Kunde customer, Artikel article, decimal quantity, decimal price, string prospect = null)
        {
            var view = new OfferEditView();
            view.Show();
            Application.DoEvents();
            // A customer is set directly; otherwise the prospect's name and the first payment
            // condition are entered.
            if (customer != null) view.SetCustomer(customer);
            else
            {
                Type(view, "textEditMainInteressentName", prospect);
                SelectValue(view, "comboBoxEditMainZahlungskondition", IoC.Resolve<IPaymentConditionRepository>().GetEntities().OfType<Zahlungskondition>().First());
            }
            Application.DoEvents();
            // The new position is created by the command, and its editors are then filled.
            Field<Command>(view, "commandNewOfferPosition").Execute();
            Application.DoEvents();
            Type(view, "spinEditOfferPosArtikelNr", article);
            Type(view, "textEditOfferPosMenge", quantity);
            Type(view, "textEditOfferPosVerkaufspreis", price);
            Field<DevExpress.XtraBars.BarItem>(view, "barButtonItemSave").PerformClick();
            Application.DoEvents();
            // Fails at once if saving the offer showed any dialog.
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            return view;
        }

        /// <summary>
        /// Runs the command while a timer plays the user: the input on a page (until it says the page
        /// is done), Next on each page that allows it, Finish at the end.
        /// </summary>
        static void ClickThrough<TWizard>(Action execute, Func<TWizard, DevExpress.XtraWizard.BaseWizardPage, bool> onPage = null) where TWizard : Form
        {
            using (var timer = new Timer { Interval = 200 })
            {
                // After 60 seconds the wizard is cancelled, so a stuck page ends the test.
                var deadline = DateTime.Now.AddSeconds(60);
                timer.Tick += (s, e) =>
                {
                    var wizard = Application.OpenForms.OfType<TWizard>().FirstOrDefault(f => f.Visible);
                    // Waits while no wizard is visible, or while another modal form, such as a
                    // message box or a sub-dialog, is above it.
                    if (wizard == null || Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Modal && f != wizard)) return;
                    if (DateTime.Now > deadline) { wizard.DialogResult = DialogResult.Cancel; return; }
                    var control = wizard.Controls.OfType<DevExpress.XtraWizard.WizardControl>().Single();
                    var page = control.SelectedPage;
                    if (page == null) return;
                    // False from `onPage` keeps the wizard on the page until a later tick.
                    if (onPage != null && !onPage(wizard, page)) return;
                    // `GoNext` is posted with `BeginInvoke` so it runs after the tick handler
                    // returns; the completion page is taken forward even without `AllowNext`.
                    if (page.AllowNext || page is DevExpress.XtraWizard.CompletionWizardPage) wizard.BeginInvoke(new Action(control.GoNext));
                };
                timer.Start();
                // Started before the command, so the timer is live when the wizard's modal loop
                // begins.
                execute();
            }
        }

        /// <summary>
        /// Each call reads with a new session, so runs stored by the views since the last call are
        /// seen.
        /// </summary>
        static Rechnungslauf[] Runs(Guid seriesId) =>
            IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession().GetObjectByKey<Serienrechnung>(seriesId).Rechnungslaeufe.ToArray();

        static Kunde NewCustomer(DevExpress.Xpo.Session session, string name)
        {
            // The customer is saved in the caller's session, so objects of that session can refer
            // to it.
            var customers = IoC.Resolve<ICustomerRepository>(session);
            var customer = customers.Create();
            customer.Name = name;
            customers.Save(customer);
            return customer;
        }

        static Artikel NewArticle(DevExpress.Xpo.Session session, string name, bool onDeliveryReceipt = false)
        {
            var articles = IoC.Resolve<IArticleRepository>(session);
            var article = articles.Create();
            // Short name and print text both take the given name.
            article.Kurzbezeichnung1 = article.Drucktext1 = name;
            // The first stored unit and VAT group are used, so every test article gets a rate from
            // the same group.
            article.Einheit = IoC.Resolve<IUnitRepository>(session).GetEntities().First();
            article.MwstGruppe = IoC.Resolve<ITaxGroupRepository>(session).GetEntities().First();
            article.AufLieferschein = onDeliveryReceipt;
            articles.Save(article);
            return article;
        }

        static void WaitUntil(Func<bool> condition)
        {
            // Pumps messages every 20 ms for at most 60 seconds; on timeout the assertion fails
            // with "timed out".
            var deadline = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void AReceivedPaymentMarksTheInvoicePaid()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var invoices = IoC.Resolve<IInvoiceRepository>(session);
            var invoice = NewInvoice(invoices, "Zahler AG", 2m, 50m);
            // The invoice total is its positions plus VAT at the position's rate.
            var rate = invoice.Positionen.Single().MwstSatz.Satz;
            // 2 × 50 = 100 net; gross adds VAT at the position's rate, rounded to 2 decimals.
            Assert.Equal(100m + Math.Round(100m * rate / 100m, 2), invoice.TotalBrutto);
            Assert.Equal(RechnungZahlstatus.NichtBezahlt, invoice.Zahlstatus);

            // The payment dialog opens with the open amount; the user picks a payment method and confirms.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var view = Application.OpenForms.OfType<IncomingPaymentView>().FirstOrDefault(f => f.Visible);
                    if (view == null) return;
                    var methods = Field<LookUpEdit>(view, "lookUpEditZahlungsart");
                    // The handler runs on every tick, so a payment method is set only while none
                    // is chosen.
                    if (methods.EditValue == null)
                    {
                        // The first entry of the editor's data source.
                        methods.EditValue = ((System.Collections.IList)methods.Properties.DataSource)[0];
                    }
                    Field<SimpleButton>(view, "buttonOk").PerformClick();
                };
                timer.Start();
                // The command is run directly with the invoice and its repository, and it blocks
                // while the payment dialog is open.
                new ShowIncomingPaymentView { Invoice = invoice, InvoiceRepository = invoices }.Execute();
            }

            // Read in a new session, so the stored payment is seen.
            var stored = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession().GetObjectByKey<Rechnung>(invoice.Id);
            // One payment, of the whole gross amount.
            Assert.Equal(invoice.TotalBrutto, stored.Zahlungen.Single().Betrag);
            Assert.Equal(RechnungZahlstatus.VollstaendigBezahlt, stored.Zahlstatus);
            Assert.Equal(0m, stored.BetragOffen);
        }

        [Fact]
        public void TheInvoiceViewsFinanceTabShowsTheBookingsOfAFinishedInvoiceAndItsPartPaymentAndStoresNone()
        {
            var invoices = IoC.Resolve<IInvoiceRepository>();
            var invoice = NewInvoice(invoices, "Buchung AG", 1m, 100m);
            // The invoice's processing is finished before the part payment is added.
            invoices.FinishInvoiceProcessing(invoice);
            // A part payment, as the payment dialog records it.
            invoice.Zahlungen.Add(new ZahlungsPosition(invoices.Session) { Betrag = 40m, Datum = DateTime.Today, Zahlungsart = IoC.Resolve<IPaymentMethodRepository>(invoices.Session).GetEntities().First() });
            invoices.Save(invoice);
            // Counts the rows of the three journal tables as one space-separated string, for
            // example "3 7 2"; equal strings before and after mean nothing was stored.
            Func<string> journalRows = () => string.Join(" ", new[] { "RechnungsJournale", "RechnungsJournalpositionen", "ZahlungsJournalpositionen" }.Select(table => databases.Scalar("DataClient", "SELECT COUNT(*) FROM DebitorenMgmt." + table)));
            var stored = journalRows();
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView())
            {
                view.Show();
                view.LoadBusinessEntity(invoice.Id);
                Application.DoEvents();
                // Tab "Finanzbuchhaltung": the invoice's bookings over its net total (its VAT is exclusive), the payment with its own.
                var tabs = Field<DevExpress.XtraTab.XtraTabControl>(view, "tabControlMain");
                tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(view, "xtraTabPageFinance");
                var finance = Field<Control>(view, "rechnungFinanceInfoControl");
                var bookings = Field<DevExpress.XtraGrid.Views.Grid.GridView>(finance, "gridViewRechnungFinanceInfo");
                // The bookings shown add up to the net total.
                Assert.Equal(invoice.TotalNetto, Enumerable.Range(0, bookings.RowCount).Sum(i => (decimal)bookings.GetRowCellValue(i, "Betrag")));
                var payments = Field<DevExpress.XtraGrid.Views.Grid.GridView>(finance, "gridViewZahlung");
                Assert.Equal(40m, payments.GetRowCellValue(0, "Betrag"));
                // The payment's own journal positions add up to its 40.
                Assert.Equal(40m, ((ZahlungsPosition)payments.GetRow(0)).ZahlungsJournalpositionen.Sum(p => p.Betrag));
                // Another tab drops the temporary bookings.
                tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(view, "xtraTabPageMain");
                // Leaving the finance tab empties the invoice's journal positions.
                Assert.Empty(((Rechnung)view.DataManager.CurrentObject).RechnungsJournalpositionen);
            }
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            // The journal tables hold as many rows as before the view opened.
            Assert.Equal(stored, journalRows());
        }

        [Fact]
        public void TheInvoiceViewPreviewsItsInvoiceAndThePreviewWritesItToPdf()
        {
            var invoices = IoC.Resolve<IInvoiceRepository>();
            var invoice = NewInvoice(invoices, "Druck AG", 3m, 40m);
            // The company's place is set and saved, so that it appears with the date on the
            // printout.
            invoice.Firma.Ort = "Testdorf";
            invoice.Session.Save(invoice.Firma);
            // A file name of its own in the temp folder, so parallel or repeated runs do not
            // collide.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "orders-tests-" + Guid.NewGuid().ToString("N") + ".pdf");
            using (var answers = new Reports.Tests.ProgramDialogs())
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Invoice.InvoiceEditView())
            {
                view.Show();
                view.LoadBusinessEntity(invoice.Id);
                Application.DoEvents();
                var items = Field<DevExpress.XtraBars.Ribbon.RibbonControl>(view, "ribbon").Manager.Items.OfType<DevExpress.XtraBars.BarButtonItem>();

                // The live preview beside the view: the invoice's PDF, its report chosen by name.
                items.Single(i => i.Caption == "Live-Vorschau anzeigen").Down = true;
                var pane = Controls(view).OfType<TelviTo.WinForms.ReportMgmt.Views.ReportLivePreviewAsPDF>().Single();
                // Waits until the pane has produced its PDF.
                WaitFor(() => pane.Document != null);
                Assert.Contains("Druck AG", Reports.Tests.ProgramReports.PdfText(pane.Document));
                // The report picker shows the name of the report the pane uses.
                Assert.Equal(pane.SelectedReport.Name, pane.BarEditItemReports.ActiveEditor.Text);

                // The print group's preview of the invoice report (its print dialog, opened at once for one record, is cancelled);
                // "Export To" in the preview writes the file the user names.
                var previews = (DevExpress.XtraBars.PopupMenu)items.Single(i => i.Caption == "Vorschau").DropDownControl;
                // The "Vorschau" drop-down's "Rechnung" entry opens the print preview.
                previews.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == "Rechnung").Item.PerformClick();
                var preview = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "ReportPrintPreview2");
                // The file name is queued before the export, so the file dialog that the export
                // opens gets it.
                answers.Files.Enqueue(file);
                Click(preview, "printPreviewBarItem68");
                // Waits until the export has written the file.
                WaitFor(() => System.IO.File.Exists(file));
                preview.Close();
            }
            var text = Reports.Tests.ProgramReports.PdfText(System.IO.File.ReadAllBytes(file));
            // The file is deleted once it has been read.
            System.IO.File.Delete(file);
            Assert.Contains("Druck AG", text);
            Assert.Contains("Beratung Druck AG", text);
            // The gross total as formatted with "n2" in the current culture.
            Assert.Contains(invoice.TotalBrutto.ToString("n2"), text);
            // The place and the invoice date, written as "dd.MM.yyyy".
            Assert.Contains("Testdorf, " + invoice.RechnungsDatum.ToString("dd.MM.yyyy"), text);
        }

        [Fact]
        public void TheInvoiceWizardRefusesToGoOnWithoutACustomerWithItsMessage()
        {
            var controller = new InvoiceWizardController();
            // The customer page's controller works on the wizard form's own page, and no customer
            // is chosen.
            var page = new CustomerSelectionPageController(controller, controller.WizardForm, Field<DevExpress.XtraWizard.WizardPage>(controller.WizardForm, "wpCustomerSelection"));

            var result = page.Validate();

            Assert.False(result.Valid);
            Assert.Equal("Wählen Sie einen Kunden aus, den Sie abrechnen möchten.", result.ErrorText);
        }

        /// <summary>
        /// A saved invoice of a new customer with one position of a new article, made as the
        /// invoice view makes them (the repository fills in company, VAT code, currency and office).
        /// </summary>
        internal static Rechnung NewInvoice(IInvoiceRepository invoices, string customerName, decimal quantity, decimal price)
        {
            // Customer, article, invoice and position all use the repository's session.
            var session = invoices.Session;
            var customer = NewCustomer(session, customerName);
            var article = NewArticle(session, "Beratung " + customerName);

            var invoice = invoices.Create();
            invoice.Kunde = customer;
            // The view takes the terms from the customer; a new customer has none, so the first ones.
            invoice.Zahlungskondition = IoC.Resolve<IPaymentConditionRepository>(session).GetEntities().OfType<Zahlungskondition>().First();
            var position = new Rechnungposition(session)
            {
                Produkt = article,
                Text = article.Drucktext1,
                Menge = quantity,
                Preis = price,
                MwstCode = invoice.MwstCode,
                MwstSatz = article.MwstGruppe.GetMwstSatz(DateTime.Now),
                Reihenfolge = 1
            };
            // The position's total is computed before the position is added and saved.
            position.UpdateTotal();
            invoice.Containerpositionen.Add(position);
            invoices.Save(invoice);
            return invoice;
        }

        /// <summary>The main window's part for the views: it hands them to the program's view manager, as the main window does.</summary>
        sealed class Shell : Lorsanix.Framework.UI.IShellView
        {
            // The framework's view manager, as its bootstrapper makes it (the class is internal).
            readonly Lorsanix.Framework.UI.IViewManager views = (Lorsanix.Framework.UI.IViewManager)Activator.CreateInstance(typeof(Lorsanix.Framework.UI.IViewManager).Assembly.GetType("Lorsanix.Framework.UI.ViewManager"), true);
            /// <summary>
            /// Each member passes straight to the framework's view manager.
            /// </summary>
            public Lorsanix.Framework.UI.IView ShowView(Lorsanix.Framework.UI.IView view, bool showExistingView = true, Lorsanix.Framework.UI.IView owner = null) => views.ShowView(view, showExistingView, owner);
            public void ShowViewAsDialog(Lorsanix.Framework.UI.IView view, Lorsanix.Framework.UI.IView owner = null, params Action<Lorsanix.Framework.UI.DialogViewResult>[] callbacks) => views.ShowViewAsDialog(view, owner, callbacks);
            public void CloseView(Lorsanix.Framework.UI.IView view) => views.CloseView(view);
            public Lorsanix.Framework.UI.ApplicationMode ApplicationMode => Lorsanix.Framework.UI.ApplicationMode.Default;
            /// <summary>
            /// Menus and the configurator control are not needed by the views, so these do nothing.
            /// </summary>
            public void LoadMenu(Lorsanix.Framework.UI.ApplicationMode applicationMode = Lorsanix.Framework.UI.ApplicationMode.Default) { }
            public void RegisterAppConfiguratorControl(object appConfiguratorNavigationControl) { }
        }

        /// <summary>
        /// Every unhandled UI-thread exception becomes an entry in `dialogs`.
        /// </summary>
        void ReportException(object sender, System.Threading.ThreadExceptionEventArgs e) => dialogs.Add(e.Exception.ToString());

        public void Dispose()
        {
            // The static handler is removed, so it does not outlive this test instance.
            Application.ThreadException -= ReportException;
            dialogWatch.Dispose();
            // Forms still open, such as views opened by commands, are disposed; the list is copied
            // first because disposing changes `Application.OpenForms`.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }

        internal static void Type(Control view, string editName, object value)
        {
            // Found by the name the control has in the view; the cast to `BaseEdit` covers all of
            // the view's editors.
            var edit = Field<BaseEdit>(view, editName);
            edit.Focus();
            edit.EditValue = value;
            Application.DoEvents();
        }

        /// <summary>A click (left button down and up) on the row of the tree's root node at the index.</summary>
        static void ClickNode(DevExpress.XtraTreeList.TreeList tree, int index)
        {
            // The rows are a `TreeView` inside the tree list; `Single` fails if there is none or
            // more than one.
            var rows = tree.Controls.OfType<TreeView>().Single();
            var row = rows.Nodes[index].Bounds;
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // 0x201 and 0x202 are the Win32 messages for left button down and up, and wParam 1
            // marks the left button. lParam carries y in the high word and x in the low word. A
            // row at Y = 40 with height 20, X = 0, gives y = 50 and x = 5, that is (50 << 16) | 5.
            // `WndProc` is invoked directly, so no real mouse input is needed.
            foreach (var button in new[] { 0x201, 0x202 }) wndProc.Invoke(rows, new object[] { Message.Create(rows.Handle, button, (IntPtr)1, (IntPtr)(((row.Y + row.Height / 2) << 16) | (row.X + 5))) });
            Application.DoEvents();
        }

        /// <summary>Picks an entity in a selector, as its selection list does.</summary>
        static void SelectValue(Control view, string selectorName, object value)
        {
            var selector = Field<BaseEdit>(view, selectorName);
            // The entity is set through the selector's public `Value` property by reflection,
            // since the selectors' types differ.
            selector.GetType().GetProperty("Value").SetValue(selector, value);
            Application.DoEvents();
        }
    }
}
