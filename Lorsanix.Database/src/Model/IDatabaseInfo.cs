/*
 * Describes one database on a server: its id, name, current and expected version, type, owning
 * server, create and last-backup dates, files, size and status, plus flags for master and client
 * roles. It also declares backup, restore, delete, version-update and meta-value operations.
 */
using Lorsanix.Database.Contracts;
using System;
using System.Collections.Generic;

namespace Lorsanix.Database.Model
{
    public interface IDatabaseInfo
    {
        // Properties

        int Id { get; }
        string Name { get; }
        int Version { get; }
        int ExpectedVersion { get; }
        DatabaseType DatabaseType { get; }
        ServerInfo Server { get; }
        DateTime LastBackupDate { get; }
        DateTime CreateDate { get; }
        IReadOnlyCollection<DatabaseFileBase> Files { get; }
        decimal Size_KB { get; }
        decimal Size_MB { get; }
        string Status { get; }
        int DaysSinceLastBackup { get; }
        bool IsMaster { get; }
        bool IsAnyClient { get; }
        bool IsClient { get; }
        bool IsDemoClient { get; }
        bool IsDatabaseVersionOk { get; }

        // Methods

        void BackupDatabaseTo(string backupFileName);
        void RestoreDatabaseFrom(string backupFile);
        void DeleteDatabase();
        /// <summary>
        /// The caller passes in the command the update runs through, along with an application Guid
        /// and the target version number.
        /// </summary>
        void UpdateDatabaseVersion(IDatabaseCommand command, Guid applicationId, int version);
        MetaDatabaseValues GetMetaDatabaseValues();
    }
}
