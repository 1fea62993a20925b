/*
 * Adds lookups of the update scripts that move client or master databases from a current to a
 * target version.
 */
namespace Lorsanix.Database.Migrations.Update
{
    public interface IUpdateScriptRepository : IScriptRepository
    {
        UpdateScripts GetClientUpdateScripts(int targetVersion, int currentVersion);
        UpdateScripts GetMasterUpdateScripts(int targetVersion, int currentVersion);
    }
}
