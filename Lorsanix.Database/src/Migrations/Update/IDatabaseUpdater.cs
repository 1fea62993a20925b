/*
 * Contract for building the list of update tasks and then running a given task list.
 */
using Lorsanix.Database.Tasks;
using System.Collections.Generic;

namespace Lorsanix.Database.Migrations.Update
{
    public interface IDatabaseUpdater
    {
        IReadOnlyCollection<IDatabaseTask> CreateUpdateTasks();
        void RunDatabaseUpdate(IEnumerable<IDatabaseTask> taskList);
    }
}
