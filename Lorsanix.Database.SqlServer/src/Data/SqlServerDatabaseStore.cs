using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Model;
using Lorsanix.Database.SqlServer.TSql;
using System.Collections.Generic;
using System.Linq;
using BCL = System.Data.SqlClient;

namespace Lorsanix.Database.SqlServer.Data
{
    /// <summary>
    /// Implemetierung für einen SqlServerDatabaseStore.
    /// </summary>
    internal sealed class SqlServerDatabaseStore : DatabaseStoreBase
    {
        /// <summary>
        /// Der ConnectionString für den Zugriff auf die Datenbank.
        /// </summary>
        private readonly string connectionString;

        /// <summary>
        /// Initialisiert eine neue <see cref="SqlServerDatabaseStore"/>-Instanz.
        /// </summary>
        /// <param name="connectionString">Der Connectionstring gegen den der <see cref="SqlServerDatabaseStore"/>-Store arbeitet.</param>
        public SqlServerDatabaseStore(string connectionString) => this.connectionString = connectionString;

        /// <summary>
        /// Ermittelt die Infos zum verwendeten SQL-Server.
        /// </summary>
        /// <returns>Die <see cref="ServerInfo"/>.</returns>
        protected override ServerInfo GetServerInfoCore() => SqlServerInfo.Create(connectionString);

        /// <summary>
        /// Ermittelt den Namen der Master-Datenbank.
        /// </summary>
        /// <returns>Name der Master-Datenbank.</returns>
        protected override string GetMasterDatabaseNameCore()
        {
            // Wenn es keinen InitialCatalog gibt, wird es als Fehler betrachtet.
            var cs = new BCL.SqlConnectionStringBuilder(connectionString);
            // A connection string without an initial catalog gives the placeholder "Unknown!"
            // instead of throwing; callers get this name as if it were a database name.
            if (string.IsNullOrWhiteSpace(cs.InitialCatalog))
            {
                return "Unknown!";
            }
            return cs.InitialCatalog;
        }

        /// <summary>
        /// Ermittelt die Informationen über die Master-Datenbank.
        /// </summary>
        /// <remarks>
        /// Das ist der Ausgangspunkt für die weitere Versionsbestimmung.
        /// </remarks>
        /// <returns>Das<see cref="IMasterDatabaseInfo"/>.</returns>
        protected override IMasterDatabaseInfo GetMasterDatabaseCore()
        {
            // A new connection is opened and closed for each call; nothing is kept open between
            // calls.
            using (var cn = new BCL.SqlConnection(connectionString))
            {
                cn.Open();
                return SqlHelper.GetMasterDatabaseInfo(cn, Server, MasterDatabaseName);
            }
        }

        /// <summary>
        /// Ermittelt Liste der direkt dem <see cref="IMasterDatabaseInfo"/> zugehörigen Client-Datenbanken.
        /// </summary>
        /// <param name="masterDatabase">Das <see cref="IMasterDatabaseInfo"/>.</param>
        /// <returns>Liste der direkt dem <see cref="IMasterDatabaseInfo"/> zugehörigen Client-Datenbanken.</returns>
        protected override List<IClientDatabaseInfo> GetClientDatabasesCore(IMasterDatabaseInfo masterDatabase)
        {
            // The result is read inside the using block, so it must not need the connection after
            // it closes.
            IEnumerable<IClientDatabaseInfo> clientDatabases = default;

            using (var cn = new BCL.SqlConnection(connectionString))
            {
                cn.Open();
                clientDatabases = SqlHelper.GetClientDatabases(cn, Server, masterDatabase);
            }

            // A null result from SqlHelper becomes an empty list, so callers always get a list.
            if (clientDatabases == null)
            {
                clientDatabases = new List<IClientDatabaseInfo>();
            }
            // ToList copies into a new list, detached from whatever SqlHelper returned.
            return clientDatabases.ToList();
        }
    }
}
