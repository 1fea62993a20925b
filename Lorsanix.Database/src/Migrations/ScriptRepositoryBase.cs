/*
 * Base for script repositories that build migrations from an assembly's embedded resources.
 * Resources under a path are selected and grouped by version, and each group becomes one Migration
 * holding its scripts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace Lorsanix.Database.Migrations
{
    public class ScriptRepositoryBase
    {
        protected ScriptRepositoryBase() 
        {        
        }

        public EmbeddedResourceDatabaseScript EmbeddedResourceDatabaseScript
        {
            get { return null; }
            set { }
        }

        protected IEnumerable<IMigration> GetMigrations(Assembly assembly, string embeddedResourcePath)
        {
            IList<IMigration> list = new List<IMigration>();

            // One migration is made per distinct version, in the order each version first appears
            // among the resource names. No sorting by version is done here.
            foreach (var grp in GetEmbeddedResources(assembly, embeddedResourcePath).GroupBy(x => x.Version))
            {
                var migration = new Migration(grp.Key);
                foreach (var item in grp)
                    migration.AddScript(assembly, item);

                list.Add(migration);
            }

            return new ReadOnlyCollection<IMigration>(list);
        }

        private IEnumerable<EmbeddedResource> GetEmbeddedResources(Assembly assembly, string embeddedResourcePath)
        {
            var path = embeddedResourcePath;
            // Appending a dot stops a path such as Scripts.Client from also matching resources
            // under Scripts.ClientOld.
            if(!path.EndsWith(".", StringComparison.CurrentCultureIgnoreCase))
            {
                path = embeddedResourcePath + ".";
            }
            return assembly.GetManifestResourceNames() 
                .Where(resourceName => resourceName.StartsWith(path, StringComparison.CurrentCultureIgnoreCase))
                .Select(resourceName => new EmbeddedResource(embeddedResourcePath, resourceName));
        }

        protected void FillMigrationList(List<IMigration> list, Assembly assembly, string embeddedResourcePath)
        {
            // The list is emptied first, so it ends up holding only the migrations from this
            // assembly and path.
            list.Clear();
            IEnumerable<IMigration> migrations = GetMigrations(assembly, embeddedResourcePath);
            list?.AddRange(migrations);
        }

        protected IMigration GetMigration(IEnumerable<IMigration> list, int version)
        {
            // Returns null when no migration has that version.
            return list.FirstOrDefault(x => x.Version == version);
        }

    }
}
