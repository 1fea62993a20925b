/*
 * Template for a database store. Derived classes supply the server, the master database name, the
 * master database and its clients through the Core methods, and Load calls them once in that
 * order, passing the loaded master to the client lookup. The results stay cached behind a loaded
 * flag until Reload clears it. Validators are built from the cached master and clients after a
 * load has been ensured.
 */
using Lorsanix.Database.Model;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Database.Data
{
    public abstract class DatabaseStoreBase : IDatabaseStore
    {
        public const string LorsanixDbTypeKey = "LorsanixDbType";
        public const string VersionKey = "Version";
        public const string MasterIdKey = "MasterId";

        /// <summary>
        /// Set only by a full load. A server-only load leaves it false, so the next Load still
        /// fetches everything.
        /// </summary>
        private bool loaded;

        private List<IClientDatabaseInfo> clients = new List<IClientDatabaseInfo>();

        protected abstract ServerInfo GetServerInfoCore();
        protected abstract string GetMasterDatabaseNameCore();
        protected abstract IMasterDatabaseInfo GetMasterDatabaseCore();
        protected abstract List<IClientDatabaseInfo> GetClientDatabasesCore(IMasterDatabaseInfo masterDatabase);

        protected DatabaseStoreBase()
        {
        }

        public ServerInfo Server { get; private set; }

        public IMasterDatabaseInfo MasterDatabase { get; private set; }

        public string MasterDatabaseName { get; private set; }

        public IReadOnlyCollection<IClientDatabaseInfo> ClientDatabases => clients.AsReadOnly();
        /// <summary>
        /// The demo, production and all-database views are rebuilt as new lists on each read,
        /// filtered from the cached clients.
        /// </summary>
        public IReadOnlyCollection<IClientDatabaseInfo> DemoClientDatabases => clients.Where(x => x.IsDemoClient).ToList().AsReadOnly();
        public IReadOnlyCollection<IClientDatabaseInfo> ProductionClientDatabases => clients.Where(x => x.IsClient).ToList().AsReadOnly();


        /// <summary>
        /// The master comes first, followed by the clients in load order.
        /// </summary>
        public IReadOnlyCollection<IDatabaseInfo> AllDatabases => new IDatabaseInfo[] { MasterDatabase }.Concat(clients.OfType<IDatabaseInfo>()).ToList().AsReadOnly();

        public void Load(bool loadServerInfoOnly = false)
        {
            if (this.loaded)
                return;

            if (loadServerInfoOnly)
            {
                this.Server = GetServerInfoCore();
                return;
            }

            // Clearing first keeps a reload from appending clients to the previous set.
            clients.Clear();
            MasterDatabase = null;

            this.Server = GetServerInfoCore();
            MasterDatabaseName = GetMasterDatabaseNameCore();
            MasterDatabase = GetMasterDatabaseCore();
            clients.AddRange(GetClientDatabasesCore(this.MasterDatabase));

            this.loaded = true;
        }

        public void Reload()
        {
            this.loaded = false;
            this.Load();
        }

        public IDatabaseVersionValidator GetDatabaseVersionValidator()
        {
            this.Load();
            return new DatabaseVersionValidator(this.MasterDatabase, this.ClientDatabases);
        }

        public IDatabaseBackupValidator GetDatabaseBackupValidator()
        {
            Load();
            return new DatabaseBackupValidator(this.MasterDatabase, this.ClientDatabases);
        }
    }
}
