/*
 * Brings a client database up through a set of migrations on the command supplied by the task
 * base. It switches to the client database, then takes each migration in ascending version order.
 * For each one it runs the schema scripts, then the data scripts, each with its own log prefixes,
 * and records that migration's version before moving on.
 */
using System.Data;
using System.Linq;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.TSql;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.Tasks
{
    public class UpdateClientDatabaseTask : DatabaseTaskBase
    {
        public UpdateClientDatabaseTask(IDatabaseInfo clientDatabase, int expectedVersion, UpdateScripts updateScripts)
        {
            this.ClientDatabase= clientDatabase;
            this.ExpectedVersion = expectedVersion;
            this.UpdateScripts = updateScripts;
        }

        public UpdateScripts UpdateScripts { get; }

        public IDatabaseInfo ClientDatabase { get; }

        public int ExpectedVersion { get; }

        private void ValidateScriptList()
        {
        }
        
        protected override void ExecuteCore()
        {
            this.Command.ChangeDatabase(this.ClientDatabase.Name);
            // OrderBy makes the run independent of list order: versions 5, 3, 4 run as 3, 4, 5.
            // Since the version is written after each step, the stored version advances one
            // migration at a time.
            foreach (var migration in this.UpdateScripts.Scripts.OrderBy(x => x.Version))
            {
                new CommandScriptRunner(
                    migration.SchemaScripts,
                    this.LogInfo,
                    this.LogError,
                    "CLIENT-DB_SCHEMA-UPDATE_INFO>",
                    "CLIENT-DB_SCHEMA-UPDATE_ERROR>").Run(this.Command);
                new CommandScriptRunner(
                    migration.DataScripts,
                    this.LogInfo,
                    this.LogError,
                    "CLIENT-DB_DATA-UPDATE_INFO>",
                    "CLIENT-DB_DATA-UPDATE_ERROR>").Run(this.Command);

                this.ClientDatabase.UpdateDatabaseVersion(this.Command, ApplContext.Instance.ApplicationId, migration.Version);
            }
        }

        public override string ToString()
        {
            return $"Mandantendatenbank-Update: {this.ClientDatabase.Name}";
        }
    }
}
