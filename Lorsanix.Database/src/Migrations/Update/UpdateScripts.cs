/*
 * Immutable result of an update script lookup: the migrations to apply, together with the current
 * and target versions they span.
 */
using System.Collections.Generic;

namespace Lorsanix.Database.Migrations.Update
{
    public class UpdateScripts
    {
        public UpdateScripts(IEnumerable<IMigration> scripts, int targetVersion, int currentVersion)
        {
            TargetVersion = targetVersion;
            CurrentVersion = currentVersion;
            Scripts = scripts;
        }

        public int TargetVersion { get; }

        public int CurrentVersion { get; }

        public IEnumerable<IMigration> Scripts { get; }
    }
}
