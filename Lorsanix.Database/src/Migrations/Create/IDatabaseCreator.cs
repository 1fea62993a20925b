/*
 * Contract for planning database creation: checking that a name can be used, building the tasks
 * for given options, and loading server information.
 */
using Lorsanix.Database.Model;
using Lorsanix.Database.Tasks;
using System.Collections.Generic;

namespace Lorsanix.Database.Migrations.Create
{
    public interface IDatabaseCreator
    {
        ServerInfo ServerInfo { get; }

        CanCreateDatabaseResponse CanCreateDatabase(string databaseName);
        IReadOnlyCollection<IDatabaseTask> CreateTaskList(CreateDatabaseOptions options);
        string GetMasterConnectionString();
        void Load();
        void Reload();
    }
}
