/*
 * Runs the licence jobs against the program's databases from the ProgramDatabases fixture, which
 * all tests of the class share. The constructor sets the application id on ApplContext by
 * reflection, gives the application row an activation id once, and points the database factory at
 * the master database, so every test works on the same Applications row. Tests store an encrypted
 * licence document in that row through StoreLicense, built by StoredLicense with or without a
 * signature, and reset it to null where later tests need no licence. AddRows inserts bare keyed
 * rows into client tables to drive the demo-limit count.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Data.Tests;
using DevExpress.Xpo.Metadata;
using Lorsanix.Database;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Framework;
using Lorsanix.Master.LicenseManagement;
using Lorsanix.Master.LicenseManagement.WPF.View;
using DevExpress.XtraEditors;
using Reports.Tests;
using Xunit;

namespace Licensing.Tests
{
    /// <summary>
    /// The licence jobs on the program's databases: the start's licence check on the stored
    /// licence, installing a licence, the demo limit of an unlicensed program, and the licence
    /// service's requests through the relay, which refuses them.
    /// </summary>
    public class LicenseJobTests : IClassFixture<ProgramDatabases>
    {
        /// <summary>
        /// Id of the application row the tests read and update in the master database.
        /// </summary>
        private static readonly Guid ApplicationId = new Guid("73bfe820-4a89-4f14-935a-7ada7320cbdc");
        private readonly ProgramDatabases databases;

        public LicenseJobTests(ProgramDatabases databases)
        {
            this.databases = databases;
            // As the start does: the application's id, its activation id and the master connection of the database factory.
            typeof(ApplContext).GetProperty(nameof(ApplContext.ApplicationId)).SetValue(ApplContext.Instance, ApplicationId);
            // The IS NULL condition means only the first constructor run writes an activation id,
            // so the id stays the same across all tests of the class.
            Execute("UPDATE [MasterMainData].[Applications] SET [ProductActivationId] = @activation WHERE [Id] = @id AND [ProductActivationId] IS NULL",
                new SqlParameter("@activation", Guid.NewGuid()), new SqlParameter("@id", ApplicationId));
            DatabaseFactory.CreateDatabaseFactory().InitializeConnection(databases.ConnectionString("DataMaster"));
        }

        /// <summary>
        /// Every master-database statement goes through the fixture against the database it names
        /// DataMaster.
        /// </summary>
        private void Execute(string sql, params SqlParameter[] parameters) => databases.Execute("DataMaster", sql, parameters);

        /// <summary>Adds rows (only their keys) to the table of an entity.</summary>
        private void AddRows(Type entity, int count)
        {
            // XPO's reflection dictionary reads the entity's persistent metadata from its
            // assembly: the table name, the key column and whether the root class keeps an
            // ObjectType column.
            var dictionary = new ReflectionDictionary();
            dictionary.CollectClassInfos(entity.Assembly);
            var classInfo = dictionary.GetClassInfo(entity);
            var typed = classInfo.RootClass.HasObjectTypeColumn;
            for (int i = 0; i < count; i++)
            {
                // A dotted table name such as schema.table becomes [schema].[table]. When the root
                // class has an ObjectType column, the class's full name is written into it.
                databases.Execute("DataClient",
                    $"INSERT INTO [{classInfo.TableName.Replace(".", "].[")}] ([{classInfo.KeyProperty.MappingField}]{(typed ? ", [ObjectType]" : "")}) VALUES (@id{(typed ? ", @type" : "")})",
                    new SqlParameter("@id", Guid.NewGuid()), new SqlParameter("@type", classInfo.FullName));
            }
        }

        /// <summary>A licence document as stored: encrypted, optionally signed with the given key.</summary>
        private static string StoredLicense(RSA signingKey)
        {
            var document = new XmlDocument();
            // The trial licence runs from today to 30 days ahead, so only its signature, not its
            // dates, decides the checks that use it.
            document.LoadXml($"<License Id='{Guid.NewGuid()}' Licensee='Muster AG'><TrialLicense IssueDate='{DateTime.Today:yyyy-MM-dd}' ExpirationDate='{DateTime.Today.AddDays(30):yyyy-MM-dd}' /></License>");
            if (signingKey != null)
            {
                var keyInfo = new KeyInfo();
                keyInfo.AddClause(new RSAKeyValue(signingKey));
                // The key's public part travels in the signature's KeyInfo. Any key other than the
                // licence service's must be refused.
                document.Sign(signingKey, keyInfo);
            }
            // Encryption comes after signing, so the signature is made over the plain licence.
            document.Encrypt();
            return document.OuterXml;
        }

        /// <summary>
        /// A null licence is written as DBNull, which clears the column.
        /// </summary>
        private void StoreLicense(string license) =>
            Execute("UPDATE [MasterMainData].[Applications] SET [License] = @license WHERE [Id] = @id",
                new SqlParameter("@license", (object)license ?? DBNull.Value), new SqlParameter("@id", ApplicationId));

        [Fact]
        public void The_start_finds_no_valid_licence_without_one_or_with_a_bad_signature()
        {
            // With no stored licence, the check reports that none exists. An unsigned one fails on
            // its signature. One signed by a foreign key is still read as a trial licence, but it
            // is not valid.
            StoreLicense(null);
            var result = LicenseHelper.ValidateLicense();
            Assert.False(result.IsLicenseValid);
            Assert.Equal("Es ist keine gültige Produktlizenz vorhanden.", result.ValidationInfo);

            StoreLicense(StoredLicense(null));
            result = LicenseHelper.ValidateLicense();
            Assert.False(result.IsLicenseValid);
            Assert.Equal("Die Signatur der Produktlizenz ist nicht gültig.", result.ValidationInfo);

            using (var key = new RSACryptoServiceProvider(2048))
            {
                StoreLicense(StoredLicense(key));
            }
            Assert.False(LicenseHelper.IsLicenseValid());
            var info = LicenseHelper.GetLicenseInfo();
            Assert.True(info.HasLicense && info.IsTrialLicense);
            Assert.False(info.IsLicenseValid);
            // Clears the licence again so the class's other tests start unlicensed.
            StoreLicense(null);
        }

        [Fact]
        public void A_licence_not_signed_by_the_licence_service_is_not_installed()
        {
            StoreLicense(null);
            using (var key = new RSACryptoServiceProvider(2048))
            using (var manager = new LicenseManager())
            {
                // InstallLicense throws a plain Exception carrying the signature message. It
                // leaves no licence in the manager and none in ApplContext.
                var error = Assert.Throws<Exception>(() => manager.InstallLicense(StoredLicense(key)));
                Assert.Equal("Die Signatur der Produktlizenz ist nicht gültig.", error.Message);
                Assert.Null(manager.GetLicense());
            }
            Assert.False(ApplContext.Instance.HasValidLicense);
        }

        [Fact]
        public void Importing_a_file_that_is_no_licence_in_the_licence_manager_gives_its_reason()
        {
            StoreLicense(null);
            var file = System.IO.Path.Combine(databases.DataFolder, "KeineLizenz.xml");
            // A licence document not signed by the licence service.
            System.IO.File.WriteAllText(file, StoredLicense(null));
            string shown = null;
            using (var dialogs = new ProgramDialogs())
            using (var view = new LicenseManagerView())
            {
                // The file is queued for the import's file dialog, and the action for the message
                // box that follows. The action reads the box's text from a private field and
                // closes it.
                dialogs.Files.Enqueue(file);
                // The text of Mono's message box.
                dialogs.Answers.Enqueue(dialog => { shown = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog); dialog.Close(); });
                view.Show();
                // The import button is found by its caption among the view's controls and clicked,
                // which runs the import with the queued file.
                ProgramDialogs.Controls(view).OfType<SimpleButton>().Single(b => b.Text == "Lizenz importieren...").PerformClick();
            }
            Assert.Equal("Die Signatur der Produktlizenz ist nicht gültig.", shown);
            Assert.False(ApplContext.Instance.HasValidLicense);
        }

        [Fact]
        public void Without_a_licence_the_demo_limit_is_reached_past_200_documents()
        {
            // The limit is only checked while no valid licence is held.
            Assert.False(ApplContext.Instance.HasValidLicense);
            // 120 offers, 50 orders and 30 invoices make 200 documents: at the limit, but not past
            // it.
            AddRows(typeof(Offerte), 120);
            AddRows(typeof(Auftrag), 50);
            AddRows(typeof(Rechnung), 30);
            Assert.False(ApplicationLicenseChecker.DemoLimitReached());

            // One more invoice makes 201, one past the limit of 200.
            AddRows(typeof(Rechnung), 1);
            Assert.True(ApplicationLicenseChecker.DemoLimitReached());
            // Without a licence the editions' limits do not apply.
            Assert.True(ApplicationLicenseChecker.IsOrderEditAllowed());
        }

        [Fact]
        public void The_licence_request_file_names_this_installation()
        {
            var file = System.IO.Path.Combine(databases.DataFolder, "Lizenzanfrage.xml");
            using (var manager = new LicenseManager())
            {
                // The request file is written encrypted, so its root is EncryptedData until
                // Decrypt restores the plain document.
                manager.SaveLicenseRequest(file);
            }

            var document = new XmlDocument();
            document.Load(file);
            Assert.Equal("EncryptedData", document.DocumentElement.LocalName);
            document.Decrypt();
            var entries = document.ToXDocument().Descendants().Where(x => x.Name.LocalName == "key")
                .ToDictionary(x => x.Value, x => ((XElement)x.NextNode).Value);
            Assert.Equal(ApplicationId.ToString(), entries["ProductId"]);
            Assert.True(Guid.TryParse(entries["ProductActivationId"], out _));
            // The SQL Server that holds the databases: the stand-in on this machine.
            Assert.Equal(Environment.MachineName, entries["SqlServer"]);
        }

        [Fact]
        public async Task Requests_to_the_licence_service_are_refused_and_reported()
        {
            using (var manager = new LicenseManager())
            {
                // A trial licence is requested for the logged-in licence account only ...
                Assert.Null(await manager.RequestTrialLicenseAsync());
                // ... and the relay refuses the account's login.
                Assert.Throws<EndpointNotFoundException>(() => manager.Login("kunde@example.com", "geheim"));
            }

            // The automatic activation reports that the licence service cannot be reached.
            Execute("UPDATE [MasterMainData].[Applications] SET [LicenseUser] = @user, [LicenseUserPassword] = @password WHERE [Id] = @id",
                new SqlParameter("@user", "kunde@example.com"), new SqlParameter("@password", "geheim".Encrypt()), new SqlParameter("@id", ApplicationId));
            // With a licence account stored (its password through the Encrypt extension), the
            // activation attempt fails. Its info begins with the service-unavailable text.
            var activation = await LicenseHelper.ActivateLicenseAsync();
            Assert.False(activation.ActivationSuccessfull);
            Assert.StartsWith("Dear Customer, the Lorsanix online services are temporary unavailable.", activation.ActivationInfo);
        }
    }
}
