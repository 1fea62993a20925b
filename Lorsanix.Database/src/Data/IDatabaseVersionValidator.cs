/*
 * Contract exposing the master and client database infos, with flags telling whether their
 * database versions are as expected.
 */
using Lorsanix.Database.Model;
using System.Collections.Generic;

namespace Lorsanix.Database.Data
{
    public interface IDatabaseVersionValidator
    {
        IMasterDatabaseInfo MasterDatabase { get; }

        IEnumerable<IClientDatabaseInfo> ClientDatabases { get;  }

        bool AreAllDatabasesOk { get; }

        bool IsMasterDatabaseOk { get; }

        bool AreClientDatabasesOk { get; }
    }
}
