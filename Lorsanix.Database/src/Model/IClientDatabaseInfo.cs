/*
 * A client database's info: its master, number and client id, plus copying it to a new database
 * with a cleanup option.
 */
using Lorsanix.Database.Data;
using System;

namespace Lorsanix.Database.Model
{
    public interface IClientDatabaseInfo : IDatabaseInfo
    {
        IMasterDatabaseInfo MasterDatabase { get; }

        int Number { get; }

        Guid ClientId { get; }

        void CopyDatabaseTo(string newDatabaseName, string newDatabaseDescription, ClientCopyOption clientCopyOption);
    }
}
