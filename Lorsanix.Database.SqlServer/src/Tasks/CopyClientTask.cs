/*
 * Copies a client database into a new one in a fixed order. It creates the empty target database,
 * reads the master database and builds the target's client info, and backs up the source to a
 * file. It then restores that file using the target info, registers the new client with the master
 * database, and finally may delete documents or customers in the copy. The restore and the
 * registration rely on the info read before the backup.
 */
using System;
using Lorsanix.Database.Data;
using Lorsanix.Database.Migrations.Maintenance;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Migrations.Maintenance;
using Lorsanix.Database.SqlServer.Model;
using Lorsanix.Database.SqlServer.TSql;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.Tasks
{
    public class CopyClientTask : SqlServerDatabaseTaskBase
    {
        private readonly IMasterMaintenanceScriptRepository masterMaintenanceScriptRepository;

        /// <summary>
        /// Uses a new MasterMaintenanceScriptRepository; the other constructor accepts any
        /// repository.
        /// </summary>
        public CopyClientTask(ServerInfo sqlServer, SqlDatabaseInfo databaseToCopy, string newDatabaseName, string newDatabaseDescription, ClientCopyOption clientCopyOption)
            : this(sqlServer, databaseToCopy, newDatabaseName, newDatabaseDescription, clientCopyOption, new MasterMaintenanceScriptRepository())
        {
        }

        public CopyClientTask(ServerInfo sqlServer, SqlDatabaseInfo databaseToCopy, string newDatabaseName, string newDatabaseDescription, ClientCopyOption clientCopyOption, IMasterMaintenanceScriptRepository masterMaintenanceScriptRepository)
            : base(sqlServer)
        {
            this.DatabaseToCopy = databaseToCopy;
            this.NewDatabaseName = newDatabaseName;
            this.NewDatabaseDescription = newDatabaseDescription;
            this.ClientCopyOption = clientCopyOption;
            this.masterMaintenanceScriptRepository = masterMaintenanceScriptRepository;
        }

        public IDatabaseInfo DatabaseToCopy { get; }

        public string NewDatabaseName { get; }

        public string NewDatabaseDescription { get; }

        public ClientCopyOption ClientCopyOption { get; }

        protected override void ExecuteCore()
        {
            this.CreateDatabase();

            IMasterDatabaseInfo masterDb = null;
            IClientDatabaseInfo clientDb = null;

            // The source server's connection opens in its current default database, which is taken
            // as the master database; the client info for the new name is derived from it.
            using (var conn = this.DatabaseToCopy.Server.CreateConnection())
            {
                conn.Open();
                var databaseName = conn.Database;
                masterDb = conn.GetMasterDatabaseInfo(this.DatabaseToCopy.Server, databaseName);
                clientDb = conn.GetClientDatabaseInfo(this.DatabaseToCopy.Server, this.NewDatabaseName, masterDb);
            }

            // The backup goes to the source server's default backup directory under a fresh GUID
            // file name, so separate copies do not write to the same file.
            var backupFile = System.IO.Path.Combine(this.DatabaseToCopy.Server.DefaultBackupDirectory, Guid.NewGuid().ToString().Replace("{", string.Empty).Replace("}", string.Empty));
            new BackupDatabaseTask(this.Server, this.DatabaseToCopy as SqlDatabaseInfo, backupFile).Execute();


            new RestoreDatabaseTask(this.Server, clientDb as SqlDatabaseInfo, backupFile).Execute();

            // Registration uses the register-client script for the master version the application
            // expects, and records the application's expected client version and the source's
            // database type.
            var scripts = this.masterMaintenanceScriptRepository.GetMasterMaintenanceScripts(ApplContext.Instance.ExpectedMasterDatabaseVersion);
            new RegisterClientTask(this.Server)
            {
                RegisterClientScript = scripts.RegisterClientScript,
                ClientDatabaseVersion = ApplContext.Instance.ExpectedClientDatabaseVersion,
                MasterDatabaseName = masterDb.Name,
                ClientDatabaseName = this.NewDatabaseName,
                ClientDatabaseDescription = this.NewDatabaseDescription,
                ApplicationId = ApplContext.Instance.ApplicationId,
                ClientType = this.DatabaseToCopy.DatabaseType
            }.Execute();

            this.CreateDeleteDataTask()?.Execute();
        }

        /// <summary>
        /// Creates the target with data and log files in the server's default data path, each
        /// starting at 8192 KB and growing by 8192 KB. It then switches to the new database, adds
        /// the default database user without a login and passes that user to sp_changedbowner. The
        /// name is bracket-quoted by doubling ], and the literals have their quotes doubled.
        /// </summary>
        private void CreateDatabase()
        {
            using (var command = new SqlServerTransactionCommand(this.Server.CreateConnection()))
            {
                var dataFile = System.IO.Path.Combine(this.Server.DefaultDataPath, this.NewDatabaseName + ".mdf");
                var logFile = System.IO.Path.Combine(this.Server.DefaultDataPath, this.NewDatabaseName + "_log.mdf");

                var quotedName = this.NewDatabaseName?.Replace("]", "]]");
                var literalName = this.NewDatabaseName?.Replace("'", "''");
                var literalDataFile = dataFile.Replace("'", "''");
                var literalLogFile = logFile.Replace("'", "''");

                command.ExecuteNonQuery(
                    $@"CREATE DATABASE [{quotedName}]
    ON  PRIMARY ( NAME = N'{literalName}', FILENAME = N'{literalDataFile}', SIZE = 8192KB , FILEGROWTH = 8192KB)
    LOG ON ( NAME = N'{literalName}_log', FILENAME = N'{literalLogFile}', SIZE = 8192KB , FILEGROWTH = 8192KB)
    WITH TRUSTWORTHY ON
");

                command.ChangeDatabase(this.NewDatabaseName);

                command.ExecuteNonQuery(
                    $@"CREATE USER [{ApplContext.Instance.DefaultDatabaseUser}] WITHOUT LOGIN WITH DEFAULT_SCHEMA=[dbo]
EXEC sp_changedbowner @loginame = '{ApplContext.Instance.DefaultDatabaseUser}' ");
            }
        }

        /// <summary>
        /// Maps the copy option to a delete task on the new database; any other option yields null,
        /// which ExecuteCore skips.
        /// </summary>
        private IDatabaseTask CreateDeleteDataTask()
        {
            IDatabaseTask databaseTask = null;
            switch (this.ClientCopyOption)
            {
                case ClientCopyOption.DeleteDocumentsInTarget:
                    databaseTask = new DeleteDocumentsTask(this.Server, this.NewDatabaseName);
                    break;

                case ClientCopyOption.DeleteDocumentsAndCustomersInTarget:
                    databaseTask = new DeleteDocumentsAndCustomersTask(this.Server, this.NewDatabaseName);
                    break;
            }
            return databaseTask;
        }
    }
}
