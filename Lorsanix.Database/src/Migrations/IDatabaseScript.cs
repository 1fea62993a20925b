/*
 * One SQL script kept as an embedded resource, tied to its migration, with a display name, a sort
 * order and its text.
 */
using System.Reflection;

namespace Lorsanix.Database.Migrations
{
    public interface IDatabaseScript
    {
        IMigration Migration { get; }
        Assembly ResourceAssembly { get; }
        string EmbeddedResourceName { get; }
        string DisplayName { get; }
        int SortOrder { get; }
        string Script { get; }
    }
}
