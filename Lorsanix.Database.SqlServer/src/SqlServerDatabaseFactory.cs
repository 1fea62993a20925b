/*
 * Builds the SQL Server implementations of the database contracts from one connection string held
 * per factory instance. InitializeConnection either assembles that string from server, database
 * and credential parts or takes it as given. It must run before the store, creator, updater and
 * login manager methods, which each check the string and pass it to the new object. The server
 * enumerator, the server-info parser and the script repositories need no connection; the
 * repositories are built lazily and the same instance is handed out on later calls.
 */
using System;
using System.Linq;
using Lorsanix.Database.Contracts;
using Lorsanix.Database.Data;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Database.Migrations.Maintenance;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Database.Model;
using Lorsanix.Database.Security;
using Lorsanix.Database.Server;
using Lorsanix.Database.SqlServer.Data;
using Lorsanix.Database.SqlServer.Migrations.Create;
using Lorsanix.Database.SqlServer.Migrations.Maintenance;
using Lorsanix.Database.SqlServer.Migrations.Update;
using Lorsanix.Database.SqlServer.Security;
using Lorsanix.Database.SqlServer.Server;

namespace Lorsanix.Database.SqlServer
{
    public class SqlServerDatabaseFactory : IDatabaseFactory
    {
        private string connectionString;
        private ICreateScriptRepository createScriptRepository;
        private IUpdateScriptRepository updateScriptRepository;
        private IMasterMaintenanceScriptRepository masterMaintenanceScriptRepository;

        public void InitializeConnection(string server, string database, bool useIntegratedSecurity, string user, string password)
        {
            this.connectionString = this.GetConnectionString(server, database, useIntegratedSecurity, user, password);
        }

        public void InitializeConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Leaves InitialCatalog unset when database is blank, so no initial database is named in
        /// the string. With integrated security the user and password are ignored; otherwise they
        /// are written as SQL login credentials.
        /// </summary>
        private string GetConnectionString(string server, string database, bool useIntegratedSecurity, string user, string password)
        {
            var csb = new System.Data.SqlClient.SqlConnectionStringBuilder();
            csb.DataSource = server;
            if (!string.IsNullOrWhiteSpace(database))
            {
                csb.InitialCatalog = database;
            }

            if (useIntegratedSecurity)
            {
                csb.IntegratedSecurity = true;
            }
            else
            {
                csb.IntegratedSecurity = false;
                csb.UserID = user;
                csb.Password = password;
            }

            return csb.ConnectionString;
        }

        public IDatabaseStore CreateDatabaseStore()
        {
            this.CheckDbConnection();
            return new SqlServerDatabaseStore(this.connectionString);
        }
        
        public IDatabaseCreator CreateDatabaseInstaller()
        {
            this.CheckDbConnection();
            return new SqlServerDatabaseCreator(this.connectionString);
        }

        public IDatabaseUpdater CreateDatabaseUpdater()
        {
            this.CheckDbConnection();
            return new SqlServerDatabaseUpdater(this.connectionString);
        }

        public ILoginManager CreateLoginManager()
        {
            this.CheckDbConnection();
            return new SqlServerLoginManager(this.connectionString);
        }

        /// <summary>
        /// Throws InvalidOperationException when the connection string is null, empty or
        /// whitespace, i.e. before InitializeConnection ran or after it received a blank value.
        /// </summary>
        private void CheckDbConnection()
        {
            if (string.IsNullOrWhiteSpace(this.connectionString))
            {
                throw new InvalidOperationException("Datenbankverbidnung wurde nicht initialisert.");
            }
        }

        public IServerInfoEnumerator CreateServerInfoEnumerator()
        {
            return new SqlServerEnumerator();
        }

        /// <summary>
        /// Splits at the first backslash into machine and instance: SRV01\SQLEXPRESS gives
        /// MachineName SRV01 and InstanceName SQLEXPRESS, while SRV01 alone gives an empty
        /// InstanceName. IsLocal is true only when the machine part equals this computer's name,
        /// ignoring case.
        /// </summary>
        public ServerInfo CreateServerInfo(string instanceName)
        {
            var serverName = instanceName;
            var instance = string.Empty;
            if (instanceName.Contains("\\"))
            {
                var splitPos = instanceName.IndexOf("\\");
                serverName = instanceName.Substring(0, splitPos);
                instance = instanceName.Substring(splitPos + 1);
            }

            return new Model.SqlServerInfo(null)
            {
                MachineName = serverName,
                InstanceName = instance,
                IsLocal = Environment.MachineName.Equals(serverName, StringComparison.CurrentCultureIgnoreCase)
            };
        }

        /// <summary>
        /// Creates the repository on the first call and keeps it in the field, so every later call
        /// returns that same instance.
        /// </summary>
        public ICreateScriptRepository CreateCreateScriptRepository()
        {
            return this.createScriptRepository ?? (this.createScriptRepository = new CreateScriptRepository());
        }

        public IUpdateScriptRepository CreateUpdateScriptRepository()
        {
            return this.updateScriptRepository ?? (this.updateScriptRepository = new UpdateScriptRepository());
        }

        public IMasterMaintenanceScriptRepository CreateMasterMaintenanceScriptRepository()
        {
            return this.masterMaintenanceScriptRepository ?? (this.masterMaintenanceScriptRepository = new MasterMaintenanceScriptRepository());
        }
    }
}
