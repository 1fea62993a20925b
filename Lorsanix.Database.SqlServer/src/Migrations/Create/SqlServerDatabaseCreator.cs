/*
 * Assembles the ordered list of tasks that set up a new database installation on one SQL Server,
 * and answers whether a master database name can be used. CreateTaskListCore adds a login task
 * first, then the master database and administrator password tasks if requested. It then adds one
 * create task per client and finally one register task per client. The script repositories supply
 * migrations for the versions the application context expects. GetMasterConnectionStringCore
 * points at the master database only after CreateTaskListCore has stored its name, so these calls
 * must run in that order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Database.Migrations.Maintenance;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Migrations.Maintenance;
using Lorsanix.Database.SqlServer.Model;
using Lorsanix.Database.SqlServer.Tasks;
using Lorsanix.Database.SqlServer.TSql;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.Migrations.Create
{
    public class SqlServerDatabaseCreator : DatabaseCreatorBase
    {
        private readonly string connectionString;
        private readonly ICreateScriptRepository createScriptRepository;
        private readonly IMasterMaintenanceScriptRepository masterMaintenanceScriptRepository;
        private const string SysAdminRole = "sysadmin";
        /// <summary>
        /// Set only by CreateTaskListCore when a master database is requested; until then
        /// GetMasterConnectionStringCore returns the connection string with its original catalog.
        /// </summary>
        private string masterDatbaseName;

        /// <summary>
        /// Uses the resource-based repositories, which load their scripts in their constructors.
        /// </summary>
        public SqlServerDatabaseCreator(string connectionString)
            : this(connectionString, new CreateScriptRepository(), new MasterMaintenanceScriptRepository())
        {
        }

        public SqlServerDatabaseCreator(string connectionString, ICreateScriptRepository createScriptRepository, IMasterMaintenanceScriptRepository masterMaintenanceScriptRepository)
        {
            this.connectionString = connectionString;
			this.createScriptRepository = createScriptRepository;
			this.masterMaintenanceScriptRepository = masterMaintenanceScriptRepository;
        }

        protected override IReadOnlyCollection<IDatabaseTask> CreateTaskListCore(CreateDatabaseOptions options)
        {
            IList<IDatabaseTask> taskList = new List<IDatabaseTask>();
            // One server description built from the connection string is shared by every task in
            // the list.
            var serverInfo = SqlServerInfo.Create(connectionString);

            // Diese Task wird als erstes ausgeführt und legt einen neuen LogIn Benutzer vom Typ 'SQL LogIn' an.
            // Hier werden die Logindaten des zu verwendeten DB Benutzers im ersten Schritt erstellt.
            var createLoginTask = new CreateSqlLoginTask(serverInfo)
                {
                    User = ApplContext.Instance.DefaultDatabaseUser, 
                    Password = ApplContext.Instance.DefaultDatabasePassword
                                 .ConvertToUnsecureString().Decrypt(), 
                    Roles = new List<string> { SysAdminRole }
                };

            // Added first, so the login with the sysadmin role precedes every later task in the
            // list.
            taskList.Add(createLoginTask);

            if (options.CreateMasterDatabase)
            {
                masterDatbaseName = options.MasterDatabaseName;

                // The master script is chosen by the version the application context expects, not
                // by any option.
                var migration = createScriptRepository.GetMasterMigration(ApplContext.Instance.ExpectedMasterDatabaseVersion);
                var task = new CreateMasterDatabaseTask(serverInfo, migration)
                    {
                        DatabaseName = options.MasterDatabaseName,
                    };
                taskList.Add(task);

				// Placed after the master create task and given the raw connection string, the
				// master database name and the administrator password from the options.
				var protectMasterTask = new SetAdministratorPasswordTask(){
					ConnectionString = this.connectionString,
					MasterDatabase = options.MasterDatabaseName,
					Password = options.AdministratorPassword
				};
                taskList.Add(protectMasterTask);
            }

            // Fetched once, outside the loop, so every client database is created from the same
            // migration, and the same version is registered below.
            var clientMigration = createScriptRepository.GetClientMigration(ApplContext.Instance.ExpectedClientDatabaseVersion);

            // Demo data selects a DemoClient database type; every other client is created as Client.
            foreach (var clientOption in options.ClientDatabases)
            {
                var task = new CreateClientDatabaseTask(serverInfo, clientMigration)
                    {
                        MasterDatabaseName = options.MasterDatabaseName,
                        DatabaseName = clientOption.DatabaseName,
                        DatabaseDescription = clientOption.DatabaseDescription,
                        DatabaseType = clientOption.InsertDemoData ? DatabaseType.DemoClient : DatabaseType.Client
                    };
                taskList.Add(task);
            }

            // Looked up with the expected master version; it supplies the registration script used
            // for every client.
            var masterMaintenanceSettings = masterMaintenanceScriptRepository.GetMasterMaintenanceScripts(ApplContext.Instance.ExpectedMasterDatabaseVersion);

            // Second pass over the same clients, so all register tasks come after all create tasks
            // in the list; each records the client migration's version and the same demo-or-client
            // type used when creating the database.
            foreach (var clientOption in options.ClientDatabases)
            {
                var task = new RegisterClientTask(serverInfo)
                    {
                        ClientDatabaseVersion = clientMigration.Version,
                        RegisterClientScript = masterMaintenanceSettings.RegisterClientScript,
                        MasterDatabaseName = options.MasterDatabaseName,
                        ClientDatabaseName = clientOption.DatabaseName,
                        ClientDatabaseDescription = clientOption.DatabaseDescription,
                        ApplicationId = ApplContext.Instance.ApplicationId,
                        ClientType = clientOption.InsertDemoData ? DatabaseType.DemoClient : DatabaseType.Client
                    };
                taskList.Add(task);
            }
            return new ReadOnlyCollection<IDatabaseTask>(taskList);
        }

        /// <summary>
        /// Starts from an allowed response and returns at the first failed check: first a name
        /// already used on the server, then an existing data or log file for that name.
        /// </summary>
        protected override CanCreateDatabaseResponse CanCreateDatabaseCore(string database)
        {
            var response = new CanCreateDatabaseResponse(database)
            {
                CanCreateDatabase = true
            };

            // The connection is opened only for these checks and is disposed when the block ends,
            // including on an early return.
            using(var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                if(SqlHelper.IsDatabaseNameAlreadyInUse(connection, database))
                {
                    response.ErrorText = $"Der Master Datenbank Name '{database}' wird bereits verwendet. Bitte wählen Sie einen anderen Master Datenbank Namen.";
                    response.CanCreateDatabase = false;
                    return response;
                }

                if(SqlHelper.DatabaseFileExists(connection, database) || SqlHelper.DatabaseLogFileExists(connection, database))
                {
                    response.ErrorText = $"Für die Master Datenbank '{database}' existiert bereits eine entsprechende Datenbank-Datei. Bitte wählen Sie einen anderen Datenbank Namen oder löschen Sie die Datenbank-Datei.";
                    response.CanCreateDatabase = false;
                    return response;
                }
            }

            return response;
        }

        protected override ServerInfo GetServerInfoCore()
        {
            return SqlServerInfo.Create(connectionString);
        }

        /// <summary>
        /// Example: with 'Data Source=X;Initial Catalog=A' and a stored master name 'B', the result
        /// has Initial Catalog=B; with no stored name the catalog stays A.
        /// </summary>
        protected override string GetMasterConnectionStringCore()
        {
            var builder = new SqlConnectionStringBuilder(connectionString);

            if (!string.IsNullOrWhiteSpace(masterDatbaseName))
            {
                builder.InitialCatalog = masterDatbaseName;
            }

            return builder.ConnectionString;
        }
    }
}
