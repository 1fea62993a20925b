/*
 * Template for creating databases. Derived classes build the task list, check whether a name can
 * be used, and supply server info and the master connection string. Load fetches server info once
 * and caches it until Reload. Only GetMasterConnectionString loads it implicitly; the task-list
 * and name checks pass straight to the derived class.
 */
using Lorsanix.Database.Model;
using Lorsanix.Database.Tasks;
using System.Collections.Generic;

namespace Lorsanix.Database.Migrations.Create
{
    public abstract class DatabaseCreatorBase : IDatabaseCreator
    {
        private bool loaded;

        protected abstract IReadOnlyCollection<IDatabaseTask> CreateTaskListCore(CreateDatabaseOptions options);
        protected abstract CanCreateDatabaseResponse CanCreateDatabaseCore(string database);
        protected abstract ServerInfo GetServerInfoCore();
        protected abstract string GetMasterConnectionStringCore();

        protected DatabaseCreatorBase()
        { 
        }

        /// <summary>
        /// Null until Load or GetMasterConnectionString has run.
        /// </summary>
        public ServerInfo ServerInfo { get; private set; }

        public void Load()
        {
            if (loaded)
                return;

            this.ServerInfo = GetServerInfoCore();
            loaded = true;
        }

        public void Reload()
        {
            loaded = false;
            Load();
        }

        public IReadOnlyCollection<IDatabaseTask> CreateTaskList(CreateDatabaseOptions options)
        {
            return CreateTaskListCore(options);
        }

        public string GetMasterConnectionString()
        {
            Load();
            return GetMasterConnectionStringCore();
        }

        public CanCreateDatabaseResponse CanCreateDatabase(string databaseName)
        {
            return CanCreateDatabaseCore(databaseName);
        }
    }
}
