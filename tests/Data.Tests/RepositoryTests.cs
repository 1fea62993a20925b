/*
 * Exercises the program's data repositories against the master and tenant databases that the
 * ProgramDatabases fixture sets up once for the class, resolving each repository through IoC. All
 * tests write to the same databases, so checks go by number, name or id rather than by row counts.
 * The salutation test relies on no test here adding a salutation. A helper saves an invoice with
 * one position through the invoice repository, and several tests build on it to check totals,
 * on-account lines and the three query forms. Other tests cover customer numbering, login by
 * password hash, role menu links, shared sessions and validation.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Master.Business.Entities;
using Xunit;

namespace Data.Tests
{
    public class RepositoryTests : IClassFixture<ProgramDatabases>
    {
        /// <summary>
        /// xUnit creates one fixture instance for this class, so all tests here share its databases
        /// and its IoC registrations.
        /// </summary>
        readonly ProgramDatabases databases;

        public RepositoryTests(ProgramDatabases databases)
        {
            this.databases = databases;
        }

        /// <summary>SHA-512 of the UTF-16 password, as the login view hashes it.</summary>
        static byte[] Hash(string password)
        {
            // Encoding.Unicode is UTF-16 little-endian, two bytes per character, and SHA-512
            // yields 64 bytes. The same text hashed under another encoding gives a different hash,
            // and login then fails.
            using (var sha = SHA512.Create())
            {
                return sha.ComputeHash(Encoding.Unicode.GetBytes(password));
            }
        }

        [Fact]
        public void NewCustomersGetTheNextNumber()
        {
            var repository = IoC.Resolve<ICustomerRepository>();
            var first = repository.Create();

            // The next number follows the highest stored one, not the count of customers.
            first.Name = "Muster AG";
            // Nr 500 is set by hand so the next proposal is known. The expected 501 holds only
            // while no stored customer in this database has a number above 500.
            first.Nr = 500;
            repository.Save(first);

            // A newly resolved repository proposes the number, so the proposal has to come from
            // the stored data.
            Assert.Equal(501, IoC.Resolve<ICustomerRepository>().Create().Nr);
        }

        /// <summary>A list handed to Save is stored as a whole, as the classification tree saves its moved elements.</summary>
        [Fact]
        public void AListOfCustomersIsSavedInOneCall()
        {
            var repository = IoC.Resolve<ICustomerRepository>();
            var customers = new[] { repository.Create(), repository.Create() };
            customers[0].Name = "Liste AG";
            customers[0].Nr = 400;
            customers[1].Name = "Liste GmbH";
            customers[1].Nr = 401;
            // Save gets the whole array as one argument. The check below looks for the second
            // customer, so both entries have to be stored.
            repository.Save(customers);

            Assert.NotNull(IoC.Resolve<ICustomerRepository>().Find(Lorsanix.Business.Entities.CustomerMgmt.Kunde.Fields.Name == "Liste GmbH"));
        }

        /// <summary>On the empty salutation table the first salutation is proposed as Nr 1.</summary>
        [Fact]
        public void TheFirstSalutationIsProposedAsNumberOne()
        {
            // On an empty table the proposal starts at 1, not 0.
            Assert.Equal(1, IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ISalutationRepository>().Create().Nr);
        }

        [Fact]
        public void LogInChecksThePasswordHash()
        {
            var users = IoC.Resolve<IUserRepository>();
            var administrator = users.Find(User.Fields.LoginName == "administrator");
            // Stores the hash of the mixed-case password on the seeded administrator. The login
            // with the hash of the lower-case spelling below then shows that the comparison is
            // exact.
            administrator.PasswordHash = Hash("Geheim-42");
            users.Save(administrator);

            var login = IoC.Resolve<IUserRepository>();
            // A wrong hash for a known login is refused, and the out user stays null.
            Assert.False(login.LogIn("administrator", Hash("geheim-42"), out var rejected));
            Assert.Null(rejected);
            Assert.False(login.LogIn("niemand", Hash("Geheim-42"), out _));
            Assert.True(login.LogIn("administrator", Hash("Geheim-42"), out var user));
            Assert.Equal(administrator.Id, user.Id);
            login.LogOut();
        }

        [Fact]
        public void SavingARoleRewritesItsMenuItemLinks()
        {
            var roles = IoC.Resolve<IRoleRepository>();
            var menuItems = IoC.Resolve<IMenuItemRepository>();
            // The links below join menu items with a role in the role's session, so menu items are
            // read only after SyncSession with the role repository.
            menuItems.SyncSession(roles);
            // Ordered by name, the same three items are chosen on each run. The master data has to
            // hold at least three menu items.
            var items = menuItems.GetEntities().OrderBy(m => m.Name).Take(3).ToList();
            var role = roles.Create();
            role.Name = "Buchhaltung";
            role.MenuItemRoleLinks.Add(new MenuItemRoleLink(role.Session, items[0], role, false));
            role.MenuItemRoleLinks.Add(new MenuItemRoleLink(role.Session, items[1], role, false));
            roles.Save(role);

            // After the first save the role links items 0 and 1. Removing item 0 and adding item 2
            // read-only has to leave exactly items 1 and 2, so the save must delete the dropped
            // link and not only add the new one.
            role.MenuItemRoleLinks.Remove(role.MenuItemRoleLinks.Single(l => l.MenuItem.Id == items[0].Id));
            role.MenuItemRoleLinks.Add(new MenuItemRoleLink(role.Session, items[2], role, true));
            roles.Save(role);

            var stored = IoC.Resolve<IRoleRepository>().Get(role.Id);
            Assert.Equal(new[] { items[1].Id, items[2].Id }.OrderBy(x => x), stored.MenuItemRoleLinks.Select(l => l.MenuItem.Id).OrderBy(x => x));
            Assert.True(stored.MenuItemRoleLinks.Single(l => l.MenuItem.Id == items[2].Id).IsReadOnly);
            // Counts the rows in the table itself, so a link left in the database but missing from
            // the loaded collection still fails the test.
            Assert.Equal(2, Convert.ToInt32(databases.Scalar("DataMaster",
                "SELECT COUNT(*) FROM [MasterMainData].[MenuItemRoleLinks] WHERE [RoleId] = @role", new SqlParameter("@role", role.Id))));
        }

        /// <summary>A new invoice of the first customer (made when there is none) with one position, saved through its repository.</summary>
        static Rechnung SaveInvoice(decimal quantity, decimal price, out MwstSatz rate)
        {
            // Each call adds a new product with the next product number, using the first category,
            // product type and unit found. The VAT group is taken from the category.
            var products = IoC.Resolve<IProductRepository>();
            var product = products.Create();
            product.Nr = products.GetNextProductNr();
            product.Kurzbezeichnung1 = product.Drucktext1 = "Beratung";
            product.Kategorie = new XPQuery<Kategorie>(product.Session).First();
            product.MwstGruppe = product.Kategorie.MwstGruppe;
            product.Typ = new XPQuery<Produkttyp>(product.Session).First();
            product.Einheit = new XPQuery<Einheit>(product.Session).First();
            products.Save(product);

            var customers = IoC.Resolve<ICustomerRepository>();
            // An existing customer is reused, so only the first call on an empty customer table
            // creates one.
            var customer = customers.GetEntities().FirstOrDefault();
            if (customer == null)
            {
                customer = customers.Create();
                customer.Name = "Rechnung AG";
                customers.Save(customer);
            }

            var invoices = IoC.Resolve<IInvoiceRepository>();
            var invoice = invoices.Create();
            // The customer and the product are loaded again by id into the invoice's session,
            // because they were saved through repositories with their own sessions.
            invoice.Kunde = invoice.Session.GetObjectByKey<Lorsanix.Business.Entities.CustomerMgmt.Kunde>(customer.Id);
            invoice.Zahlungskondition = new XPQuery<Zahlungskondition>(invoice.Session).First();
            // The first rate above zero is taken, so the position bears VAT and gross differs from
            // net.
            rate = new XPQuery<MwstSatz>(invoice.Session).First(s => s.Satz > 0);
            var position = new Rechnungposition(invoice.Session) { Produkt = invoice.Session.GetObjectByKey<Produkt>(product.Id), Text = "Beratung", Menge = quantity, Preis = price, MwstSatz = rate, MwstCode = invoice.MwstCode, Reihenfolge = 1 };
            invoice.Containerpositionen.Add(position);
            invoices.Save(invoice);
            return invoice;
        }

        [Fact]
        public void ASavedInvoiceReloadsWithTheTotalsOfItsPositionsPlusVat()
        {
            var invoice = SaveInvoice(3, 120.50m, out var rate);

            var stored = IoC.Resolve<IInvoiceRepository>().Get(invoice.Id);
            // Example: 3 × 120.50 = 361.50, and at 8.1 % this is 390.7815, rounded to 390.78. The
            // rate comes from the data, so the expected value is computed, not fixed.
            decimal gross = Math.Round(3 * 120.50m * (1 + rate.Satz / 100), 2);
            Assert.Equal(gross, stored.TotalBrutto);
            // A new invoice without payments is expected to be open for its whole gross amount.
            Assert.Equal(gross, stored.BetragOffen);
        }

        [Fact]
        public void AnOnAccountLineCountsOnlyStoredOffsetsAndSavesWithoutTheListedOnes()
        {
            var invoice = SaveInvoice(1, 100m, out var rate);
            var onAccount = new RechnungAkontoposition(invoice.Session) { Text = "Anzahlung", Total = 500m, MwstSatz = rate, MwstCode = invoice.MwstCode, Reihenfolge = 2 };
            invoice.Containerpositionen.Add(onAccount);
            // Resolved with the invoice's session, so the invoice and its new on-account line are
            // saved in the session they were made in.
            IoC.Resolve<IInvoiceRepository>(invoice.Session).Save(invoice);

            // The invoice wizard lists the open amount as a new offset line, not yet chosen for an invoice.
            var listed = new RechnungAkontoverrechnungsposition(invoice.Session) { Text = onAccount.Text, RechnungAkontoposition = onAccount, Total = 500m };
            // The listed offset is new and not stored, so the on-account line is still open for
            // its full 500.
            Assert.Equal(500m, onAccount.BetragOffen);
            invoice.Session.Save(onAccount);
            // Saving the on-account line alone must not pull the listed offset into the save, so
            // the offset stays a new object.
            Assert.True(invoice.Session.IsNewObject(listed));
        }

        [Fact]
        public void TypedParsedAndLinqCriteriaSelectTheRightInvoices()
        {
            // Quantities 1 and 7 fall on either side of the threshold 5 used in the parsed
            // criterion below.
            var small = SaveInvoice(1, 10m, out _);
            var large = SaveInvoice(7, 10m, out _);
            var invoices = IoC.Resolve<IInvoiceRepository>();

            Assert.Equal(large.Id, invoices.Find(Rechnung.Fields.Nr == large.Nr).Id);
            // A parsed criterion with a collection aggregate, which matches invoices having any
            // position with a quantity above 5.
            var withManyUnits = invoices.GetEntities(CriteriaOperator.Parse("Containerpositionen[Menge > 5].Count() > 0")).Select(r => r.Id).ToList();
            Assert.Contains(large.Id, withManyUnits);
            Assert.DoesNotContain(small.Id, withManyUnits);
            // A LINQ query over XPQuery in the session of a freshly loaded invoice. Invoice
            // numbers are unique, so only the small invoice is returned.
            Assert.Equal(new[] { small.Id }, new XPQuery<Rechnung>(invoices.Get(small.Id).Session).Where(r => r.Nr == small.Nr).Select(r => r.Id).ToArray());
        }

        [Fact]
        public void RepositoriesResolvedWithASessionWorkInThatSession()
        {
            var invoices = IoC.Resolve<IInvoiceRepository>();
            var customers = IoC.Resolve<ICustomerRepository>(invoices.Session);

            Assert.Same(invoices.Session, customers.Session);
            // Passing a session to Resolve makes the repository share it. Without one, each
            // resolved repository gets a session of its own.
            Assert.NotSame(invoices.Session, IoC.Resolve<ICustomerRepository>().Session);
        }

        /// <summary>An offer line's margin comes from its new total: 2 x 50.00 bought at 30.00 earns 20.00 a piece.</summary>
        [Fact]
        public void AnOfferLinesMarginFollowsItsNewTotal()
        {
            var line = new Offertposition(IoC.Resolve<IOfferRepository>().Session) { Menge = 2, Preis = 50m, Einstandspreis = 30m };
            // UpdateTotal must run first. From Menge and Preis it gives Total 100, and the total
            // margin is 20 × 2 = 40.
            line.UpdateTotal();

            Assert.Equal(100m, line.Total);
            Assert.Equal(20m, line.Deckungsbeitrag);
            Assert.Equal(40m, line.TotalDeckungsbeitrag);
        }

        [Fact]
        public void ACountryWithoutNameIsRefusedWithTheValidatorsMessage()
        {
            var countries = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ICountryRepository>();
            var country = countries.Create();
            // Only the short name is set, so the missing Bezeichnung makes Save throw, and the
            // validator's message names the field.
            country.Kurzbezeichnung = "XX";

            var error = Assert.Throws<Lorsanix.Framework.Xpo.BusinessEntityValidationException>(() => countries.Save(country));
            Assert.Contains("Bezeichnung", error.Message);
            // A newly resolved repository finds nothing under XX, so the refused country was not
            // written.
            Assert.Null(IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ICountryRepository>().Find(Land.Fields.Kurzbezeichnung == "XX"));
        }
    }
}
