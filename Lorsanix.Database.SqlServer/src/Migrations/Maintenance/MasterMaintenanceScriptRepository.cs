/*
 * Loads master maintenance migrations from the assembly that defines ResourceManager and wraps the
 * migration for a requested version in a MasterMaintenanceScripts object.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Lorsanix.Database.Migrations;
using Lorsanix.Database.Migrations.Maintenance;

namespace Lorsanix.Database.SqlServer.Migrations.Maintenance
{
    public class MasterMaintenanceScriptRepository : ScriptRepositoryBase, IMasterMaintenanceScriptRepository
    {
        private readonly List<IMigration> maintenanceScripts = new List<IMigration>();

        public MasterMaintenanceScriptRepository()
        {
            Reload();
        }

        public IReadOnlyList<IMigration> MaintenanceScripts
        {
            get { return new ReadOnlyCollection<IMigration>(maintenanceScripts); }
        }

        public void Reload()
        {
            var assembly = typeof(ResourceManager).Assembly;
            // Reads from the same script path as the master create scripts in
            // CreateScriptRepository.
            FillMigrationList(maintenanceScripts, assembly, ScriptPath.CreateMasterScriptsPath);
        }

        public MasterMaintenanceScripts GetMasterMaintenanceScripts(int version)
        {
            // The version lookup is done by the base class helper, and this method only wraps its
            // result.
            return new MasterMaintenanceScripts(GetMigration(MaintenanceScripts, version));
        }
    }
}
