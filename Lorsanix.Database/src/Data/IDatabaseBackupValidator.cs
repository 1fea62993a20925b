/*
 * Contract for checking that database backups are no older than a given number of days, either
 * synchronously or as a task.
 */
using System.Threading.Tasks;

namespace Lorsanix.Database.Data
{
    public interface IDatabaseBackupValidator
    {
        bool AreDatabaseBackupsDone(int daysSinceLastDatabaseBackup, bool excludeDemoClients);

        Task<bool> AreDatabaseBackupsDoneAsync(int daysSinceLastDatabaseBackup, bool excludeDemoClients);
    }
}
