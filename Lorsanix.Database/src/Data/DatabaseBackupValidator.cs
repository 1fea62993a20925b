/*
 * Decides whether every known database, the master plus each client, was backed up recently
 * enough, using the backup age that each database info reports. The async variant runs the same
 * check on a thread-pool task.
 */
using Lorsanix.Database.Model;
using Lorsanix.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Lorsanix.Database.Data
{
    public class DatabaseBackupValidator : IDatabaseBackupValidator
    {
        public DatabaseBackupValidator(IMasterDatabaseInfo masterDatabaseInfo, IEnumerable<IClientDatabaseInfo> clientDatabaseInfos)
        {
            this.MasterDatabase = masterDatabaseInfo;
            this.ClientDatabases = clientDatabaseInfos;
        }

        public IMasterDatabaseInfo MasterDatabase { get; }

        public IEnumerable<IClientDatabaseInfo> ClientDatabases { get; }

        public bool AreDatabaseBackupsDone(int daysSinceLastDatabaseBackup, bool excludeDemoClients)
        {
            var result = false;

            try
            {
                var databases = ClientDatabases.Concat<IDatabaseInfo>(new[] { MasterDatabase });

                if (excludeDemoClients)
                {
                    // Demo clients are filtered out before the check, so a stale demo backup never
                    // makes the result false. The comparison is strict: with a limit of 7, a
                    // database whose last backup was 7 days ago fails.
                    result = databases.Where(x => !(x.DatabaseType == DatabaseType.DemoClient))
                                      .All(x => x.DaysSinceLastBackup < daysSinceLastDatabaseBackup);
                }
                else
                {
                    result = databases.All(x => x.DaysSinceLastBackup < daysSinceLastDatabaseBackup);
                }
            }
            catch (Exception ex)
            {
                // On any exception the error is logged and false is returned, which is the same
                // result as an overdue backup.
                this.Log().Error("Error while checking if database backups are made.", ex);
            }

            return result;
        }

        /// <summary>
        /// Demo clients are excluded by default here, while the synchronous method has no default.
        /// </summary>
        public Task<bool> AreDatabaseBackupsDoneAsync(int daysSinceLastDatabaseBackup, bool excludeDemoClients = true)
        {
            return Task.Run(() => AreDatabaseBackupsDone(daysSinceLastDatabaseBackup, excludeDemoClients));
        }
    }
}
