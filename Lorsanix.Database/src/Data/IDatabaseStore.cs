using Lorsanix.Database.Model;
using System.Collections.Generic;

namespace Lorsanix.Database.Data
{
    /// <summary>
    /// Cached view of the server's master and client databases; Reload refreshes it.
    /// </summary>
    public interface IDatabaseStore
    {
        ServerInfo Server { get; }

        string MasterDatabaseName { get; }

        IMasterDatabaseInfo MasterDatabase { get; }

        IReadOnlyCollection<IClientDatabaseInfo> ClientDatabases { get; }

        IReadOnlyCollection<IClientDatabaseInfo> DemoClientDatabases { get;  }

        IReadOnlyCollection<IClientDatabaseInfo> ProductionClientDatabases { get; }

        IReadOnlyCollection<IDatabaseInfo> AllDatabases { get; }

        IDatabaseVersionValidator GetDatabaseVersionValidator();
        IDatabaseBackupValidator GetDatabaseBackupValidator();

        /// <summary>
        /// Loads <see cref="ClientDatabases"/> and <see cref="MasterDatabase"/> object instances.
        /// </summary>
        /// <param name="loadServerInfoOnly">When true, only the server information is loaded.</param>
        void Load(bool loadServerInfoOnly = false);

        void Reload();

    }
}
