/*
 * Holds shared state and rules for a database known to the application: its server, name, type,
 * build version, files and backup data. The type decides which expected version from ApplContext
 * applies. ExpectedVersion and IsDatabaseVersionOk both branch only on IsMaster, so every other
 * type, Default included, is measured against the client version. The static helpers translate
 * between stored type strings and DatabaseType. Copy, backup, restore and delete throw
 * NotSupportedException unless a subclass overrides them, and subclasses supply version updates
 * and meta values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Database.Contracts;
using Lorsanix.Database.Data;
using Lorsanix.Framework;

namespace Lorsanix.Database.Model
{
	public abstract class DatabaseInfoBase : IDatabaseInfo
	{
		public const string MasterDbType = "Master";
		public const string ClientDbType = "Mandant";
		public const string DemoClientDbType = "DemoMandant";

		protected DatabaseInfoBase(ServerInfo serverInfo, string databaseName, IMasterDatabaseInfo masterDatabase)
		{
			this.Server = serverInfo;
			this.Name = databaseName;
			// Without an explicit master, the object is its own master if it implements
			// IMasterDatabaseInfo; otherwise MasterDatabase stays null.
			this.MasterDatabase = masterDatabase ?? this as IMasterDatabaseInfo;
			this.ClientId = Guid.Empty;
		}

		public IMasterDatabaseInfo MasterDatabase { get; protected set; }

		/// <param name="version">Build version of the database.</param>
		public abstract void UpdateDatabaseVersion(IDatabaseCommand command, Guid applicationId, int version);

		public int Id { get; protected set; }

		public int Number { get; protected set; }

		public string Name { get; protected set; }

		/// <summary>
		/// Build version of the database.
		/// </summary>
		public int Version { get; protected set; }

		public int ExpectedVersion
		{
			get
			{
				if (this.IsMaster)
					return ApplContext.Instance.ExpectedMasterDatabaseVersion;
				else
					return ApplContext.Instance.ExpectedClientDatabaseVersion;
				
			}
		}

		public DatabaseType DatabaseType { get; protected set; }

		public Guid ClientId { get; protected set; }

		public ServerInfo Server { get; }

		public DateTime LastBackupDate { get; set; }

		public DateTime CreateDate { get; set; }

		public IReadOnlyCollection<DatabaseFileBase> Files
		{
			// AsReadOnly wraps the private list without copying it, so a later SetDabaseFiles call
			// shows through to callers already holding this collection.
			get { return this.files.AsReadOnly(); }
		}

		List<DatabaseFileBase> files = new List<DatabaseFileBase>();

		/// <summary>
		/// Populates the Files to the database.
		/// </summary>
		public void SetDabaseFiles(IEnumerable<DatabaseFileBase> files)
		{
			// The list is cleared first, so passing null or an empty sequence removes all files.
			this.files.Clear();
			if (files != null && files.Count() > 0)
				this.files.AddRange(files);
		}

		public decimal Size_KB { get; set; }

		public decimal Size_MB
		{
			get
			{
				// Example: 2048 KB gives 2 MB, and decimal division keeps fractions, so 1536 KB
				// gives 1.5.
				return this.Size_KB / 1024;
			}
		}

		public string Status { get; set; }

		public int DaysSinceLastBackup
		{
			get
			{
				var @today = System.DateTime.Today;
				// Counts whole calendar days between today and the backup date. With
				// LastBackupDate left at DateTime.MinValue, this gives a very large count.
				return @today.Subtract(this.LastBackupDate.Date).Days;
			}
		}

		public bool IsMaster
		{
			get { return this.DatabaseType == DatabaseType.Master; }
		}
		public bool IsAnyClient
		{
			get { return this.IsClient || this.IsDemoClient; }
		}
		public bool IsClient
		{
			get { return this.DatabaseType.Equals(DatabaseType.Client); }
		}

		public bool IsDemoClient
		{
			get { return this.DatabaseType.Equals(DatabaseType.DemoClient); }
		}

		public bool IsDatabaseVersionOk
		{
			get
			{
				bool valid = true;
				if (this.IsMaster)
				{
					// This is an exact match: both older and newer versions fail.
					valid = this.Version.Equals(ApplContext.Instance.ExpectedMasterDatabaseVersion);
				}
				else
				{
					valid = this.Version.Equals(ApplContext.Instance.ExpectedClientDatabaseVersion);
				}
				return valid;
			}
		}

		public static DatabaseType GetDbType(string databaseType)
		{
			var dbType = DatabaseType.Default;
			// Compares ignoring case, and any unknown string gives DatabaseType.Default. A null
			// argument throws because Equals is called on it.
			if (databaseType.Equals(MasterDbType, System.StringComparison.CurrentCultureIgnoreCase))
			{
				dbType = DatabaseType.Master;
			}
			else if (databaseType.Equals(ClientDbType, System.StringComparison.CurrentCultureIgnoreCase))
			{
				dbType = DatabaseType.Client;
			}
			else if (databaseType.Equals(DemoClientDbType, System.StringComparison.CurrentCultureIgnoreCase))
			{
				dbType = DatabaseType.DemoClient;
			}

			return dbType;
		}

		public static string GetDbTypeName(DatabaseType databaseType)
		{
			// Starts with the master name, so Default or any type not listed below maps to
			// "Master".
			var returnValue = MasterDbType;
			switch (databaseType)
			{
				case DatabaseType.Master:
				{
					returnValue = MasterDbType;
					break;
				}
				case DatabaseType.DemoClient:
				{
					returnValue = DemoClientDbType;
					break;
				}
				case DatabaseType.Client:
				{
					returnValue = ClientDbType;
					break;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Throws unless a subclass overrides it, as do the restore, backup and delete methods that
		/// follow.
		/// </summary>
		public virtual void CreateCopyTo(string newDatabaseName, string newDatabaseDescription, ClientCopyOption clientCopyOption)
		{
			throw new System.NotSupportedException();
		}

		public virtual void RestoreDatabaseFrom(string backupFile)
		{
			throw new NotSupportedException();
		}

		public virtual void BackupDatabaseTo(string backupFile)
		{
			throw new NotSupportedException();
		}

		public virtual void DeleteDatabase()
		{
			throw new NotSupportedException();
		}

		public abstract MetaDatabaseValues GetMetaDatabaseValues();
	}
}
