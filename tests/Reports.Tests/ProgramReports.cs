using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework;

namespace Reports.Tests
{
    /// <summary>Stored documents made with the program's repositories and entities, and the text of a PDF the report stand-in wrote.</summary>
    static class ProgramReports
    {
        static long productCount;
        static long invoiceCount;

        /// <summary>A new stored invoice for a new customer with one position (quantity × price at the first VAT rate).</summary>
        public static Rechnung SaveInvoice(string customerName, string text, decimal quantity, decimal price)
        {
            var customers = IoC.Resolve<ICustomerRepository>();
            var customer = customers.Create();
            customer.Name = customerName;
            customers.Save(customer);

            // The product of the position, with the first of each lookup the product view offers.
            var products = IoC.Resolve<IProductRepository>();
            var product = products.Create();
            product.Nr = ++productCount;
            product.Kurzbezeichnung1 = product.Drucktext1 = text;
            product.Kategorie = new XPQuery<Kategorie>(product.Session).First();
            product.MwstGruppe = product.Kategorie.MwstGruppe;
            product.Typ = new XPQuery<Produkttyp>(product.Session).First();
            product.Einheit = new XPQuery<Einheit>(product.Session).First();
            products.Save(product);

            // The repository's new invoice (company, VAT code, currency, payment office, dates),
            // stored through its session with the totals its save computes.
            var invoices = IoC.Resolve<IInvoiceRepository>();
            var invoice = invoices.Create();
            invoice.Nr = 1000 + ++invoiceCount;
            invoice.Kunde = invoice.Session.GetObjectByKey<Lorsanix.Business.Entities.CustomerMgmt.Kunde>(customer.Id);
            invoice.Zahlungskondition = new XPQuery<Zahlungskondition>(invoice.Session).First();
            var rate = new XPQuery<MwstSatz>(invoice.Session).First(s => s.Satz > 0);
            var position = new Rechnungposition(invoice.Session) { Produkt = invoice.Session.GetObjectByKey<Produkt>(product.Id), Text = text, Menge = quantity, Preis = price, MwstSatz = rate, MwstCode = invoice.MwstCode, Reihenfolge = 1 };
            invoice.Containerpositionen.Add(position);
            position.UpdateTotal();
            invoice.Session.Save(invoice);
            invoice.Session.Save(position);
            invoice.Update();
            invoice.Session.Save(invoice);
            return invoice;
        }

        /// <summary>A new stored offer for a new customer with one position (with the discount in percent), saved by its repository (which totals it).</summary>
        public static Offerte SaveOffer(string customerName, string text, decimal quantity, decimal price, decimal discount)
        {
            var offers = IoC.Resolve<IOfferRepository>();
            var offer = offers.Create();
            offer.Kunde = NewCustomer(offer.Session, customerName);
            offer.Zahlungskondition = new XPQuery<Zahlungskondition>(offer.Session).First();
            var rate = new XPQuery<MwstSatz>(offer.Session).First(s => s.Satz > 0);
            var position = new Offertposition(offer.Session) { Produkt = NewProduct(offer.Session, text), Text = text, Menge = quantity, Preis = price, RabattProzent = discount, MwstSatz = rate, MwstCode = offer.MwstCode, Reihenfolge = 1 };
            offer.Containerpositionen.Add(position);
            position.UpdateTotal();
            offers.Save(offer);
            return offer;
        }

        /// <summary>A new stored order for a new customer with one position, saved by its repository (which totals it).</summary>
        public static Auftrag SaveOrder(string customerName, string text, decimal quantity, decimal price)
        {
            var orders = IoC.Resolve<IOrderRepository>();
            var order = orders.Create();
            order.Kunde = NewCustomer(order.Session, customerName);
            order.Zahlungskondition = new XPQuery<Zahlungskondition>(order.Session).First();
            var rate = new XPQuery<MwstSatz>(order.Session).First(s => s.Satz > 0);
            var position = new Auftragposition(order.Session) { Produkt = NewProduct(order.Session, text), Text = text, Menge = quantity, Preis = price, MwstSatz = rate, MwstCode = order.MwstCode, Reihenfolge = 1 };
            order.Containerpositionen.Add(position);
            position.UpdateTotal();
            orders.Save(order);
            return order;
        }

        static Lorsanix.Business.Entities.CustomerMgmt.Kunde NewCustomer(Session session, string name)
        {
            var customers = IoC.Resolve<ICustomerRepository>(session);
            var customer = customers.Create();
            customer.Name = name;
            customers.Save(customer);
            return customer;
        }

        static Produkt NewProduct(Session session, string text)
        {
            var products = IoC.Resolve<IProductRepository>(session);
            var product = products.Create();
            product.Nr = ++productCount;
            product.Kurzbezeichnung1 = product.Drucktext1 = text;
            product.Kategorie = new XPQuery<Kategorie>(product.Session).First();
            product.MwstGruppe = product.Kategorie.MwstGruppe;
            product.Typ = new XPQuery<Produkttyp>(product.Session).First();
            product.Einheit = new XPQuery<Einheit>(product.Session).First();
            products.Save(product);
            return product;
        }

        /// <summary>The strings the PDF shows (its text operators), in page order.</summary>
        public static string PdfText(byte[] pdf)
        {
            var content = Encoding.GetEncoding(1252).GetString(pdf);
            var shown = Regex.Matches(content, @"\(((?:\\.|[^\\)])*)\) Tj")
                .Cast<Match>()
                .Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1"));
            return string.Join("\n", shown);
        }
    }
}
