/*
 * Holds the scripts of one version in four lists by script type and exposes each list as a
 * read-only view. AddScript wraps an embedded resource as a script and files it under the list
 * that its type names.
 */
using Lorsanix.Database.Migrations.Maintenance;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace Lorsanix.Database.Migrations
{
    public class Migration : IMigration
    {
        public const string ScriptType_Data = "data";
        public const string ScriptType_DemoData = "demodata";
        public const string ScriptType_Schema = "schema";
        public const string ScriptType_Maintenance = "maintenance";

        private readonly IList<IDatabaseScript> dataScripts = new List<IDatabaseScript>();
        private readonly IList<IDatabaseScript> schemaScripts = new List<IDatabaseScript>();
        private readonly IList<IDatabaseScript> demoDataScripts = new List<IDatabaseScript>();
        private readonly IList<IDatabaseScript> maintenanceScripts = new List<IDatabaseScript>();


        public Migration(int version)
        {
            Version = version;
            // The read-only wrappers are created once over the private lists, so scripts added
            // later through AddScript show up in them.
            DataScripts = new ReadOnlyCollection<IDatabaseScript>(this.dataScripts);
            SchemaScripts = new ReadOnlyCollection<IDatabaseScript>(this.schemaScripts);
            DemoDataScripts = new ReadOnlyCollection<IDatabaseScript>(this.demoDataScripts);
            MaintenanceScripts = new ReadOnlyCollection<IDatabaseScript>(this.maintenanceScripts);
        }

        public int Version { get; }

        public IReadOnlyList<IDatabaseScript> DataScripts { get; }
        public IReadOnlyList<IDatabaseScript> SchemaScripts { get; }
        public IReadOnlyList<IDatabaseScript> DemoDataScripts { get; }
        public IReadOnlyList<IDatabaseScript> MaintenanceScripts { get; }


        public void AddScript(Assembly assembly, EmbeddedResource embeddedResource)
        {
            // The script is created before its type is checked, so a script of an unsupported type
            // is built and then dropped.
            var databaseScript = new EmbeddedResourceDatabaseScript(this, assembly, embeddedResource.FullName);

            // The type is lower-cased before matching, so 'Schema' and 'SCHEMA' both land in the
            // schema list. Scripts keep the order in which they were added.
            switch (embeddedResource.ScriptType.ToLower())
            {
                case ScriptType_Data: this.dataScripts.Add(databaseScript); break;
                case ScriptType_DemoData: this.demoDataScripts.Add(databaseScript); break;
                case ScriptType_Schema: this.schemaScripts.Add(databaseScript); break;
                case ScriptType_Maintenance: this.maintenanceScripts.Add(databaseScript); break;
                // Unknown types are only logged as a warning: no exception is raised and the
                // script is not kept.
                default: this.Log().Warn($"Can't add script '{embeddedResource.FullName}'. The script type '{embeddedResource.ScriptType}' is not supported."); break;
            }
        }
    }
}
