using Lorsanix.Database.Migrations;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.TSql;

namespace Lorsanix.Database.SqlServer.Tasks
{
    /// <summary>
    /// Creates the master database from the scripts of one master migration and marks it with its
    /// version and database type.
    /// </summary>
    public class CreateMasterDatabaseTask : CreateDatabaseTaskBase
    {
        public CreateMasterDatabaseTask(ServerInfo sqlServer, IMigration migration)
            : base(sqlServer)
        {
            this.Migration = migration;
        }

        public IMigration Migration { get; }

        /// <summary>
        /// CREATE DATABASE cannot run inside a transaction; the scripts and the markers then run in
        /// one transaction in the new database.
        /// </summary>
        protected override void ExecuteCore()
        {
            using (var command = new SqlServerTransactionCommand(this.Server.CreateConnection()))
            {
                command.ExecuteNonQuery($"CREATE DATABASE [{this.DatabaseName?.Replace("]", "]]")}]");
                command.ChangeDatabase(this.DatabaseName);

                command.BeginTransaction();
                new CommandScriptRunner(
                    this.Migration.SchemaScripts,
                    this.LogInfo,
                    this.LogError,
                    "MASTER-DB_SCHEMA-CREATE_INFO>",
                    "MASTER-DB_SCHEMA-CREATE_ERROR>").Run(command);

                if (this.InsertSystemData)
                {
                    new CommandScriptRunner(
                        this.Migration.DataScripts,
                        this.LogInfo,
                        this.LogError,
                        "MASTER-DB_DATA-CREATE_INFO>",
                        "MASTER-DB_DATA-CREATE_ERROR>").Run(command);
                }

                command.SetExtendedProperty_Version(this.Migration.Version);
                command.SetExtendedProperty_LorsanixDbType(DatabaseType.Master);
                command.CommitTransaction();
            }
        }
    }
}
