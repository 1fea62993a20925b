/*
 * Describes a SQL Server instance in abstract form: its machine and instance names, version and
 * default paths, plus a connection string held privately. Subclasses supply the real connection
 * and command objects and the database listings. CreateConnection checks the stored string before
 * handing it to CreateConnectionCore. AdditionalInfos is a lock-guarded string dictionary for
 * extra named properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Lorsanix.Database.Contracts;

namespace Lorsanix.Database.Model
{
	/// <summary>
	/// Information to a database instance.
	/// </summary>
	public abstract class ServerInfo
	{
		private readonly string connectionString;

		protected ServerInfo(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public ServerInfo.AdditionalInfos AdditionalInformation { get; } = new AdditionalInfos();

		public class AdditionalInfos
		{
			/// <summary>
			/// Reading a missing property gives an empty string rather than throwing, and setting a
			/// property overwrites any earlier value. Reads and writes share one lock, so several
			/// threads can use the dictionary together.
			/// </summary>
			public string this[string property]
			{
				get
				{
					lock (this.syncLock)
					{
						string returnValue = string.Empty;
						if (this.additionalInfos.ContainsKey(property))
							returnValue = this.additionalInfos[property];

						return returnValue;
					}
				}
				set
				{
					lock (this.syncLock)
						this.additionalInfos[property] = value;
				}
			}

			private Dictionary<string, string> additionalInfos = new Dictionary<string, string>();
			private readonly object syncLock = new object();
		}

		protected abstract IDbConnection CreateConnectionCore(string connectionString);

		/// <summary>
		/// Erstellt ein neues Command Objekt. Die Datenbank ist noch nicht gesetzt.
		/// </summary>
		public abstract IDatabaseTransactionCommand CreateCommand();

		public string InstanceName { get; set; }

		public bool IsLocal { get; set; }

		public bool IsLocalDb
		{
			// InstanceName must be set before this is read, because StartsWith is called on it
			// directly.
			get { return this.InstanceName.StartsWith("(localdb)", System.StringComparison.CurrentCultureIgnoreCase); }
		}

		public string MachineName { get; set; }

		public Version Version { get; set; }

		public string Instance
		{
			get
			{
				// Example: machine "SRV1" with instance "SQLEXPRESS" gives "SRV1\SQLEXPRESS". With
				// an empty or null instance the trailing backslash is trimmed, leaving "SRV1".
				return (this.MachineName + @"\" + this.InstanceName).TrimEnd(new char[] { '\\' });
			}
		}

		public string DefaultDataPath { get; set; }

		public string DefaultLogPath { get; set; }

		public string DefaultBackupDirectory { get; set; }

		/// <summary>
		/// Erstellt eine neue Verbindung.
		/// </summary>
		public IDbConnection CreateConnection()
		{
			// An empty or whitespace connection string throws ArgumentNullException, so
			// CreateConnectionCore never receives one.
			if (string.IsNullOrWhiteSpace(this.connectionString))
			{
				throw new ArgumentNullException(nameof(connectionString));
			}
			else
			{
				return this.CreateConnectionCore(this.connectionString);
			}
		}

		public abstract Task<IEnumerable<IDatabaseInfo>> GetDatabasesAsync(string connectionString);
		public abstract Task<IEnumerable<IClientDatabaseInfo>> GetClientDatabasesAsync(string connectionString);
		public abstract Task<IEnumerable<IMasterDatabaseInfo>> GetMasterDatabasesAsync(string connectionString);
	}
}
