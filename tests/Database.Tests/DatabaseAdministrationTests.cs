/*
 * Runs the program's database administration on a complete installation that the
 * ProgramInstallation fixture makes once: a master at version 15 and one tenant at 18. Tests go
 * through the program's own factories for the database store, installer and updater, through its
 * task runner and, for attaching, through the WinForms view by its controls. Results are checked
 * with the version validator, the store's database lists and direct SQL. All tests share one
 * server, so each test that creates a tenant uses names of its own, and a new or reloaded store is
 * taken after each change before its lists are read.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Database;
using Lorsanix.Database.Data;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Utilities;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using TelviTo.WinForms.TenantMgmt.Views;
using Xunit;
using static Reports.Tests.ProgramDialogs;

namespace Database.Tests
{
    public class DatabaseAdministrationTests : IClassFixture<ProgramInstallation>
    {
        readonly ProgramInstallation installation;

        public DatabaseAdministrationTests(ProgramInstallation installation)
        {
            this.installation = installation;
            // Every test fails at once with the installer's error when the installation did not
            // succeed, rather than with unrelated failures further on.
            Assert.True(installation.Installed, installation.Error?.ToString());
        }

        /// <summary>The database store of the tenant administration and the start's version check.</summary>
        static IDatabaseStore LoadStore()
        {
            var store = DatabaseFactory.CreateDatabaseFactory().CreateDatabaseStore();
            // Loaded anew on each call, so callers see the databases as they stand at that moment.
            store.Load(false);
            return store;
        }

        /// <summary>A tenant made as the tenant administration's new-tenant view makes it.</summary>
        static void CreateTenant(string name, string description, bool demoData)
        {
            // With CreateMasterDatabase off, the task list only adds the tenant to the existing
            // master.
            var options = new CreateDatabaseOptions(ProgramInstallation.MasterDatabase) { CreateMasterDatabase = false };
            options.AddClientDatabase(name, description, demoData);
            var runner = new TaskListRunner(DatabaseFactory.CreateDatabaseFactory().CreateDatabaseInstaller().CreateTaskList(options));
            // The runner's error becomes the assertion message, so a failed task shows its cause.
            Assert.True(runner.Run(), runner.Error?.ToString());
        }

        /// <summary>The demo data's first customer in a tenant database.</summary>
        int DemoCustomers(string database)
        {
            // Counts rows with the demo customer's name: 1 means the demo data is there, 0 means
            // it is not. Tests use this to tell whose data a database holds.
            using (var connection = new SqlConnection(installation.ClientConnectionString(database)))
            using (var command = new SqlCommand("SELECT COUNT(*) FROM [Stammdaten].[Adressen] WHERE [Name] = @name", connection))
            {
                command.Parameters.AddWithValue("@name", "Muster AG");
                connection.Open();
                // COUNT(*) returns an int, so the direct cast holds.
                return (int)command.ExecuteScalar();
            }
        }

        [Fact]
        public void InstallCreatesMasterAndTenantAtTheExpectedVersions()
        {
            // Each task of the installation must have run without error, and the task name is
            // shown when one did not.
            Assert.All(installation.Tasks, t => Assert.True(t.HasExecuted && !t.HasError, t.TaskName));

            var validator = DatabaseFactory.CreateDatabaseFactory().CreateDatabaseStore().GetDatabaseVersionValidator();
            Assert.Equal(ProgramInstallation.MasterDatabase, validator.MasterDatabase.Name);
            Assert.Equal(15, validator.MasterDatabase.Version);
            var client = Assert.Single(validator.ClientDatabases, c => c.Name == ProgramInstallation.ClientDatabase);
            Assert.Equal(18, client.Version);
            Assert.True(client.IsClient);
            // Master 15 and tenant 18 are the versions of the create scripts, and the validator is
            // expected to find every database in order.
            Assert.True(validator.AreAllDatabasesOk);

            // The administrator logs in with the password the wizard set (SHA-512 of the UTF-16 text, as the login view hashes it).
            using (var sha = SHA512.Create())
            {
                var users = IoC.Resolve<IUserRepository>();
                // Hashed as UTF-16 with SHA-512, the same way as the repository login expects it.
                Assert.True(users.LogIn("administrator", sha.ComputeHash(Encoding.Unicode.GetBytes(ProgramInstallation.AdministratorPassword)), out _));
                users.LogOut();
            }
        }

        /// <summary>The update wizard's check (TelviTo.WinForms DatabaseUpdateWizard): current databases leave nothing to update.</summary>
        [Fact]
        public void UpgradeFindsTheInstalledDatabasesCurrent()
        {
            var factory = DatabaseFactory.CreateDatabaseFactory();
            var store = factory.CreateDatabaseStore();
            // Reload makes the store read the databases as they are now, before the validator is
            // asked.
            store.Reload();
            Assert.True(store.GetDatabaseVersionValidator().AreAllDatabasesOk);

            // Only the backup of the outdated databases is planned, and it covers none.
            var tasks = factory.CreateDatabaseUpdater().CreateUpdateTasks();
            // With nothing outdated, the updater still plans exactly one task, a backup.
            Assert.IsType<DatabaseBackupTask>(Assert.Single(tasks));
            var backups = Directory.GetFiles(store.Server.DefaultBackupDirectory).Length;
            var runner = new TaskListRunner(tasks);
            Assert.True(runner.Run(), runner.Error?.ToString());
            // Files in the default backup folder are counted before and after the run. An equal
            // count shows that the backup task wrote no file.
            Assert.Equal(backups, Directory.GetFiles(store.Server.DefaultBackupDirectory).Length);
        }

        /// <summary>The connection dialog's master list (SqlServerConnectionControl on a server-only connection), with another database named after the master.</summary>
        [Fact]
        public void MasterDatabaseListShowsTheMastersVersion()
        {
            // An extra database on the server must not disturb the master list, and Single on the
            // master's name checks that the master appears once with version 15.
            using (var connection = new SqlConnection(installation.Server.ConnectionString("master")))
            using (var command = new SqlCommand("CREATE DATABASE [Zusatz]", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }

            // Emptying InitialCatalog gives a connection to the server alone, as when no master
            // has been chosen yet.
            var serverConnection = new SqlConnectionStringBuilder(installation.Server.ConnectionString("master")) { InitialCatalog = string.Empty }.ConnectionString;
            // Result blocks until the asynchronous listing is done.
            var masters = LoadStore().Server.GetMasterDatabasesAsync(serverConnection).Result;
            Assert.Equal(15, Assert.Single(masters, m => m.Name == ProgramInstallation.MasterDatabase).Version);
        }

        [Fact]
        public void TenantBackupRestoredUnderAnotherNameIsListedWithItsVersion()
        {
            CreateTenant("Mandant2", "Mandant Zwei", demoData: true);
            // The new tenant is made with demo data, so it holds its demo customer before the
            // restore.
            Assert.Equal(1, DemoCustomers("Mandant2"));
            var store = LoadStore();
            var source = store.ClientDatabases.Single(c => c.Name == ProgramInstallation.ClientDatabase);
            var target = store.ClientDatabases.Single(c => c.Name == "Mandant2");
            var backupFile = Path.Combine(store.Server.DefaultBackupDirectory, "Mandant1_V18.bak");

            source.BackupDatabaseTo(backupFile);

            using (var connection = store.Server.CreateConnection())
            {
                connection.Open();
                var backup = RestoreHelper.GetBackupFile(connection, backupFile);
                var info = Assert.Single(backup.BackupFileInfos);
                Assert.True(info.IsLorsanixBackup);
                Assert.Equal(18, info.LorsanixBackupInfo.Version);
                Assert.Equal(ProgramInstallation.ClientDatabase, info.DatabaseName);
                // CanRestoreTo must accept the first tenant's backup for a target of another name.
                // Its errors are joined as the failure message.
                Assert.True(backup.CanRestoreTo(target, out var errors, out _), string.Join("\n", errors));
            }
            target.RestoreDatabaseFrom(backupFile);

            store.Reload();
            // The demo customer count falls from 1 to 0, so Mandant2 now holds the first tenant's
            // data rather than its own.
            Assert.Equal(0, DemoCustomers("Mandant2"));
            var restored = Assert.Single(store.ClientDatabases, c => c.Name == "Mandant2");
            Assert.Equal(18, restored.Version);
            Assert.True(store.GetDatabaseVersionValidator().AreAllDatabasesOk);
        }

        [Fact]
        public void TenantCopyHoldsTheSourcesCustomers()
        {
            var sessionManager = IoC.Resolve<SessionManager>();
            // The shared session manager is pointed at the installed tenant before writing, so the
            // customer is written to the database that is copied.
            sessionManager.InitializeClientSessionStore(installation.ClientConnectionString(ProgramInstallation.ClientDatabase));
            var customers = IoC.Resolve<ICustomerRepository>();
            var customer = customers.Create();
            customer.Name = "Kopierte AG";
            customer.Nr = 4711;
            customers.Save(customer);

            var source = LoadStore().ClientDatabases.Single(c => c.Name == ProgramInstallation.ClientDatabase);
            // ClientCopyOption.None copies the tenant without removing any data.
            source.CopyDatabaseTo("Mandant1_Copy", "Mandant Eins Kopie", ClientCopyOption.None);

            var copy = Assert.Single(LoadStore().ClientDatabases, c => c.Name == "Mandant1_Copy");
            Assert.Equal(18, copy.Version);
            // The client session store is switched to the copy, so the repository resolved next
            // reads the copy's customers.
            sessionManager.InitializeClientSessionStore(installation.ClientConnectionString("Mandant1_Copy"));
            var copied = IoC.Resolve<ICustomerRepository>().GetEntities().Select(c => (c.Nr, c.Name)).ToList();
            Assert.Contains((4711L, "Kopierte AG"), copied);
            // Switched back, and the copy's customers must match the source's by number and name
            // once both are sorted.
            sessionManager.InitializeClientSessionStore(installation.ClientConnectionString(ProgramInstallation.ClientDatabase));
            Assert.Equal(IoC.Resolve<ICustomerRepository>().GetEntities().Select(c => (c.Nr, c.Name)).OrderBy(c => c.Nr), copied.OrderBy(c => c.Nr));
        }

        /// <summary>A demo tenant's file, detached beside the server, attached under a new name in the tenant manager's attach view (TelviTo.WinForms AttachDatabaseView).</summary>
        [Fact]
        public void DetachedTenantFileAttachedUnderANewNameIsListedWithItsTypeAndVersion()
        {
            CreateTenant("Mandant5", "Mandant Fünf", demoData: true);
            // Detaching leaves the tenant's files in the data folder but removes the database from
            // the server.
            using (var connection = new SqlConnection(installation.Server.ConnectionString("master")))
            using (var command = new SqlCommand("EXEC sp_detach_db @dbname = @name", connection))
            {
                command.Parameters.AddWithValue("@name", "Mandant5");
                connection.Open();
                command.ExecuteNonQuery();
            }

            // The view type is looked up by name in the assembly of the tenant management view and
            // built with the master database as its argument.
            var viewType = typeof(TenantManagementView).Assembly.GetType("TelviTo.WinForms.TenantMgmt.Views.AttachDatabaseView");
            using (var view = (System.Windows.Forms.Form)Activator.CreateInstance(viewType, LoadStore().MasterDatabase))
            {
                view.Show();
                Field<PopupContainerEdit>(view, "popupEditDatabaseFile").Text = Path.Combine(installation.Server.DataFolder, "Mandant5.mdf");
                Field<BaseEdit>(view, "textEditDatabaseName").Text = "Angefuegt";
                Field<BaseEdit>(view, "textEditDatabaseDescription").Text = "Angefügter Mandant";
                Click(view, "btnOk");
                var pages = Field<XtraTabControl>(view, "xtraTabControlMain");
                // Waits until the view leaves the progress page. Success means the success page is
                // shown, and otherwise the copy error text becomes the failure message.
                WaitFor(() => pages.SelectedTabPage != Field<XtraTabPage>(view, "xtraTabPageDatabaseCopyProgress"));
                Assert.True(pages.SelectedTabPage == Field<XtraTabPage>(view, "xtraTabPageDatabaseCopySuccess"), Field<BaseEdit>(view, "memoEditMessageBodyCopyError").Text);
            }

            var attached = Assert.Single(LoadStore().ClientDatabases, c => c.Name == "Angefuegt");
            // The attached file keeps its demo marker and version 18, and the tenant entry takes
            // the description typed into the view as its name.
            Assert.True(attached.IsDemoClient);
            Assert.Equal(18, attached.Version);
            Assert.Equal("Angefügter Mandant", IoC.Resolve<ITenantRepository>().GetEntities().Single(t => t.Id == attached.ClientId).Name);
            Assert.Equal(1, DemoCustomers("Angefuegt"));
        }

        /// <summary>The tenant administration's copy with "Bewegungsdaten und Kunden löschen" keeps the company and loses the customers.</summary>
        [Fact]
        public void TenantCopyWithoutDocumentsAndCustomersKeepsTheCompany()
        {
            CreateTenant("Mandant4", "Mandant Vier", demoData: true);
            var source = LoadStore().ClientDatabases.Single(c => c.Name == "Mandant4");
            source.CopyDatabaseTo("Mandant4_Copy", "Mandant Vier Kopie", ClientCopyOption.DeleteDocumentsAndCustomersInTarget);

            // The source keeps its demo customer, so the option removes data only in the target.
            Assert.Equal(1, DemoCustomers("Mandant4"));
            using (var connection = new SqlConnection(installation.ClientConnectionString("Mandant4_Copy")))
            using (var command = new SqlCommand("SELECT MIN([Name]), COUNT(*) FROM [Stammdaten].[Adressen]", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    // One address is left in the copy, the company's own entry. MIN and COUNT come
                    // back in a single row.
                    Assert.Equal(("Meine Firma", 1), (reader.GetString(0), reader.GetInt32(1)));
                }
            }
        }

        [Fact]
        public void NameOfADeletedTenantIsFreeAgainButNotOneWithAFileLeft()
        {
            var creator = DatabaseFactory.CreateDatabaseFactory().CreateDatabaseInstaller();
            CreateTenant("Mandant3", "Mandant Drei", demoData: false);
            // Once the tenant exists its name is taken, and the refusal text names it.
            var refused = creator.CanCreateDatabase("Mandant3");
            Assert.False(refused.CanCreateDatabase);
            Assert.Contains("Mandant3", refused.ErrorText);

            LoadStore().ClientDatabases.Single(c => c.Name == "Mandant3").DeleteDatabase();

            Assert.DoesNotContain(LoadStore().ClientDatabases, c => c.Name == "Mandant3");
            // After the delete the tenant is gone from the list, and its name can be used again.
            Assert.True(creator.CanCreateDatabase("Mandant3").CanCreateDatabase);

            // A data file left on disk blocks its name although no database has it.
            File.WriteAllText(Path.Combine(installation.Server.DataFolder, "Verwaist.mdf"), string.Empty);
            // An empty file with the data file's name in the server's data folder is enough to
            // block the name, and the refusal mentions the database file.
            Assert.Contains("Datenbank-Datei", creator.CanCreateDatabase("Verwaist").ErrorText);
        }
    }
}
