/*
 * Reads the schema build version from a dictionary of named database values and exposes it as
 * Version, with -1 when no dictionary is given.
 */
using Lorsanix.Database.Data;
using System.Collections.Generic;

namespace Lorsanix.Database.Model
{
	public class MetaDatabaseValues
	{
		public const string VersionName = "Version";

		public const string SchemaVersionName = "SchemaVersion";

		public int Version { get; } = -1;

		/// <summary>
		/// Values of the meta.DatabaseValues table.
		/// </summary>
		private Dictionary<string, object> values;

		public MetaDatabaseValues(Dictionary<string, object> values)
		{
			this.values = values;

			if (this.values == null)
				return;

			// A null dictionary returns early and leaves Version at -1.
			this.Version = this.GetVersion();
		}

		private int GetVersion()
		{
			string versionString = string.Empty;
			// "SchemaVersion" wins over "Version" when both keys exist. With neither key, an empty
			// string is passed to VersionConverter.
			if (this.values.ContainsKey(SchemaVersionName))
			{
				versionString = this.values[SchemaVersionName].ToString();
			}
			else if (this.values.ContainsKey(VersionName))
			{
				versionString = this.values[VersionName].ToString();
			}

			return VersionConverter.ToVersion(versionString);
		}
	}
}
