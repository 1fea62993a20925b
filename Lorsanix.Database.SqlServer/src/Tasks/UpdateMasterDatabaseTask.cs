/*
 * Brings the master database up through a set of migrations on the command supplied by the task
 * base. After switching to the master database it takes each migration in ascending version order.
 * It runs the schema scripts and then the data scripts under master-specific log prefixes, and
 * writes that migration's version before the next one starts.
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
    public class UpdateMasterDatabaseTask : DatabaseTaskBase
    {
        public UpdateMasterDatabaseTask(IMasterDatabaseInfo masterDatabase, int expectedVersion, UpdateScripts updateScripts)
        {
            this.MasterDatabase= masterDatabase;
            this.ExpectedVersion = expectedVersion;
            this.UpdateScripts = updateScripts;
        }

        public UpdateScripts UpdateScripts { get; }

        public IMasterDatabaseInfo MasterDatabase { get; }

        public int ExpectedVersion { get; }

        private void ValidateScriptList()
        {
        }

        protected override void ExecuteCore()
        {
            this.Command.ChangeDatabase(this.MasterDatabase.Name);
            // Schema scripts run before the data scripts of the same migration, so the data
            // scripts see the new structure; e.g. migrations 12 and 11 run as 11 then 12.
            foreach (var migration in this.UpdateScripts.Scripts.OrderBy(x => x.Version))
            {
                new CommandScriptRunner(
                    migration.SchemaScripts, 
                    this.LogInfo,
                    this.LogError,
                    "MASTER-DB_SCHEMA-UPDATE_INFO>",
                    "MASTER-DB_SCHEMA-UPDATE_ERROR>").Run(this.Command);
                new CommandScriptRunner(
                    migration.DataScripts,
                    this.LogInfo,
                    this.LogError,
                    "MASTER-DB_DATA-UPDATE_INFO>",
                    "MASTER-DB_DATA-UPDATE_ERROR>").Run(this.Command);

                this.MasterDatabase.UpdateDatabaseVersion(this.Command, ApplContext.Instance.ApplicationId, migration.Version);
            }
        }

        public override string ToString()
        {
            return $"Masterdatenbank-Update: {this.MasterDatabase.Name}";
        }
    }
}
