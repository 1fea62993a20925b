/*
 * Contract returning the master maintenance scripts for a given version.
 */
using Lorsanix.Database.Migrations.Maintenance;

namespace Lorsanix.Database.Migrations.Maintenance
{
    public interface IMasterMaintenanceScriptRepository
    {
        MasterMaintenanceScripts GetMasterMaintenanceScripts(int version);
    }
}
