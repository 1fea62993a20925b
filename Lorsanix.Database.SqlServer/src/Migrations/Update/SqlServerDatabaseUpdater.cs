/*
 * Supplies the SQL Server steps for the shared database update flow. The base class gets a
 * database store and an update script repository, then calls back here to build one update task
 * for each master or client database. Each task gets the version the application expects, read
 * from ApplContext, and the repository scripts whose versions lie above the database's current
 * version and at or below that target. No pre-order or post-order tasks are added.
 */
using System.Collections.Generic;
using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Database.SqlServer.Data;
using Lorsanix.Database.SqlServer.Tasks;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.Migrations.Update
{
    internal class SqlServerDatabaseUpdater : DatabaseUpdaterBase
    {
        #region Member

        /// <summary>
        /// Represents the connection for the SQL db connection to the database server.
        /// </summary>
        private readonly string connectionString;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlServerDatabaseUpdater"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string for the SQL Server connection.</param>
        public SqlServerDatabaseUpdater(string connectionString)
            : base(new SqlServerDatabaseStore(connectionString), new UpdateScriptRepository())
        {
            this.connectionString = connectionString;
        }

        public SqlServerDatabaseUpdater(IDatabaseStore databaseStore, IUpdateScriptRepository updateScriptRepository)
            : base(databaseStore, updateScriptRepository)
        {
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Example: a master at version 5 with expected version 8 gets the master scripts numbered
        /// 6 to 8, passed with target 8 into UpdateMasterDatabaseTask.
        /// </summary>
        protected override IDatabaseTask CreateMasterDatabaseUpdateTask(IMasterDatabaseInfo master)
        {
            int targetVersion = ApplContext.Instance.ExpectedMasterDatabaseVersion;
            UpdateScripts updateScripts = UpdateScriptRepository.GetMasterUpdateScripts(targetVersion, master.Version);
            return new UpdateMasterDatabaseTask(master, targetVersion, updateScripts);
        }

        protected override IDatabaseTask CreateClientDatabaseUpdateTask(IDatabaseInfo client)
        {
            int targetVersion = ApplContext.Instance.ExpectedClientDatabaseVersion;
            UpdateScripts updateScripts = UpdateScriptRepository.GetClientUpdateScripts(targetVersion, client.Version);
            return new UpdateClientDatabaseTask(client, targetVersion, updateScripts);
        }

        /// <summary>
        /// Returns null instead of a task list, so this updater adds no tasks of its own around the
        /// per-database updates.
        /// </summary>
        protected override IEnumerable<IDatabaseTask> CreatePreOrderUpdateTasks()
        {
            return null;
        }

        protected override IEnumerable<IDatabaseTask> CreatePostOrderUpdateTasks()
        {
            return null;
        }

        #endregion
    }
}
