/*
 * Turns one row of a SQL Server backup header into a backup file description. Each column is
 * mapped by name onto the shared BackupFileInfo fields and the SQL Server fields here, and then
 * LorsanixDatabaseBackupInfo is parsed from the backup description text.
 */
using System;
using System.Data;

using Lorsanix.Database.Model;

namespace Lorsanix.Database.SqlServer.Model
{
    public class SqlServerBackupFileInfo : BackupFileInfo
    {
        /// <summary>
        /// Protected, so outside code gets instances only through FromRow or a subclass.
        /// </summary>
        protected SqlServerBackupFileInfo()
        {
        }

        public byte BackupType { get; private set; }
        public short Position { get; private set; }
        public string UserName { get; private set; }
        public string ServerName { get; private set; }
        public int DatabaseVersion { get; private set; }

        public Guid BindingID { get; private set; }
        public Guid RecoveryForkID { get; private set; }
        public string Collation { get; private set; }
        public Guid FamilyGUID { get; private set; }
        public Guid BackupSetGUID { get; private set; }

        /// <summary>
        /// Returns null for a null row. Field&lt;T&gt; needs each column type to match exactly:
        /// Position must be a 2-byte integer, BackupType a single byte and BackupSize a 64-bit
        /// integer. A mismatch, or a NULL in a non-nullable column, throws InvalidCastException,
        /// and a missing column throws as well.
        /// </summary>
        public static SqlServerBackupFileInfo FromRow(DataRow row)
        {
            SqlServerBackupFileInfo backupFileInfo = null;
            if (row is null)
            {
                return backupFileInfo;
            }
            
            backupFileInfo = new SqlServerBackupFileInfo
                {
                    Position = row.Field<short>("Position"),
                    BackupName = row.Field<string>("BackupName"),
                    BackupDescription = row.Field<string>("BackupDescription"),
                    BackupType = row.Field<byte>("BackupType"),
                    BackupSize = row.Field<long>("BackupSize"),
                    BackupStartDate = row.Field<DateTime>("BackupStartDate"),
                    BackupFinishDate = row.Field<DateTime>("BackupFinishDate"),
                    BackupSetGUID = row.Field<Guid>("BackupSetGUID"),
                    UserName = row.Field<string>("UserName"),
                    ServerName = row.Field<string>("ServerName"),
                    DatabaseName = row.Field<string>("DatabaseName"),
                    DatabaseVersion = row.Field<int>("DatabaseVersion"),
                    DatabaseCreationDate = row.Field<DateTime>("DatabaseCreationDate"),
                    MachineName = row.Field<string>("MachineName"),
                    BindingID = row.Field<Guid>("BindingID"),
                    RecoveryForkID = row.Field<Guid>("RecoveryForkID"),
                    Collation = row.Field<string>("Collation"),
                    FamilyGUID = row.Field<Guid>("FamilyGUID"),
                };
                
            // Runs after the initializer because it needs BackupDescription to be set already.
            backupFileInfo.LorsanixBackupInfo = LorsanixDatabaseBackupInfo.Parse(backupFileInfo.BackupDescription);

            return backupFileInfo;
        }
    }
}
