/*
 * Kinds of database: master, client, demo client, or the zero default.
 */
namespace Lorsanix.Database.Model
{
    public enum DatabaseType
    {
        Default = 0,
        Master,
        Client,
        DemoClient
    }
}
