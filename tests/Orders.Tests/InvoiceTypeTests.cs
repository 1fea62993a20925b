/*
 * Checks that the invoice edit view shows and saves the payment field that fits the invoice's
 * type, and that data stored before a New and back survives a save. Each test builds its data
 * through repositories resolved from IoC, opens an InvoiceEditView, drives it as a user would, and
 * reads the result back through a freshly resolved repository. A ProgramDialogs instance is held
 * around each view, and its Closed list must still be empty after the save. Invoices with
 * positions come from OrdersTests.NewInvoice. The same steps are then checked with
 * OrdersTests.Type.
 */
using System.Linq;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using TelviTo.WinForms.OrderMgmt.EditViews.Invoice;
using Xunit;
using Reports.Tests;
using static Reports.Tests.ProgramDialogs;

namespace Orders.Tests
{
    /// <summary>The invoice view's type fields: an invoice asks for its payment terms, a receipt for its payment method.</summary>
    public class InvoiceTypeTests : IClassFixture<ProgramDatabases>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the program's dependency registration
        /// runs again before each one. The databases argument is not used in the body; it is taken
        /// so that xUnit hands in the fixture that the class shares.
        /// </summary>
        public InvoiceTypeTests(ProgramDatabases databases) => Lorsanix.Initialize.UnityLoader.InitializeDependencies();

        [Fact]
        public void ALoadedInvoiceShowsThePaymentFieldOfItsTypeAndSavesWithIt()
        {
            // The customer repository is resolved on the invoice repository's session, so the
            // customer and both invoices share one session and the invoices can refer to the
            // customer.
            var invoices = IoC.Resolve<IInvoiceRepository>();
            var customers = IoC.Resolve<ICustomerRepository>(invoices.Session);
            var customer = customers.Create();
            customer.Name = "Rechnungsart AG";
            customers.Save(customer);
            // The loop runs twice with the same customer: first a plain invoice (false), then a
            // receipt (true), each as a new stored invoice.
            foreach (var receipt in new[] { false, true })
            {
                // A stored invoice has payment terms; only a receipt has a payment method.
                var invoice = invoices.Create();
                invoice.Kunde = customer;
                invoice.IsQuittung = receipt;
                // OfType keeps only entities of the concrete Zahlungskondition type, and First
                // takes the first of them. The call throws if there are none.
                invoice.Zahlungskondition = IoC.Resolve<IPaymentConditionRepository>(invoices.Session).GetEntities().OfType<Zahlungskondition>().First();
                // Only the receipt gets a payment method, so the plain invoice is stored without
                // one.
                if (receipt) invoice.Zahlungsart = IoC.Resolve<IPaymentMethodRepository>(invoices.Session).GetEntities().First();
                invoices.Save(invoice);

                using (var dialogs = new ProgramDialogs())
                using (var view = new InvoiceEditView())
                {
                    view.Show();
                    // The view loads the invoice by id from storage instead of being handed the
                    // object in memory, and DoEvents lets its queued handlers run before the
                    // fields are checked.
                    view.LoadBusinessEntity(invoice.Id);
                    Application.DoEvents();
                    // For the invoice (receipt false) the payment-terms combo must be visible and
                    // the payment-method combo hidden. For the receipt it is the other way round.
                    Assert.Equal(!receipt, Field<Control>(view, "comboBoxEditMainZahlungskondition").Visible);
                    Assert.Equal(receipt, Field<Control>(view, "comboBoxEditZahlungsart").Visible);
                    // An edit is saved without the other type's field.
                    Field<BaseEdit>(view, "textEditMainReferenz").EditValue = "Geändert";
                    // Pumping messages before the click lets the reference edit pass its value on
                    // before the save runs.
                    Application.DoEvents();
                    Click(view, "barButtonItemSave");
                    Assert.Empty(dialogs.Closed);
                }
                // The result is read through a newly resolved repository, not the one the invoice
                // was made with.
                Assert.Equal("Geändert", IoC.Resolve<IInvoiceRepository>().Get(invoice.Id).Referenz);
            }
        }

        [Fact]
        public void AnInvoiceKeepsItsValutaAndFibuDatesAfterNewAndBack()
        {
            // The customer here is created only on the invoice. It gets no save of its own and is
            // stored with the invoice.
            var invoices = IoC.Resolve<IInvoiceRepository>();
            var invoice = invoices.Create();
            invoice.Kunde = IoC.Resolve<ICustomerRepository>(invoices.Session).Create();
            invoice.Kunde.Name = "Valuta AG";
            invoice.Zahlungskondition = IoC.Resolve<IPaymentConditionRepository>(invoices.Session).GetEntities().OfType<Zahlungskondition>().First();
            invoices.Save(invoice);

            using (var dialogs = new ProgramDialogs())
            using (var view = new InvoiceEditView())
            {
                view.Show();
                // The view starts at its first record, which need not be the invoice saved above.
                // The checks use whatever invoice it shows.
                Click(view, "barButtonItemFirst");
                var shown = (Rechnung)view.DataManager.CurrentObject;
                // The stored copy is read before any navigation and is the reference that the
                // dates are compared against.
                var stored = IoC.Resolve<IInvoiceRepository>().Get(shown.Id);
                // "Neu", then "Vorhergehender Datensatz" back to the first invoice, an edit and "Speichern".
                Click(view, "barButtonItemNew");
                Click(view, "barButtonItemPrevious");
                // After New and Previous the view must be back on the very invoice it showed
                // first.
                Assert.Equal(shown.Id, ((Rechnung)view.DataManager.CurrentObject).Id);
                // The date edits must show the stored valuta and accounting dates, not values left
                // from the empty new record.
                Assert.Equal(stored.ValutaDatum, Field<DateEdit>(view, "dateEditMainValutaDatum").DateTime);
                Assert.Equal(stored.FibuBelegDatum, Field<DateEdit>(view, "dateEditMainFibuBelegDatum").DateTime);
                Field<BaseEdit>(view, "textEditMainReferenz").EditValue = "Geändert";
                Click(view, "barButtonItemSave");
                Assert.Empty(dialogs.Closed);
                var saved = IoC.Resolve<IInvoiceRepository>().Get(shown.Id);
                // After the save both stored dates are still the ones read before, so the trip
                // through New did not overwrite them.
                Assert.Equal(stored.ValutaDatum, saved.ValutaDatum);
                Assert.Equal(stored.FibuBelegDatum, saved.FibuBelegDatum);
                // An invoice date the user enters sets both.
                Field<DateEdit>(view, "dateEditMainRechnungDatum").DateTime = new System.DateTime(2024, 3, 1);
                // Setting the invoice date must copy the same value into the valuta edit and the
                // accounting-date edit.
                Assert.Equal(new System.DateTime(2024, 3, 1), Field<DateEdit>(view, "dateEditMainValutaDatum").DateTime);
                Assert.Equal(new System.DateTime(2024, 3, 1), Field<DateEdit>(view, "dateEditMainFibuBelegDatum").DateTime);
            }
        }

        [Fact]
        public void AnInvoicesHandPricedPositionKeepsItsPriceAfterNewAndBack()
        {
            // The position's price was typed by hand (its article has none).
            var invoice = OrdersTests.NewInvoice(IoC.Resolve<IInvoiceRepository>(), "Handpreis AG", 2m, 40m);
            using (var dialogs = new ProgramDialogs())
            using (var view = new InvoiceEditView())
            {
                view.Show();
                view.LoadBusinessEntity(invoice.Id);
                Application.DoEvents();
                // The user selects the position, so it is loaded in the position editor.
                var tree = Field<DevExpress.XtraTreeList.TreeList>(view, "detailTreeListPositions");
                // Focusing the first root node loads its position into the position editor, so
                // that editor holds the position when New is pressed.
                tree.FocusedNode = tree.Nodes[0];
                // "Neu", "Letzter Datensatz" back to the invoice, an edit and "Speichern".
                Click(view, "barButtonItemNew");
                Click(view, "barButtonItemLast");
                Assert.Equal(invoice.Id, ((Rechnung)view.DataManager.CurrentObject).Id);
                Field<BaseEdit>(view, "textEditMainReferenz").EditValue = "Geändert";
                Click(view, "barButtonItemSave");
                Assert.Empty(dialogs.Closed);
            }
            var saved = IoC.Resolve<IInvoiceRepository>().Get(invoice.Id);
            // The single stored position still has price 40, and the net total 80 confirms the
            // quantity and price together.
            Assert.Equal(40m, saved.Positionen.Single().Preis);
            Assert.Equal(80m, saved.TotalNetto);
        }

        [Fact]
        public void ANewPositionTakesTheArticleNumberTypedAtOnce()
        {
            // One position of quantity 1 at 10. Its article is reused below for the new position.
            var invoice = OrdersTests.NewInvoice(IoC.Resolve<IInvoiceRepository>(), "Artikelnummer AG", 1m, 10m);
            var article = invoice.Positionen.Single().Produkt;
            using (var dialogs = new ProgramDialogs())
            using (var view = new InvoiceEditView())
            {
                view.Show();
                view.LoadBusinessEntity(invoice.Id);
                Application.DoEvents();
                // "Neu: Position", the article's number typed first, then quantity and price, and "Speichern".
                Click(view, "barButtonDetailNewPosition");
                var position = Field<InvoicePositionControl>(view, "rechnungspositionsControl");
                // The article number is typed before quantity and price, as text from the stored
                // article's Nr.
                OrdersTests.Type(position, "spinEditArtikelNr", article.Nr.ToString());
                OrdersTests.Type(position, "textEditMenge", 2m);
                OrdersTests.Type(position, "textEditPreis", 5m);
                Click(view, "barButtonItemSave");
                Assert.Empty(dialogs.Closed);
            }
            var saved = IoC.Resolve<IInvoiceRepository>().Get(invoice.Id);
            // The original position and the new one share the article, so two positions match.
            // Positions without a product compare as not matching.
            Assert.Equal(2, saved.Positionen.Count(p => p.Produkt?.Id == article.Id));
            // 1 × 10 from the original position plus 2 × 5 from the new one gives 20.
            Assert.Equal(20m, saved.TotalNetto);
        }
    }
}
