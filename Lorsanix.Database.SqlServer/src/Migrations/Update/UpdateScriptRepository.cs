using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Lorsanix.Database.Model;
using Lorsanix.Database.Migrations;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.Migrations.Update
{
    /// <summary>
    /// Represents the repository for all database updates of TSql databases.
    /// </summary>
    public class UpdateScriptRepository : ScriptRepositoryBase, IUpdateScriptRepository
    {
        /// <summary>
        /// Represents all known client data migrations.
        /// </summary>
        private readonly List<IMigration> clientMigrations = new List<IMigration>();

        /// <summary>
        /// Represents all known master data migrations.
        /// </summary>
        private readonly List<IMigration> masterMigrations = new List<IMigration>();

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateScriptRepository"/> class.
        /// </summary>
        public UpdateScriptRepository()
        {
            // Migrations are loaded once on construction; call Reload to pick up the embedded
            // scripts again.
            Reload();
        }

        /// <summary>
        /// Gets the list of all client data migrations.
        /// </summary>
        public IReadOnlyList<IMigration> ClientMigrations => new ReadOnlyCollection<IMigration>(clientMigrations);

        /// <summary>
        /// Gets the list of all master data migrations.
        /// </summary>
        public IReadOnlyList<IMigration> MasterMigrations => new ReadOnlyCollection<IMigration>(masterMigrations);

        /// <summary>
        /// Gets all matching update scripts of the repository for client databases.
        /// </summary>
        /// <param name="targetVersion">Specifies the target version.</param>
        /// <param name="currentVersion">Specifies the version of the database to update.</param>
        /// <returns>Returns the matching update scripts or an empty list.</returns>
        public UpdateScripts GetClientUpdateScripts(int targetVersion, int currentVersion)
        {
            return new UpdateScripts(GetUpdateScripts(ClientMigrations, targetVersion, currentVersion), targetVersion, currentVersion);
        }

        /// <summary>
        /// Gets all matching update scripts of the repository for master databases.
        /// </summary>
        /// <param name="targetVersion">Specifies the target version.</param>
        /// <param name="currentVersion">Specifies the version of the database to update.</param>
        /// <returns>Returns the matching update scripts or an empty list.</returns>
        public UpdateScripts GetMasterUpdateScripts(int targetVersion, int currentVersion)
        {
            return new UpdateScripts(GetUpdateScripts(MasterMigrations, targetVersion, currentVersion), targetVersion, currentVersion);
        }

        /// <summary>
        /// Gets all matching update scripts of the repository for a database type.
        /// </summary>
        /// <param name="scripts">Specifies the source list to want to search for update scripts.</param>
        /// <param name="targetVersion">Specifies the target version.</param>
        /// <param name="currentVersion">Specifies the version of the database to update.</param>
        /// <returns>Returns the matching update scripts or an empty list.</returns>
        private IEnumerable<IMigration> GetUpdateScripts(IEnumerable<IMigration> scripts, int targetVersion, int currentVersion)
        {
            // Selects migrations above the current version up to and including the target; for
            // current 5 and target 8 that is 6, 7 and 8. With the target at or below the current
            // version the result is empty.
            var result = scripts?.Where(x => x.Version <= targetVersion && x.Version > currentVersion).ToList(); 
            // Only a null source gives the empty fallback; otherwise the filtered list, possibly
            // empty, is returned.
            return result ?? Enumerable.Empty<IMigration>();
        }

        /// <summary>
        /// Reloads the list of <see cref="ClientMigrations"/> and <see cref="MasterMigrations"/>.
        /// </summary>
        public void Reload()
        {
            // Scripts are embedded resources in the assembly that holds ResourceManager.
            var assembly = typeof(ResourceManager).Assembly;

            // Client and master migrations are filled from separate resource paths so the two
            // kinds never mix.
            FillMigrationList(clientMigrations, assembly, ScriptPath.UpdateClientScriptsPath ?? "");
            FillMigrationList(masterMigrations, assembly, ScriptPath.UpdateMasterScriptsPath ?? "");
        }

        /// <summary>
        /// Gets the migration with the specified version number.
        /// </summary>
        /// <param name="version">Specifies the version number.</param>
        /// <returns>Returns the migration with the specified version number or null if there is no matching migration.</returns>
        public IMigration GetMasterMigration(int version)
        {
            return GetMigration(MasterMigrations, version);
        }

        /// <summary>
        /// Gets the migration with the specified version number.
        /// </summary>
        /// <param name="version">Specifies the version number.</param>
        /// <returns>Returns the migration with the specified version number or null if there is no matching migration.</returns>
        public IMigration GetClientMigration(int version)
        {
            return GetMigration(ClientMigrations, version);
        }
    }
}
