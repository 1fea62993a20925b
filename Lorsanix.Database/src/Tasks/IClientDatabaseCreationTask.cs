/*
 * A database task whose master and client database names, client description and demo-data flag
 * can all be set.
 */
namespace Lorsanix.Database.Tasks
{
    public interface IClientDatabaseCreationTask : IDatabaseTask
    {
        string MasterDatabaseName { get; set; }
        string ClientDatabaseName { get; set; }
        string ClientDescription { get; set; }
        bool InsertDemoData { get; set; }
    }
}
