/*
 * Plans and runs database upgrades. CreateUpdateTasks asks the store which databases report a
 * version that isn't as expected. It then lists, in order, one backup task for those databases,
 * the derived pre-order tasks, the master update, each client update and the post-order tasks.
 * RunDatabaseUpdate executes a task list inside one transaction on a single command from the
 * store's server.
 */
using Lorsanix.Database.Contracts;
using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.Tasks;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Lorsanix.Database.Migrations.Update
{
    public abstract class DatabaseUpdaterBase : IDatabaseUpdater
    {
        protected abstract IDatabaseTask CreateMasterDatabaseUpdateTask(IMasterDatabaseInfo master);
        protected abstract IDatabaseTask CreateClientDatabaseUpdateTask(IDatabaseInfo client);
        protected abstract IEnumerable<IDatabaseTask> CreatePreOrderUpdateTasks();
        protected abstract IEnumerable<IDatabaseTask> CreatePostOrderUpdateTasks();

        protected DatabaseUpdaterBase(IDatabaseStore databaseStore, IUpdateScriptRepository updateScriptRepository)
        {
            this.DatabaseStore = databaseStore;
            this.UpdateScriptRepository = updateScriptRepository;
        }


        public IDatabaseStore DatabaseStore { get; }
        public IUpdateScriptRepository UpdateScriptRepository { get; }

        /// <summary>
        /// Lazily yields the master first, then each client whose version flag is false. Loading
        /// the store first makes sure both are available.
        /// </summary>
        private IEnumerable<IDatabaseInfo> GetUpdateableDatabases()
        {
            this.DatabaseStore.Load();
            if (DatabaseStore.MasterDatabase.IsDatabaseVersionOk == false)
                yield return this.DatabaseStore.MasterDatabase;

            foreach (var client in this.DatabaseStore.ClientDatabases.Where(x => x.IsDatabaseVersionOk == false))
                yield return client;
        }

        private bool CanUpdateMasterDatabase(IMasterDatabaseInfo masterDatabase)
        {
            this.DatabaseStore.Load();
            return masterDatabase.IsDatabaseVersionOk == false;
        }

        private bool CanUpdateClientDatabase(IDatabaseInfo clientDatabase)
        {
            this.DatabaseStore.Load();
            return clientDatabase.IsDatabaseVersionOk == false;
        }

        protected virtual IDatabaseTask CreateBackupTasksForUpdateableDatabases()
        {
            // The list of databases is materialized when the task is created. Each backup file
            // name combines the database name, the local time to the minute, and the current and
            // expected versions, marked as an update backup.
            return new DatabaseBackupTask(GetUpdateableDatabases().ToList(), database => $"{database.Name}_{DateTime.Now:yyyy-MM-dd_HHmm}_UPDATE_v{database.Version}-v{database.ExpectedVersion}.bak");
        }

        private int VersionToInteger(Version version)
        {
            return int.Parse($"{version.Major}{version.Minor}");
        }

        public IReadOnlyCollection<IDatabaseTask> CreateUpdateTasks()
        {
            var list = new List<IDatabaseTask>
            {
                CreateBackupTasksForUpdateableDatabases()
            };

            var preOrder = CreatePreOrderUpdateTasks();
            // Derived classes may return null or an empty sequence to add no pre-order tasks; the
            // same holds for the post-order tasks.
            if (preOrder != null && preOrder.Any())
                list.AddRange(preOrder);

            if (CanUpdateMasterDatabase(this.DatabaseStore.MasterDatabase))
                list.Add(CreateMasterDatabaseUpdateTask(this.DatabaseStore.MasterDatabase));

            foreach (var client in this.DatabaseStore.ClientDatabases.Where(x => CanUpdateClientDatabase(x))) 
                list.Add(CreateClientDatabaseUpdateTask(client));

            var postOrder = CreatePostOrderUpdateTasks();
            if (postOrder != null && postOrder.Any())
                list.AddRange(postOrder);

            return list;
        }

        public void RunDatabaseUpdate(IEnumerable<IDatabaseTask> tasks)
        {
            void safeExecute(Action action)
            {
                try { action.Invoke(); } catch (Exception) { }
            }

            // The command is disposed when the run ends, whether it committed or failed.
            using (var command = this.DatabaseStore.Server.CreateCommand())
            {
                try
                {
                    // All tasks share one transaction, so either every task's changes are
                    // committed or, on any exception, all are rolled back.
                    command.BeginTransaction();
                    foreach (var task in tasks)
                        task.Execute(command);

                    command.CommitTransaction();
                }
                catch (SqlException)
                {
                    // A failing rollback is swallowed so that the original exception is the one
                    // rethrown, with its stack kept by the bare throw.
                    safeExecute(() => command.RollbackTransaction());
                    throw;
                }
                catch (Exception)
                {
                    safeExecute(() => command.RollbackTransaction());
                    throw;
                }
            }
        }
    }
}
