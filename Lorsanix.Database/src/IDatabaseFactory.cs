using Lorsanix.Database.Data;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Database.Migrations.Maintenance;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Database.Model;
using Lorsanix.Database.Security;
using Lorsanix.Database.Server;

namespace Lorsanix.Database
{
    /// <summary>
    /// Entry point that creates the stores, creators, updaters and repositories sharing one
    /// connection.
    /// </summary>
    public interface IDatabaseFactory
    {
        /// <summary>
        /// Create a database connection, which is shared across all Lorsanix database related methods of this library.
        /// Be advised to run this method only once.
        /// </summary>
        /// <param name="connectionString">ConnectionString with valid database connection information.</param>
        void InitializeConnection(string connectionString);

        /// <summary>
        /// Builds the shared connection from its parts instead of a full connection string.
        /// </summary>
        void InitializeConnection(string server, string database, bool useIntegratedSecurity, string user, string password);

        /// <summary>
        /// Creates an instance of <see cref="IServerInfoEnumerator"/>.
        /// </summary>
        /// <returns>Instance of the <see cref="IServerInfoEnumerator"/> interface.</returns>
        IServerInfoEnumerator CreateServerInfoEnumerator();


        /// <summary>
        /// Creates an instance of <see cref="ServerInfo"/>
        /// </summary>
        /// <param name="instanceName">Database server instance name.</param>
        /// <returns>Instance of the <see cref="ServerInfo"/> class.</returns>
        ServerInfo CreateServerInfo(string instanceName);

        /// <summary>
        /// Creates an instance of <see cref="IDatabaseStore"/>
        /// </summary>
        /// <returns>Instance of the <see cref="IDatabaseStore"/> interface.</returns>
        IDatabaseStore CreateDatabaseStore();

        /// <summary>
        /// Creates an instance of <see cref="IDatabaseCreator"/>
        /// </summary>
        /// <returns><see cref="IDatabaseCreator"/> instance.</returns>
        IDatabaseCreator CreateDatabaseInstaller();

        /// <summary>
        /// Creates an instance of <see cref="IDatabaseUpdater"/>
        /// </summary>
        /// <returns><see cref="IDatabaseUpdater"/> instance.</returns>
        IDatabaseUpdater CreateDatabaseUpdater();


        /// <summary>
        /// Creates an instance of <see cref="ILoginManager"/>
        /// </summary>
        /// <returns><see cref="ILoginManager"/> instance.</returns>
        ILoginManager CreateLoginManager();


        /// <summary>
        /// Creates an instance of <see cref="ICreateScriptRepository"/>
        /// </summary>
        ICreateScriptRepository CreateCreateScriptRepository();

        /// <summary>
        /// Creates an instance of <see cref="IUpdateScriptRepository"/>
        /// </summary>
        IUpdateScriptRepository CreateUpdateScriptRepository();

        /// <summary>
        /// Creates the repository that supplies master maintenance scripts by version.
        /// </summary>
        IMasterMaintenanceScriptRepository CreateMasterMaintenanceScriptRepository();
    }
}
