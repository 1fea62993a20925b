using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Lorsanix.Common;
using Lorsanix.Database;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using SqlServer.Tests;

namespace Database.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in and installs the databases as the install wizard does (TelviTo.WinForms
    /// SqlDatabaseConnectionPageController, DatabaseInstallationProgressPageController): the application
    /// context as the start fills it, the creator from the shared database factory on a server connection,
    /// the task list for a master and an empty tenant run by a TaskListRunner. The program's session
    /// stores and repositories are registered as UnityLoader does.
    /// </summary>
    public sealed class ProgramInstallation : IDisposable
    {
        public const string MasterDatabase = "TestMaster";
        public const string ClientDatabase = "Mandant1";
        public const string AdministratorPassword = "Admin!2019";

        public SqlServerFixture Server { get; } = new SqlServerFixture();

        public IReadOnlyCollection<IDatabaseTask> Tasks { get; }

        public bool Installed { get; }

        public Exception Error { get; }

        /// <summary>The master connection the wizard stores (Settings.MasterConnection).</summary>
        public string MasterConnectionString { get; }

        public ProgramInstallation()
        {
            // ApplictionBootstrapper.InitializeAppContext
            SetContext(nameof(ApplContext.ApplicationId), new Guid("73bfe820-4a89-4f14-935a-7ada7320cbdc"));
            SetContext(nameof(ApplContext.ExpectedMasterDatabaseVersion), 15);
            SetContext(nameof(ApplContext.ExpectedClientDatabaseVersion), 18);

            // The wizard's connection names the server only (SqlServerConnectionControl without database selection).
            var serverConnection = new SqlConnectionStringBuilder(Server.ConnectionString("master")) { InitialCatalog = string.Empty }.ConnectionString;
            var databaseFactory = DatabaseFactory.CreateDatabaseFactory();
            databaseFactory.InitializeConnection(serverConnection);
            var creator = databaseFactory.CreateDatabaseInstaller();
            creator.Load();

            var options = new CreateDatabaseOptions(MasterDatabase)
            {
                CreateMasterDatabase = true,
                AdministratorPassword = AdministratorPassword,
            };
            options.AddClientDatabase(ClientDatabase, "Mandant Eins");
            Tasks = creator.CreateTaskList(options);
            var runner = new TaskListRunner(Tasks);
            Installed = runner.RunAsync().Result;
            Error = runner.Error;
            MasterConnectionString = creator.GetMasterConnectionString();

            // The start connects the factory and the session stores to the stored master connection.
            databaseFactory.InitializeConnection(MasterConnectionString);
            Data.Tests.ProgramDatabases.RegisterRepositories();
            var sessionManager = new SessionManager();
            IoC.RegisterInstance(sessionManager);
            sessionManager.InitializeMasterSessionStore(MasterConnectionString);
        }

        /// <summary>The tenant connection the tenant selection opens: the master connection on the tenant's database.</summary>
        public string ClientConnectionString(string database) =>
            new SqlConnectionStringBuilder(MasterConnectionString) { InitialCatalog = database }.ConnectionString;

        static void SetContext(string property, object value) =>
            typeof(ApplContext).GetProperty(property).SetValue(ApplContext.Instance, value);

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
