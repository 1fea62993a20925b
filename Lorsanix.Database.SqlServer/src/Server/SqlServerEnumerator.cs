using Lorsanix.Database.Model;
using Lorsanix.Database.Server;
using Lorsanix.Database.SqlServer.Model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlLocalDb;
using System.Linq;
using System.Threading.Tasks;
using BCL = System.Data.SqlClient;

namespace Lorsanix.Database.SqlServer.Server
{
    /// <summary>
    /// Implementation für Das Enumerieren von SQL Server-Instanzen.
    /// </summary>
    public class SqlServerEnumerator : IServerInfoEnumerator
    {
        /// <summary>
        /// Die Database-Provider Eigenschaft für den Instanz Namens.
        /// </summary>
        internal const string InstanceName = "InstanceName";
        /// <summary>
        /// Die Database-Provider Eigenschaft für den "IsClustered".
        /// </summary>
        internal const string IsClustered = "IsClustered";

        /// <summary>
        /// Die Database-Provider Eigenschaft für den Server Namens.
        /// </summary>
        internal const string ServerName = "ServerName";

        /// <summary>
        /// Die Database-Provider Eigenschaft für den Versions der SQL-Server-Instanz.
        /// </summary>
        internal const string Version = "Version";

        /// <summary>
        /// Die Liste der gecachten ServerInfo - Objekte.
        /// </summary>
        private IList<ServerInfo> serverInfoList = new List<ServerInfo>();

        /// <summary>
        /// Die SqlLocalDb Provider Instanz die für die Ermittlung der lokalen Instanzen verwendet wird.
        /// </summary>
        private readonly ISqlLocalDbProvider localDbProvider;

        /// <summary>
        /// Flag, das angibt ob die lokalen Instanzen schon geladen wurden.
        /// </summary>
        private bool localInstancesLoaded;

        /// <summary>
        /// Flag, das angibt ob die Instanzen im Netzwerk schon geladen wurden.
        /// </summary>
        private bool networkInstancesLoaded;

        /// <summary>
        /// Syncobjekt für den Zugriff auf den Cache.
        /// </summary>
        private object syncCacheLock = new object();

        #region Construction

        /// <summary>
        /// Initialisiert eine neue <see cref="Lorsanix.Database.SqlServer.Server.SqlServerEnumerator"/>-Instanz.
        /// </summary>
        /// <param name="localDbProvider">Die <see name="System.Data.SqlLocalDb.ISqlLocalDbProvider"/>-Instanz die für die Ermittlung der lokalen Instanzen verwendet wird.</param>
        public SqlServerEnumerator(ISqlLocalDbProvider localDbProvider) => this.localDbProvider = localDbProvider;

        /// <summary>
        /// Initialisiert eine neue <see cref="Lorsanix.Database.SqlServer.Server.SqlServerEnumerator"/>-Instanz.
        /// </summary>
        public SqlServerEnumerator() : this(new SqlLocalDbProvider())
        {
        }

        #endregion Construction

        /// <summary>
        /// Ermittelt die auf dem System zur Verügung stehenden SQL Server Instanzen.
        /// </summary>
        ///
        /// <remarks>
        /// Für die Ermittlung der Instanzen werden die Registry und wenn <paramref name="localInstancesOnly"/>
        /// nicht <c>true</c> ist, auch der SQL-Provider verwendet.
        /// Es ist so möglich, nur die lokal zur Verfügung stehenden Instanzen in Erfahrung zu bringen.
        ///
        /// <para>
        /// Die aktuelle Implementation, die über den SQL-Provider gemacht wird, dauert relativ lange. Es ist also möglich,
        /// die Lokal verfügbaren Instanzen vorab merh oder weniger synchron und die im Netzwerk, asynchron zu ermittlen.
        /// Für beide Fälle existieren extra Methoden.
        /// Für die Ermittlung der Netzwerkinstanzen muss <paramref name="localInstancesOnly"/> also entsprechend ermittelt werden.
        /// Das Ergebnis ist in beiden Fällen identisch.
        /// </para>
        /// </remarks>
        /// <param name="localInstancesOnly">Angabe, dass nur die lokalen Instanzen ermittelt werden sollen.</param>
        /// <returns>Liste der vorhandenen/verfügbaren SQL Server-Instanzen.</returns>
        public IEnumerable<ServerInfo> EnumerateServer(bool localInstancesOnly = false)
        {
            // One lock covers the cache check, the reload and the flag update, so two callers
            // never fill serverInfoList at the same time.
            lock (syncCacheLock)
            {
                // A network load also holds every local instance, so after it even a local-only
                // request is served from the cache; a local-only load never satisfies a network
                // request.
                if ((localInstancesOnly && localInstancesLoaded) || networkInstancesLoaded)
                {
                    return serverInfoList;
                }

                // The flags are set in finally, so a failed load still counts as loaded and later
                // calls return whatever was collected until ResetCache is called.
                try
                {
                    // The network variant is slow because it waits for the SqlClient data source
                    // enumerator; the local variant reads only the registry and LocalDB.
                    var method = localInstancesOnly ? new Func<IEnumerable<ServerInfo>>(GetLocalSqlServers) : new Func<IEnumerable<ServerInfo>>(GetNetworkSqlServers);

                    // A fresh list is created for each load, so a list returned by an earlier
                    // call never changes under its holder.
                    serverInfoList = new List<ServerInfo>();
                    // ToList runs the lazy iterator fully before anything is added, so a throw
                    // part way leaves the cache cleared and empty.
                    method().ToList().ForEach(x => serverInfoList.Add(x));
                }
                finally
                {
                    localInstancesLoaded = true;
                    // A local-only load clears the network flag even if a network load ran before,
                    // so the next full request enumerates the network again.
                    networkInstancesLoaded = !localInstancesOnly;
                }

                return serverInfoList;
            }
        }

        /// <summary>
        /// Asynchrone Variante der Enumeration der im Netzwerk verfügbaren Instanzen.
        /// </summary>
        /// <param name="localInstancesOnly">Angabe, dass nur die lokalen Instanzen ermittelt werden sollen.</param>
        /// <returns>Liste der vorhandenen/verfügbaren SQL Server-Instanzen.</returns>
        public Task<IEnumerable<ServerInfo>> EnumerateServerAsync(bool localInstancesOnly = false) => Task.Run(() => EnumerateServer(localInstancesOnly));

        /// <summary>
        /// Ermittelt alle lokal vorhandenen SqlServer.
        /// </summary>
        /// <returns>Liste der vorhandenen/verfügbaren SQL Server-Instanzen.</returns>
        private IEnumerable<ServerInfo> GetLocalSqlServers()
        {
            // Both registry views are read so that 32-bit and 64-bit installations are found; an
            // instance registered in both views is returned twice.
            foreach (var view in new[] { RegistryView.Registry32, RegistryView.Registry64 })
            {
                using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
                {
                    // Each value name under this key is an instance name, and its data names the
                    // instance's own key, used below to find the version.
                    var instanceKey = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", false);
                    if (instanceKey != null)
                    {
                        foreach (var keyValueName in instanceKey.GetValueNames())
                        {
                            var keyValue = instanceKey.GetValue(keyValueName);
                            var version = hklm.OpenSubKey($@"SOFTWARE\Microsoft\Microsoft SQL Server\{keyValue}\MSSQLServer\CurrentVersion")?.GetValue("CurrentVersion")?.ToString();
                            // A missing or unparsable version leaves ver null instead of throwing.
                            System.Version.TryParse(version, out var ver);

                            yield return new SqlServerInfo(null) { MachineName = Environment.MachineName, IsLocal = true, InstanceName = keyValueName, Version = ver };
                        }
                    }
                }
            }

            // LocalDB instances are added after the registry ones under the machine name
            // "(localdb)".
            foreach (var instanceInfo in localDbProvider.GetInstances())
            {
                yield return new SqlServerInfo(null) { MachineName = "(localdb)", IsLocal = true, InstanceName = instanceInfo.Name, Version = instanceInfo.LocalDbVersion };
            }
        }

        /// <summary>
        /// Ermittelt alle im Netzwerk oder lokal vorhandene SqlServer.
        /// </summary>
        /// <returns>Liste der vorhandenen/verfügbaren SQL Server-Instanzen.</returns>
        private IEnumerable<ServerInfo> GetNetworkSqlServers()
        {
            // A null table ends the sequence at once, so no local instances are returned on this
            // path either.
            var tbl = BCL.SqlClientFactory.Instance.CreateDataSourceEnumerator().GetDataSources();
            if (tbl == null)
            {
                yield break;
            }

            // Alle lokalen Instanzen liefern!
            //
            var localServers = GetLocalSqlServers();
            // localServers is a lazy sequence; it is read here and read again for every network
            // row below, rereading the registry and LocalDB each time.
            foreach (var ls in localServers)
            {
                yield return ls;
            }

            // Jetzt alle im Netzwerk verfügbaren Instanzen liefern!
            //
            foreach (var row in tbl.Rows.Cast<DataRow>())
            {
                var instanceName = row.Field<string>(InstanceName);
                var serverName = row.Field<string>(ServerName);
                System.Version.TryParse(row.Field<string>(Version), out var vers);

                var server = new SqlServerInfo(null)
                {
                    MachineName = serverName,
                    Version = vers,
                    InstanceName = instanceName,
                    IsLocal = Environment.MachineName.Equals(serverName, StringComparison.CurrentCultureIgnoreCase)
                };

                // Network rows are dropped when a local instance has the same machine name and
                // instance name, so they are not returned twice.
                if (!localServers.Any(x => x.InstanceName.Equals(server.InstanceName, StringComparison.CurrentCultureIgnoreCase) && x.MachineName.Equals(server.MachineName, StringComparison.CurrentCultureIgnoreCase)))
                {
                    // The IsClustered column is kept as its raw string.
                    server.AdditionalInformation[IsClustered] = row.Field<string>(IsClustered);
                    yield return server;
                }
            }
        }

        /// <summary>
        /// Löscht den Cache mit ServerInfo-Objekten, was sinnvoll ist, wenn sich Hardware- oder Netzwerkeinstellungen geändert haben.
        /// </summary>
        public void ResetCache()
		{
            // Clearing under the lock makes the next EnumerateServer call load again from scratch.
            lock (syncCacheLock)
            {
                serverInfoList = new List<ServerInfo>();
                localInstancesLoaded = false;
                networkInstancesLoaded = false;
            }
        }
    }
}
