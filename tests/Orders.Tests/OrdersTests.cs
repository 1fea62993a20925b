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
using Lorsanix.Business.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries;
using TelviTo.WinForms.OrderMgmt.Commands;
using TelviTo.WinForms.OrderMgmt.Views;
using TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Orders.Tests
{
    /// <summary>
    /// The jobs of the orders part through the program's code: its commands and dialogs as a user
    /// works them, on the program's repositories; then what they stored is read back.
    /// </summary>
    public class OrdersTests : IClassFixture<ProgramDatabases>
    {
        public OrdersTests(ProgramDatabases databases)
        {
            // What the program's start registers besides the repositories (022 UnityLoader).
            IoC.RegisterType<IAddressFormatter, Lorsanix.Data.MasterDataMgmt.AddressFormatter>();
            IoC.RegisterType<IInvoiceseriesBusiness, InvoiceseriesBusiness>();
        }

        [Fact]
        public async System.Threading.Tasks.Task AnInvoiceSeriesCreatesOneInvoicePerCustomer()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var seriesRepository = IoC.Resolve<IInvoiceseriesRepository>(session);
            // Set up as the series repository's Create does; that method cannot run yet (it passes
            // DataLoadDirection.First where Get takes a key, so it finds no company).
            var companies = IoC.Resolve<ICompanyRepository>(session);
            var series = new Serienrechnung(session) { Firma = companies.Get(DataLoadDirection.First, null, companies.DefaultOrderProperty, null) };
            series.MwstCode = series.Firma.RechnungMwstCode;
            series.Waehrung = IoC.Resolve<ICurrencyRepository>(session).GetDefaultCurrency();
            var offices = IoC.Resolve<IPaymentOfficeRepository>(session);
            series.Zahlstelle = offices.Get(DataLoadDirection.First, null, offices.DefaultOrderProperty, null);
            series.Bezeichnung = series.RechnungsBezeichnung = "Wartungsvertrag";
            series.Zahlungskondition = IoC.Resolve<IPaymentConditionRepository>(session).GetEntities().OfType<Zahlungskondition>().First();
            var article = NewArticle(session, "Wartung");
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
            await business.AddCustomersAsync(series, customers.Select(c => (object)c.Id).ToList());

            // In the series view the user runs "create invoices" and confirms the options dialog.
            using (var view = new InvoiceseriesEditView())
            using (var timer = new Timer { Interval = 100 })
            {
                view.Show();
                view.LoadBusinessEntity(series.Id);
                Application.DoEvents();
                timer.Tick += (s, e) =>
                {
                    var options = Application.OpenForms.OfType<InvoiceseriesCreateInvoiceOptionsView>().FirstOrDefault(f => f.Visible);
                    options?.Controls.OfType<SimpleButton>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
                };
                timer.Start();
                Field<Command>(view, "cmdCreateInvoices").Execute();
                WaitUntil(() => Runs(series.Id).Any());
            }

            var run = Runs(series.Id).Single();
            Assert.Equal(customers.Select(c => c.Id).OrderBy(x => x), run.Positionen.Select(p => p.Rechnung.Kunde.Id).OrderBy(x => x));
            Assert.All(run.Positionen, p => Assert.Equal(120m, p.Rechnung.TotalNetto));
        }

        static Rechnungslauf[] Runs(Guid seriesId) =>
            IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession().GetObjectByKey<Serienrechnung>(seriesId).Rechnungslaeufe.ToArray();

        static Kunde NewCustomer(DevExpress.Xpo.Session session, string name)
        {
            var customers = IoC.Resolve<ICustomerRepository>(session);
            var customer = customers.Create();
            customer.Name = name;
            customers.Save(customer);
            return customer;
        }

        static Artikel NewArticle(DevExpress.Xpo.Session session, string name)
        {
            var articles = IoC.Resolve<IArticleRepository>(session);
            var article = articles.Create();
            article.Kurzbezeichnung1 = article.Drucktext1 = name;
            article.Einheit = IoC.Resolve<IUnitRepository>(session).GetEntities().First();
            article.MwstGruppe = IoC.Resolve<ITaxGroupRepository>(session).GetEntities().First();
            articles.Save(article);
            return article;
        }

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

        [Fact]
        public void AReceivedPaymentMarksTheInvoicePaid()
        {
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var invoices = IoC.Resolve<IInvoiceRepository>(session);
            var invoice = NewInvoice(invoices, "Zahler AG", 2m, 50m);
            // The invoice total is its positions plus VAT at the position's rate.
            var rate = invoice.Positionen.Single().MwstSatz.Satz;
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
                    if (methods.EditValue == null)
                    {
                        methods.EditValue = ((System.Collections.IList)methods.Properties.DataSource)[0];
                    }
                    Field<SimpleButton>(view, "buttonOk").PerformClick();
                };
                timer.Start();
                new ShowIncomingPaymentView { Invoice = invoice, InvoiceRepository = invoices }.Execute();
            }

            var stored = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession().GetObjectByKey<Rechnung>(invoice.Id);
            Assert.Equal(invoice.TotalBrutto, stored.Zahlungen.Single().Betrag);
            Assert.Equal(RechnungZahlstatus.VollstaendigBezahlt, stored.Zahlstatus);
            Assert.Equal(0m, stored.BetragOffen);
        }

        [Fact]
        public void TheInvoiceWizardRefusesToGoOnWithoutACustomerWithItsMessage()
        {
            var controller = new InvoiceWizardController();
            var page = new CustomerSelectionPageController(controller, controller.WizardForm, Field<DevExpress.XtraWizard.WizardPage>(controller.WizardForm, "wpCustomerSelection"));

            var result = page.Validate();

            Assert.False(result.Valid);
            Assert.Equal("Wählen Sie einen Kunden aus, den Sie abrechnen möchten.", result.ErrorText);
        }

        /// <summary>
        /// A saved invoice of a new customer with one position of a new article, made as the
        /// invoice view makes them (the repository fills in company, VAT code, currency and office).
        /// </summary>
        static Rechnung NewInvoice(IInvoiceRepository invoices, string customerName, decimal quantity, decimal price)
        {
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
            position.UpdateTotal();
            invoice.Containerpositionen.Add(position);
            invoices.Save(invoice);
            return invoice;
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
