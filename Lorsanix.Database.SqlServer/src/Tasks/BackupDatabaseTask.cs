/*
 * Backs up one database to a disk file by building a single BACKUP DATABASE statement and running
 * it on a fresh connection to the task's server, without beginning a transaction. The backup set
 * carries the fixed set name and an unformatted XML description built from the database info.
 */
using System;
using System.Xml.Linq;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Model;

namespace Lorsanix.Database.SqlServer.Tasks
{
    public class BackupDatabaseTask : SqlServerDatabaseTaskBase
    {
        public BackupDatabaseTask(ServerInfo sqlServer, SqlDatabaseInfo sqlDatabaseInfo, string backupFile)
            : base(sqlServer)
        {
            this.DatabaseToBackup = sqlDatabaseInfo;
            this.BackupFile = backupFile;
        }

        public DatabaseInfoBase DatabaseToBackup { get; }

        public string BackupFile { get; }

        protected override void ExecuteCore()
        {
            using (var command = new SqlServerTransactionCommand(this.Server.CreateConnection()))
            {
                var backupCommand = this.GetSqlBackupCommand();
                command.ExecuteNonQuery(backupCommand);
            }
        }

        private string GetSqlBackupCommand()
        {
            var backupSetDescription = LorsanixDatabaseBackupInfo
                .FromDatabaseInfo(this.DatabaseToBackup)
                .ToXElement()
                .ToString(SaveOptions.DisableFormatting);
            var backupSetName = LorsanixDatabaseBackupInfo.BackupSetName;

            // The database name is bracket-quoted by doubling ], and the other values become N''
            // literals with doubled quotes. NOINIT appends the set to an existing file, and STATS
            // = 10 reports progress every 10 percent.
            var databaseName = this.DatabaseToBackup.Name?.Replace("]", "]]");
            var backupFile = this.BackupFile?.Replace("'", "''");
            var description = backupSetDescription?.Replace("'", "''");
            var setName = backupSetName?.Replace("'", "''");

            return
                $"BACKUP DATABASE [{databaseName}] TO  DISK = N'{backupFile}' WITH DESCRIPTION = N'{description}', NOFORMAT, NOINIT,  NAME = N'{setName}', NOSKIP, REWIND, NOUNLOAD,  STATS = 10";
        }


    }
}
