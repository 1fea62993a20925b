/*
 * Reads the backup sets contained in a backup file with RESTORE HEADERONLY, turning each result
 * row into a backup file info and wrapping the list in a BackupFile for that path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Model;

namespace Lorsanix.Database.SqlServer.Utilities
{
    public class RestoreHelper
    {
        public static BackupFile GetBackupFile(IDbConnection connection, string backupFile)
        {
            var result = new BackupFile(backupFile);
            result.BackupFileInfos = GetBackupFileInfos(connection, backupFile);
            return result;
        }

        /// <summary>
        /// The connection must already be open. Rows that FromRow maps to null are skipped. Any
        /// exception, such as a file that holds no backup, ends reading and returns whatever was
        /// collected, usually an empty read-only list.
        /// </summary>
        public static IEnumerable<Lorsanix.Database.Model.BackupFileInfo> GetBackupFileInfos(IDbConnection connection, string backupFile)
        {
            var dbInfos = new List<SqlServerBackupFileInfo>();

            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = $"RESTORE HEADERONLY FROM DISK = N'{backupFile?.Replace("'", "''")}'";
                    var dt = new DataTable();
                    using (var rdr = command.ExecuteReader())
                    {
                        dt.Load(rdr);
                        foreach (DataRow row in dt.Rows)
                        {
                            var info = SqlServerBackupFileInfo.FromRow(row);
                            if(info != null)
                            {
                                dbInfos.Add(info);
                            }
                        }
                    }
                }
            } catch(Exception)
            {
                // File enthält kein Backup => ignore.
            }

            return dbInfos.AsReadOnly();
        }
    }
}
