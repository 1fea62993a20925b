/*
 * Holds the SQL Server details of one database and runs its maintenance actions. Backup, restore
 * and delete each create the matching task for this database on its server and execute it
 * synchronously before returning. The internal setters let those tasks write back version, type,
 * id and client id after the object exists. The client and master subclasses reuse the row layout
 * and override the version update, which does nothing here.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Lorsanix.Database.Contracts;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Tasks;
using Lorsanix.Database.SqlServer.TSql;
using Lorsanix.Database.Tasks;

namespace Lorsanix.Database.SqlServer.Model
{
    public class SqlDatabaseInfo : DatabaseInfoBase
    {
        public SqlDatabaseInfo(
            ServerInfo serverInfo,
            string databaseName,
            IMasterDatabaseInfo masterDatabase)
            : base(serverInfo, databaseName, masterDatabase)
        {
        }

        /// <summary>
        /// Reads the same six positional columns as the client and master factories: name, id,
        /// create date, last backup date, size in KB and status. No master database is attached.
        /// </summary>
        internal static SqlDatabaseInfo CreateFromReader(IDataReader reader, ServerInfo serverInfo)
        {
            string name = reader.GetString(0);
            int id = Convert.ToInt32(reader.GetValue(1));
            DateTime createDate = reader.GetDateTime(2);
            DateTime lastBackupDate = reader.GetDateTime(3);
            decimal size = Convert.ToDecimal(reader.GetValue(4));
            string status = reader.GetString(5);

            return new SqlDatabaseInfo(serverInfo, name, null)
                {
                    Id = id,
                    CreateDate = createDate,
                    LastBackupDate = lastBackupDate,
                    Size_KB = size,
                    Status = status
                };
        }

        [SuppressMessage(
            "ReSharper", 
            "UnusedMember.Global",
            Justification = "Is used within task.")]
        internal void SetVersion(int version)
        {
            Version = version;
        }

        [SuppressMessage(
            "ReSharper",
            "UnusedMember.Global",
            Justification = "Is used within task.")]
        internal void SetDatabaseType(DatabaseType databaseType)
        {
            DatabaseType = databaseType;
        }

        [SuppressMessage(
            "ReSharper",
            "UnusedMember.Global",
            Justification = "Is used within task.")]
        internal void SetId(int id)
        {
            Id = id;
        }

        [SuppressMessage(
            "ReSharper",
            "UnusedMember.Global",
            Justification = "Is used within task.")]
        internal void SetClientId(Guid clientId)
        {
            ClientId = clientId;
        }

        public override void BackupDatabaseTo(string backupFile)
        {
            IDatabaseTask backupTask = new BackupDatabaseTask(Server, this, backupFile);
            backupTask.Execute();
        }

        /// <summary>
        /// Deletion goes through DeleteClientTask whatever kind of database this instance is.
        /// </summary>
        public override void DeleteDatabase()
        {
            IDatabaseTask deleteClientTask = new DeleteClientTask(Server, this);
            deleteClientTask.Execute();
        }

        public override void RestoreDatabaseFrom(string backupFile)
        {
            IDatabaseTask restoreTask = new RestoreDatabaseTask(Server, this, backupFile);
            restoreTask.Execute();
        }

        /// <summary>
        /// Has no body, so a plain database writes no version record. SqlClientDatabaseInfo and
        /// SqlMasterDatabaseInfo supply the writes.
        /// </summary>
        public override void UpdateDatabaseVersion(IDatabaseCommand command, Guid applicationId, int version)
        {
        }

        /// <summary>
        /// Delegates to SqlHelper, which reads the values for this database.
        /// </summary>
        public override MetaDatabaseValues GetMetaDatabaseValues()
        {
            return SqlHelper.GetMetaDatabaseVersionInfo(this);
        }
    }
}
