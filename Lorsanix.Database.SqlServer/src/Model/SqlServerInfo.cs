/*
 * Probes a SQL Server instance and provides connections, commands and database lists for it.
 * Create opens one connection, takes the version and data source from it, and reads a fixed list
 * of SERVERPROPERTY values into AdditionalInformation. From those values it decides whether the
 * server runs on this machine and where data, log and backup files go. LocalDB instances get
 * folders under the common application data folder, and other servers get paths from server
 * properties and the registry. Each async list method opens and closes its own connection on a
 * thread-pool task.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Lorsanix.Database.Contracts;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.TSql;

namespace Lorsanix.Database.SqlServer.Model
{
    public class SqlServerInfo : ServerInfo
    {
        internal SqlServerInfo(string connectionString)
            : base(connectionString)
        {
        }

        internal static ServerInfo Create(string connectionString)
        {
            var info = new SqlServerInfo(connectionString);
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                // If the server version string can't be parsed, TryParse leaves version null, and
                // Version is set to null rather than throwing.
                Version.TryParse(connection.ServerVersion, out var version);
                info.Version = version;
                info.InstanceName = connection.DataSource;
                using (SqlCommand command = connection.CreateCommand())
                {
                    // Each property name is used both as the SERVERPROPERTY argument and as the
                    // column alias, for example SERVERPROPERTY('Edition') As Edition, so the loop
                    // below can look the value up by the same name.
                    command.CommandText = $"SELECT {string.Join(", ", sqlServerProperties.Select(x => $"SERVERPROPERTY('{x}') As {x}"))}";
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            foreach (string sqlServerProperty in sqlServerProperties)
                            {
                                int ordinal = reader.GetOrdinal(sqlServerProperty);
                                // Properties the server returns as NULL are skipped, leaving no
                                // entry for that name in AdditionalInformation.
                                if (reader.IsDBNull(ordinal) is false)
                                {
                                    object value = reader.GetValue(ordinal);
                                    info.AdditionalInformation[sqlServerProperty] = value?.ToString() ?? "-";
                                }
                            }
                        }
                    }
                }

                info.MachineName = info.AdditionalInformation["MachineName"];
                // Compares this process's machine name with the server's, ignoring case, to tell
                // whether the server runs on this machine.
                info.IsLocal = Environment.MachineName.Equals(info.MachineName, StringComparison.CurrentCultureIgnoreCase);
                if (info.IsLocalDb)
                {
                    // Data and log files share one folder, and backups go in a subfolder of it.
                    var defaultDataPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "myLORSANIX.Auftragsverwaltung"), "Datenbanken");
                    var defaultBackupDirectory = Path.Combine(defaultDataPath, "Backup");
                    info.DefaultDataPath = defaultDataPath;
                    info.DefaultLogPath = defaultDataPath;
                    info.DefaultBackupDirectory = defaultBackupDirectory;
                    // A failure to create the folder is logged as a warning and does not stop
                    // Create, so the paths are still set.
                    try
                    {
                        Directory.CreateDirectory(info.DefaultDataPath);
                    }
                    catch (Exception ex)
                    {
                        typeof(SqlServerInfo).Log().Warn($"Can't create SQL LocalDB default datat path '{info.DefaultDataPath}'", ex);
                    }
                }
                else
                {
                    // SQL Server
                    UpdateSqlServerDataPaths(info, connection);
                }
            }

            return info;
        }

        /// <summary>
        /// Data and log paths come from server properties first and from the registry only when
        /// those are blank. The backup directory always comes from the registry under the
        /// MSSQLServer key. Any exception is logged and swallowed, so values assigned before the
        /// failure stay set and the rest keep their previous values.
        /// </summary>
        private static void UpdateSqlServerDataPaths(SqlServerInfo serverInfo, IDbConnection connection)
        {
            try
            {
                serverInfo.DefaultDataPath = serverInfo.AdditionalInformation["InstanceDefaultDataPath"];
                serverInfo.DefaultLogPath = serverInfo.AdditionalInformation["InstanceDefaultLogPath"];
                serverInfo.DefaultBackupDirectory = SqlHelper.GetRegistryValue(connection, "SOFTWARE\\Microsoft\\MSSQLServer\\MSSQLServer", "BackupDirectory", "HKEY_LOCAL_MACHINE");
                if (string.IsNullOrWhiteSpace(serverInfo.DefaultDataPath))
                {
                    serverInfo.DefaultDataPath = SqlHelper.GetRegistryValue(connection, "SOFTWARE\\Microsoft\\MSSQLServer\\MSSQLServer", "DefaultData", "HKEY_LOCAL_MACHINE");
                }

                if (string.IsNullOrWhiteSpace(serverInfo.DefaultLogPath))
                {
                    serverInfo.DefaultLogPath = SqlHelper.GetRegistryValue(connection, "SOFTWARE\\Microsoft\\MSSQLServer\\MSSQLServer", "DefaultLog", "HKEY_LOCAL_MACHINE");
                }
            }
            catch (Exception ex)
            {
                typeof(SqlServerInfo).Log().Error("Can't update sql server data paths (default data path, default log path, default backup directory).", ex);
            }
        }

        protected override IDbConnection CreateConnectionCore(string connectionString)
        {
            return new SqlConnection(connectionString);
        }

        /// <summary>
        /// Wraps a new connection from the base class in a transaction command. The cast yields
        /// null if that connection is not a SqlConnection.
        /// </summary>
        public override IDatabaseTransactionCommand CreateCommand()
        {
            return new SqlServerTransactionCommand(CreateConnection() as SqlConnection);
        }

        /// <summary>
        /// Runs on the thread pool with a connection opened for this call and disposed when
        /// SqlHelper returns.
        /// </summary>
        public override Task<IEnumerable<IDatabaseInfo>> GetDatabasesAsync(string connectionString)
        {
            return Task.Run(() =>
                { 
                    using (var connection = CreateConnectionCore(connectionString))
                    {
                        connection.Open();
                        return SqlHelper.GetDatabases(connection, this);
                    }
                });
        }

        public override Task<IEnumerable<IClientDatabaseInfo>> GetClientDatabasesAsync(string connectionString)
        {
            return Task.Run(() =>
                {
                    using (var connection = CreateConnectionCore(connectionString))
                    {
                        connection.Open();
                        return SqlHelper.GetClientDatabases(connection, this);
                    }
                });
        }

        public override Task<IEnumerable<IMasterDatabaseInfo>> GetMasterDatabasesAsync(string connectionString)
        {
            return Task.Run(() =>
                {
                    using (var connection = CreateConnectionCore(connectionString))
                    {
                        connection.Open();
                        return SqlHelper.GetMasterDatabases(connection, this);
                    }
                });
        }

        /// <summary>
        /// MachineName, InstanceDefaultDataPath and InstanceDefaultLogPath are read back by name
        /// from AdditionalInformation in this class, so they must stay in the list.
        /// </summary>
        private static readonly string[] sqlServerProperties =
{
    "BuildClrVersion",
    "Collation",
    "CollationID",
    "ComparisonStyle",
    "ComputerNamePhysicalNetBIOS",
    "Edition",
    "EditionID",
    "EngineEdition",
    "InstanceName",
    "IsClustered",
    "IsFullTextInstalled",
    "IsIntegratedSecurityOnly",
    "IsSingleUser",
    "IsLocalDB",
    "LCID",
    "LicenseType",
    "MachineName",
    "NumLicenses",
    "ProcessID",
    "ProductVersion",
    "ProductLevel",
    "ResourceLastUpdateDateTime",
    "ResourceVersion",
    "ServerName",
    "SqlCharSet",
    "SqlCharSetName",
    "SqlSortOrder",
    "SqlSortOrderName",
    "FilestreamShareName",
    "FilestreamConfiguredLevel",
    "FilestreamEffectiveLevel",
    "InstanceDefaultDataPath",
    "InstanceDefaultLogPath"
};
    }
}
