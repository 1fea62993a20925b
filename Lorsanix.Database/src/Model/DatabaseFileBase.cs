/*
 * Base for one physical file of a database, holding its full path, size and type string, with a
 * derived file name, directory and logical name. The type is compared with "Data" and "Log"
 * ignoring case, and any other type or a null type counts as neither.
 */
using System.IO;

namespace Lorsanix.Database.Model
{
	public abstract class DatabaseFileBase
	{
		protected DatabaseFileBase()
		{ }

		public string DatabaseName { get; set; }

		public string File { get; set; }

		/// <summary>
		/// File name without path.
		/// </summary>
		public string Filename
		{
			get
			{
				return Path.GetFileName(this.File);
			}
		}

		/// <summary>
		/// Logical name of the database file.
		/// </summary>
		public string LogicalName
		{
			get
			{
				// Example: database "Sales" gives "Sales" for its data file and "Sales_Log" for
				// its log file.
				if (this.IsDataFile)
					return this.DatabaseName;
				else if (this.IsLogFile)
					return $"{this.DatabaseName}_Log";
				else
					return "Undefined";
			}
		}

		public string DirectoryName
		{
			get
			{
				return Path.GetDirectoryName(this.File);
			}
		}

		public decimal Size { get; set; }

		public string Type { get; set; }

		public bool IsLogFile
		{
			get { return this.Type?.Equals("Log", System.StringComparison.CurrentCultureIgnoreCase) ?? false; }
		}

		public bool IsDataFile
		{
			get { return this.Type?.Equals("Data", System.StringComparison.CurrentCultureIgnoreCase) ?? false; }
		}
	}
}
