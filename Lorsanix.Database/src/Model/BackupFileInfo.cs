using System;

namespace Lorsanix.Database.Model
{
	/// <summary>
	/// One backup set read from a backup file header.
	/// </summary>
	public class BackupFileInfo
	{
		protected BackupFileInfo()
		{ }

		public LorsanixDatabaseBackupInfo LorsanixBackupInfo { get; set; }

		public bool IsLorsanixBackup
		{
			// Both the parsed description and the known set name are required.
			get { return this.LorsanixBackupInfo != null && LorsanixDatabaseBackupInfo.BackupSetName.Equals(this.BackupName); }
		}

		/// <summary>
		/// Name of the backup.
		/// </summary>
		public string BackupName { get; set; }

		/// <summary>
		/// Description of the backup.
		/// </summary>
		public string BackupDescription { get; set; }

		/// <summary>
		/// Name of the database at the time of the backup.
		/// </summary>
		public string DatabaseName { get; set; }

		/// <summary>
		/// Creation date of the database at the time of the backup.
		/// </summary>
		public DateTime DatabaseCreationDate { get; set; }

		/// <summary>
		/// Size of the backup file in bytes.
		/// </summary>
		public long BackupSize { get; set; }

		/// <summary>
		/// Date and time when the backup was started.
		/// </summary>
		public DateTime BackupStartDate { get; set; }

		/// <summary>
		/// Date and time when the backup was finished.
		/// </summary>
		public DateTime BackupFinishDate { get; set; }

		/// <summary>
		/// Name of the machine (sql server).
		/// </summary>
		public string MachineName { get; set; }
	}
}
