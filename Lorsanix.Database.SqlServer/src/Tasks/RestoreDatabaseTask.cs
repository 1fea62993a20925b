using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Model;
using Lorsanix.Database.SqlServer.TSql;

namespace Lorsanix.Database.SqlServer.Tasks
{
    /// <summary>
    /// Restores a backup file over a database, which may be another database than the one that was
    /// backed up: the files of the backup are moved to the files of the target database.
    /// </summary>
    public class RestoreDatabaseTask : SqlServerDatabaseTaskBase
    {
        public RestoreDatabaseTask(ServerInfo sqlServer, SqlDatabaseInfo sqlDatabaseInfo, string backupFile)
            : base(sqlServer)
        {
            this.DatabaseToRestore = sqlDatabaseInfo;
            this.BackupFile = backupFile;
        }

        public DatabaseInfoBase DatabaseToRestore { get; }

        public string BackupFile { get; }

        /// <summary>
        /// Runs from the server's master database, outside a transaction, since RESTORE allows
        /// neither. An existing target is set to single user first, which ends its other
        /// connections.
        /// </summary>
        protected override void ExecuteCore()
        {
            var databaseName = this.DatabaseToRestore.Name;
            using (var connection = (SqlConnection)this.Server.CreateConnection())
            {
                connection.Open();
                connection.ChangeDatabase("master");

                if (SqlHelper.IsDatabaseNameAlreadyInUse(connection, databaseName))
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $"ALTER DATABASE [{databaseName.Replace("]", "]]")}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                        command.ExecuteNonQuery();
                    }
                }

                var backupFiles = SqlHelper.GetSqlBackupFiles(connection, this.BackupFile).ToList();
                using (var command = connection.CreateCommand())
                {
                    command.CommandTimeout = 0;
                    var sql = new StringBuilder("RESTORE DATABASE @databaseName FROM DISK = @backupFile WITH REPLACE");
                    command.Parameters.AddWithValue("@databaseName", databaseName);
                    command.Parameters.AddWithValue("@backupFile", this.BackupFile);

                    for (int i = 0; i < backupFiles.Count; i++)
                    {
                        sql.Append($", MOVE @logicalName{i} TO @physicalName{i}");
                        command.Parameters.AddWithValue($"@logicalName{i}", backupFiles[i].LogicalName);
                        command.Parameters.AddWithValue($"@physicalName{i}", this.GetTargetFile(backupFiles[i], backupFiles.Take(i).Count(x => x.Type == backupFiles[i].Type)));
                    }

                    command.CommandText = sql.ToString();
                    this.LogInfo($"Stelle Datenbank '{databaseName}' aus '{this.BackupFile}' wieder her.");
                    command.ExecuteNonQuery();
                }
            }

            // Pooled connections to the database were ended by the restore.
            SqlConnection.ClearAllPools();
        }

        /// <summary>
        /// The n-th data (log) file of the backup goes to the n-th data (log) file of the target;
        /// where the target has none, to "name.mdf" ("name_log.ldf", "name_n...") in the server's
        /// default folder.
        /// </summary>
        private string GetTargetFile(SqlBackupFileInfo backupFile, int index)
        {
            var targetFile = this.DatabaseToRestore.Files
                .Where(x => backupFile.IsLogFile ? x.IsLogFile : x.IsDataFile)
                .Skip(index)
                .FirstOrDefault()?.File;

            if (!string.IsNullOrWhiteSpace(targetFile))
            {
                return targetFile;
            }

            var suffix = index > 0 ? $"_{index}" : string.Empty;
            return backupFile.IsLogFile
                ? Path.Combine(this.Server.DefaultLogPath ?? string.Empty, $"{this.DatabaseToRestore.Name}_log{suffix}.ldf")
                : Path.Combine(this.Server.DefaultDataPath ?? string.Empty, $"{this.DatabaseToRestore.Name}{suffix}.mdf");
        }

        public override string ToString()
        {
            return $"Stelle Datenbank '{this.DatabaseToRestore.Name}' wieder her.";
        }
    }
}
