using System;
using System.Linq;
using System.Xml.Linq;
using Lorsanix.Database.Data;
using Lorsanix.Framework;

namespace Lorsanix.Database.Model
{
	/// <summary>
	/// Contains information about the database that was backuped using this applications standard backup functionality.
	/// The information is stored in the backup description.
	/// </summary>
	public class LorsanixDatabaseBackupInfo
	{
		/// <summary>
		/// A backup set with this name marks a backup made by the application; see
		/// BackupFileInfo.IsLorsanixBackup.
		/// </summary>
		public static readonly string BackupSetName = "Lorsanix Application Backup";

		/// <summary>
		/// Version of the database schema.
		/// </summary>
		public int Version { get; internal set; }

		/// <summary>
		/// Database type (Master or Client).
		/// </summary>
		public DatabaseType DbType { get; internal set; }

		public bool IsMaster
		{
			get { return this.DbType.Equals(DatabaseType.Master); }
		}
		public bool IsAnyClient
		{
			get { return this.IsClient || this.IsDemoClient; }
		}
		public bool IsClient
		{
			get { return this.DbType.Equals(DatabaseType.Client); }
		}

		public bool IsDemoClient
		{
			get { return this.DbType.Equals(DatabaseType.DemoClient); }
		}

		/// <summary>
		/// Returns true if the DatabaseVersion is valid.
		/// </summary>
		public bool HasValidDatabaseVersion
		{
			// Every non-master type, Default included, is compared with the client version.
			get
			{
				bool valid = true;
				if (this.IsMaster)
				{
					valid = this.Version.Equals(ApplContext.Instance.ExpectedMasterDatabaseVersion);
				}
				else
				{
					valid = this.Version.Equals(ApplContext.Instance.ExpectedClientDatabaseVersion);
				}
				return valid;
			}
		}

		public static LorsanixDatabaseBackupInfo FromDatabaseInfo(IDatabaseInfo info)
		{
			return new LorsanixDatabaseBackupInfo() { Version = info.Version, DbType = info.DatabaseType };
		}

		private const string XmlDatabaseInfoName = "databaseinfo";
		private const string XmlVersionName = "version";
		private const string XmlVersionNameOld = "schemaversion";
		private const string XmlDbTypeName = "dbtype";

		/// <summary>
		/// Returns null for empty or unparsable XML and logs the parse failure; it never throws.
		/// </summary>
		public static LorsanixDatabaseBackupInfo Parse(string xml)
		{
			LorsanixDatabaseBackupInfo returnValue = null;

			try
			{
				if (string.IsNullOrWhiteSpace(xml))
					return returnValue;

				var element = XElement.Parse(xml);

				int version = -1;
				// The current element name is tried first, then the older one.
				string versionString = element.Element(XmlVersionName)?.Value; 
				if (versionString == null)
				{
					versionString = element.Element(XmlVersionNameOld)?.Value;
				}

				version = VersionConverter.ToVersion(versionString);

				returnValue = new LorsanixDatabaseBackupInfo()
				{
					Version = version,
					DbType = DatabaseInfoBase.GetDbType(element.Element(XmlDbTypeName).Value),
				};
			}
			catch (Exception ex)
			{
				typeof(LorsanixDatabaseBackupInfo).Log().Error($"Can't get database backup info from xml '{xml}'", ex);
				returnValue = null;
			}

			return returnValue;
		}

		public XElement ToXElement()
		{
			// Written under the older element name, which Parse still reads as the fallback.
			return new XElement(XmlDatabaseInfoName, new XElement(XmlVersionNameOld, this.Version), new XElement(XmlDbTypeName, DatabaseInfoBase.GetDbTypeName(this.DbType)));
		}
	}
}
