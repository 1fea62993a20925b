/*
 * A migration groups the schema, maintenance, data and demo data scripts of one version. A script
 * repository holds separate migration lists for client and master databases and looks up one of
 * them by version.
 */
using System.Collections.Generic;

namespace Lorsanix.Database.Migrations
{
    public interface IMigration
    {
        int Version { get; }
        IReadOnlyList<IDatabaseScript> SchemaScripts { get; }
        IReadOnlyList<IDatabaseScript> MaintenanceScripts { get; }
        IReadOnlyList<IDatabaseScript> DataScripts { get; }
        IReadOnlyList<IDatabaseScript> DemoDataScripts { get; }
    }

    public interface IScriptRepository
    {
        IReadOnlyList<IMigration> ClientMigrations { get; }
        IReadOnlyList<IMigration> MasterMigrations { get; }

        IMigration GetMasterMigration(int version);
        IMigration GetClientMigration(int version);
    }
}
