/*
 * Builds a new client database over one server connection. It creates the database and switches to
 * it, then runs the migration's schema scripts, its system data scripts when InsertSystemData is
 * set, and its demo data scripts for a demo client, all inside one transaction. The version and
 * database type are written as extended properties last, in the same transaction, so they are
 * committed only together with the scripts.
 */
using Lorsanix.Database.Migrations;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.TSql;

namespace Lorsanix.Database.SqlServer.Tasks
{
    /// <summary>
    /// Creates a client database from the scripts of one client migration, with the demo data when
    /// it is a demo client, and marks it with its version and database type. RegisterClientTask
    /// enters it into the master database afterwards.
    /// </summary>
    public class CreateClientDatabaseTask : CreateDatabaseTaskBase
    {
        public CreateClientDatabaseTask(ServerInfo sqlServer, IMigration migration)
            : base(sqlServer)
        {
            this.Migration = migration;
            // Defaults to a plain client. Setting DatabaseType to DemoClient before execution adds
            // the demo data scripts and stores that type in the extended property.
            this.DatabaseType = DatabaseType.Client;
        }

        public IMigration Migration { get; }

        public string MasterDatabaseName { get; set; }

        public string DatabaseDescription { get; set; }

        public DatabaseType DatabaseType { get; set; }

        protected override void ExecuteCore()
        {
            using (var command = new SqlServerTransactionCommand(this.Server.CreateConnection()))
            {
                // This runs before BeginTransaction, because SQL Server does not allow CREATE
                // DATABASE inside a user transaction. A closing bracket in the name is doubled, so
                // "a]b" becomes [a]]b].
                command.ExecuteNonQuery($"CREATE DATABASE [{this.DatabaseName?.Replace("]", "]]")}]");
                // Switching first makes every later script run in the new database rather than in
                // the connection's default one.
                command.ChangeDatabase(this.DatabaseName);

                command.BeginTransaction();
                new CommandScriptRunner(
                    this.Migration.SchemaScripts,
                    this.LogInfo,
                    this.LogError,
                    "CLIENT-DB_SCHEMA-CREATE_INFO>",
                    "CLIENT-DB_SCHEMA-CREATE_ERROR>").Run(command);

                if (this.InsertSystemData)
                {
                    new CommandScriptRunner(
                        this.Migration.DataScripts,
                        this.LogInfo,
                        this.LogError,
                        "CLIENT-DB_DATA-CREATE_INFO>",
                        "CLIENT-DB_DATA-CREATE_ERROR>").Run(command);
                }

                if (this.DatabaseType == DatabaseType.DemoClient)
                {
                    new CommandScriptRunner(
                        this.Migration.DemoDataScripts,
                        this.LogInfo,
                        this.LogError,
                        "CLIENT-DB_DEMODATA-CREATE_INFO>",
                        "CLIENT-DB_DEMODATA-CREATE_ERROR>").Run(command);
                }

                command.SetExtendedProperty_Version(this.Migration.Version);
                command.SetExtendedProperty_LorsanixDbType(this.DatabaseType);
                command.CommitTransaction();
            }
        }
    }
}
