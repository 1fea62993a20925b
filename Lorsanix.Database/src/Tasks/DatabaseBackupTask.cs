/*
 * Backs up each given database in turn, asking the supplied function for each target file name.
 * The first failing backup ends the loop, and its exception passes on to DatabaseTaskBase.Execute,
 * so later databases are not backed up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Database.Model;

namespace Lorsanix.Database.Tasks
{
	public class DatabaseBackupTask  : DatabaseTaskBase
	{
		/// <summary>
		/// Sichert die Master-Datenbank und alle Klienten-Datenbanken vor dem Update.
		/// </summary>
		public DatabaseBackupTask(IEnumerable<IDatabaseInfo> databases, Func<IDatabaseInfo, string> getBackupFileName)
		{
			this.databases = databases;
			this.getBackupFileName = getBackupFileName;
		}

		private readonly IEnumerable<IDatabaseInfo> databases;
		private readonly Func<IDatabaseInfo, string> getBackupFileName;

		protected override void ExecuteCore()
		{
			foreach (var databaseInfo in databases)
			{
				try
				{
					var backupFile = getBackupFileName(databaseInfo);
					databaseInfo.BackupDatabaseTo(backupFile);
				}
				catch (Exception)
				{
					throw;
				}
			}
		}

		public override string ToString()
		{
			// Count() enumerates the sequence, and a null list prints an empty count.
			return string.Format("Sichere Datenbanken vor Update (Anzahl: {0})", this.databases?.Count());
		}
	}
}
