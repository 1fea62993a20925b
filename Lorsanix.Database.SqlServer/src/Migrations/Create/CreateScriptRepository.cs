/*
 * Loads the create scripts for master and client databases from the assembly that defines
 * ResourceManager and keeps them in two lists. Callers look up one migration per version through
 * the base class helper.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Lorsanix.Database.Migrations;
using Lorsanix.Database.Migrations.Create;

namespace Lorsanix.Database.SqlServer.Migrations.Create
{
    public class CreateScriptRepository : ScriptRepositoryBase, ICreateScriptRepository
    {
        private readonly List<IMigration> clientMigrations = new List<IMigration>();
        private readonly List<IMigration> masterMigrations = new List<IMigration>();

        public CreateScriptRepository()
        {
            Reload();
        }

        public IReadOnlyList<IMigration> ClientMigrations
        {
            // Wraps the live list rather than copying it, so a later Reload is visible through an
            // already returned collection.
            get { return new ReadOnlyCollection<IMigration>(clientMigrations);}
        }

        public IReadOnlyList<IMigration> MasterMigrations
        {
            get { return new ReadOnlyCollection<IMigration>(masterMigrations); }
        }

        /// <summary>
        /// Called by the constructor, so both lists are filled before any lookup.
        /// </summary>
        public void Reload()
        {
            var assembly = typeof (ResourceManager).Assembly;

            FillMigrationList(masterMigrations, assembly, ScriptPath.CreateMasterScriptsPath );
            FillMigrationList(clientMigrations, assembly, ScriptPath.CreateClientScriptsPath);
        }

        public IMigration GetMasterMigration(int version)
        {
            return GetMigration(MasterMigrations, version);
        }

        public IMigration GetClientMigration(int version)
        {
            return GetMigration(ClientMigrations, version);
        }
    }

}
