/*
 * Reports whether the master and client databases all have the expected version. Each property
 * reads every info's own flag whenever it is read, so results are never cached.
 */
using Lorsanix.Database.Model;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Database.Data
{
    public class DatabaseVersionValidator : IDatabaseVersionValidator
    {
        public DatabaseVersionValidator(IMasterDatabaseInfo masterDatabaseInfo, IEnumerable<IClientDatabaseInfo> clientDatabaseInfos)
        {
            this.MasterDatabase = masterDatabaseInfo;
            this.ClientDatabases = clientDatabaseInfos;
        }

        public IMasterDatabaseInfo MasterDatabase { get; }

        public IEnumerable<IClientDatabaseInfo> ClientDatabases { get; }

        public bool AreAllDatabasesOk => IsMasterDatabaseOk && AreClientDatabasesOk;

        public bool IsMasterDatabaseOk => MasterDatabase.IsDatabaseVersionOk;

        /// <summary>
        /// True for an empty client list, since All over no items is true.
        /// </summary>
        public bool AreClientDatabasesOk => ClientDatabases.All(x => x.IsDatabaseVersionOk);
    }
}
