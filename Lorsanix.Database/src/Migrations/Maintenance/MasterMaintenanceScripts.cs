/*
 * Picks the named maintenance scripts out of one migration by display name: client registration,
 * client unregistration and application registration.
 */
using Lorsanix.Database.Migrations.Maintenance;
using System;
using System.Linq;

namespace Lorsanix.Database.Migrations.Maintenance
{
    public class MasterMaintenanceScripts
    {

        public const string RegisterClient = nameof(RegisterClient);

        public const string UnregisterClient = nameof(UnregisterClient);

        public const string RegisterApplication = nameof(RegisterApplication);

        public MasterMaintenanceScripts(IMigration migration)
        {
            this.Migration = migration;
        }

        /// <summary>
        /// Reports -1 when no migration was supplied.
        /// </summary>
        public int Version => this.Migration?.Version ?? -1;

        public IMigration Migration { get; }


        public IDatabaseScript RegisterClientScript => GetScript(RegisterClient);

        public IDatabaseScript UnregisterClientScript => GetScript(UnregisterClient);

        public IDatabaseScript RegisterApplicationScript => GetScript(RegisterApplication);

        private IDatabaseScript GetScript(string name)
        {
            // Display names are matched ignoring case under the current culture, and the first
            // match is taken. Returns null when there is no migration or no script with that name.
            return Migration?.MaintenanceScripts.FirstOrDefault(x => x.DisplayName.Equals(name, StringComparison.CurrentCultureIgnoreCase));
        }
    }
}
