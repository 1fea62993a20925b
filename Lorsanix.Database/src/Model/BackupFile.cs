/*
 * Describes a chosen backup file and the backup sets read from it, and decides whether it may be
 * restored over a given database. CanRestoreTo looks only at the first backup set. It rejects a
 * file with no set, a master/client mismatch, or an application backup newer than the version the
 * application expects. It adds warnings for older application backups, foreign backups, or a
 * different server or database name, and it returns all of these as German user-facing messages
 * through the out lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Database.Model
{
	public class BackupFile
	{
		public BackupFile(string backupFile)
		{
			this.BackupFileName = backupFile;
		}

		public string BackupFileName { get; }

		public IEnumerable<BackupFileInfo> BackupFileInfos { get; set; }

		public bool IsValidSqlServerBackupFile
		{
			// BackupFileInfos stays null until a caller assigns it, and null counts as not a valid
			// backup.
			get { return this.BackupFileInfos != null && this.BackupFileInfos.Count() > 0; }
		}

		public bool HasMultipleBackupFileInfos
		{
			get { return this.BackupFileInfos != null && this.BackupFileInfos.Count() > 1; }
		}

		/// <summary>
		/// Returns true if the backup file can be restored to the database.
		/// </summary>
		public bool CanRestoreTo(IDatabaseInfo databaseInfo, out List<string> errors, out List<string> warnings)
		{
			bool valid = true;
			errors = new List<string>();
			warnings = new List<string>();

			// Only the first backup set is checked, even when HasMultipleBackupFileInfos is true.
			// BackupFileInfos must be assigned before this call, because FirstOrDefault throws on
			// a null sequence.
			var backupFileInfo = this.BackupFileInfos.FirstOrDefault();

			if (backupFileInfo == null)
			{
				errors.Add($"Die selektierte Datei '{this.BackupFileName}' ist keine gültige SQL Server Backup Datei.");
				return false;
			}

			if (backupFileInfo.IsLorsanixBackup)
			{
				// Both sides must be master, or both must be some kind of client. A demo-client
				// backup therefore passes for a regular client database, and the reverse also
				// passes.
				if ((databaseInfo.IsMaster && backupFileInfo.LorsanixBackupInfo.IsMaster)
					|| (databaseInfo.IsAnyClient && backupFileInfo.LorsanixBackupInfo.IsAnyClient))
				{
					// The expected version is chosen by the target database's type, not by the
					// backup's type.
					int version = databaseInfo.IsMaster ? Framework.ApplContext.Instance.ExpectedMasterDatabaseVersion : Framework.ApplContext.Instance.ExpectedClientDatabaseVersion;
					var backupVersion = backupFileInfo.LorsanixBackupInfo.Version;

					/* Stimmt die Version?
						Beispiel: Datei hat die Version 5.10.0.0. DB-Version muss mind. 5.10.0.0 haben.
					*/
					if (version == backupVersion)
					{
						valid = true;
					}
					else if (backupVersion < version)
					{
						// Example: expected 12 and backup 10 gives this warning and the restore
						// stays allowed, while backup 14 reaches the error branch below.
						warnings.Add($"Die Datenbank-Version in der Backup Datei '{this.BackupFileName}' ({backupVersion}) ist kleiner als die aktuell von der Applikation verwendeten Version ({version}).\r\nNach der Wiederherstellung der Datenbank muss der Datenbank-Update Assistent gestartet werden.");
						valid = true;
					}
					else if (backupVersion > version)
					{
						errors.Add($"Die Datenbank-Version in der Backup Datei '{this.BackupFileName}' ({backupVersion}) ist grösser als die aktuell von der Applikation verwendeten Version ({version}).\r\nDie Wiederherstellung der Datenbank ist nicht möglich. Sie müssen zuerst die Applikation aktualisieren.");
						return false;
					}
				}
				else
				{
					var backupFileName = backupFileInfo.LorsanixBackupInfo.IsMaster ? "Master-Datenbank" : "Mandanten-Datenbank";
					var databaseName = databaseInfo.IsMaster ? "Master-Datenbank" : "Mandanten-Datenbank";

					errors.Add($"Die SQL Server Backup Datei '{this.BackupFileName}' ist eine {backupFileName} und kann nicht über eine {databaseName} zurückgeladen werden.");
					return false;
				}
			}
			else
			{
				// A backup without the application's marker set name is still accepted, with a
				// warning only.
				warnings.Add($"Die SQL Server Backup Datei '{this.BackupFileName}' wurde nicht mit dieser Applikation erstellt.");
				valid = true;
			}

			if (valid)
			{
				// The server check comes first, and the database-name check runs only when the
				// machine names match. At most one of these two warnings is therefore added.
				if (!backupFileInfo.MachineName.Equals(databaseInfo.Server.MachineName, System.StringComparison.CurrentCultureIgnoreCase))
				{
					warnings.Add($"Die SQL Server Backup Datei '{this.BackupFileName}' wurde auf einem anderen SQL Server erstellt!");
				}
				else if (!databaseInfo.Name.Equals(backupFileInfo.DatabaseName, System.StringComparison.CurrentCultureIgnoreCase))
				{
					warnings.Add($"Der Datenbankname ('{backupFileInfo.DatabaseName}') in der SQL Server Backup Datei '{this.BackupFileName}' entspricht nicht der ausgewählten, zu wiederherstellenden Datenbank ('{databaseInfo.Name}').");
				}
			}

			return valid;
		}
	}
}
