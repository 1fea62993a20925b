/*
 * Wraps one SQL script that is stored as an embedded resource in an assembly and tied to a
 * migration. The constructor derives a display name from the resource name, then a sort order from
 * that display name. The script text is read from the assembly only when Script is first
 * requested, and it is then kept in the private field.
 */
using System;
using System.Linq;
using System.Reflection;
using Lorsanix.Framework;

namespace Lorsanix.Database.Migrations
{
	public class EmbeddedResourceDatabaseScript : IDatabaseScript
	{
		string script;

		public EmbeddedResourceDatabaseScript(IMigration migration, Assembly embeddedResourceAssembly, string embeddedResourceName)
		{
			this.Migration = migration;
			this.ResourceAssembly = embeddedResourceAssembly;
			this.EmbeddedResourceName = embeddedResourceName;

			this.DisplayName = this.GetDisplayName(embeddedResourceName);
			this.SortOrder = this.GetSortOrder(this.DisplayName);
		}

		/// <summary>
		/// Example: "Scripts._0003_AddTable.sql" loses ".sql", keeps the last dot-separated part
		/// "_0003_AddTable" and trims underscores to give "0003_AddTable".
		/// </summary>
		private string GetDisplayName(string resourceName)
		{
			var displayName = resourceName;
			if (displayName.EndsWith(".sql", StringComparison.CurrentCultureIgnoreCase))
			{
				displayName = displayName.Substring(0, displayName.Length - 4);
			}

			displayName = displayName.Split('.').LastOrDefault()?.Trim('_');
			return displayName;
		}

		private int GetSortOrder(string displayName)
		{
			int sortOrder = -1;

			if (string.IsNullOrWhiteSpace(displayName))
				return sortOrder;

			// Takes the first run of digits anywhere in the name, so "0003_AddTable" gives 3. A
			// name without digits keeps -1.
			var match = System.Text.RegularExpressions.Regex.Match(displayName, @"(\d+)\.*");
			if (match.Success)
			{
				int number = -1;
				if (int.TryParse(match.Value, out number))
				{
					sortOrder = number;
				}
			}

			return sortOrder;
		}

		private string GetScript()
		{
			string returnValue = string.Empty;

			if (string.IsNullOrWhiteSpace(this.EmbeddedResourceName))
				return returnValue;

			// A resource name not found in the assembly gives a null stream, and the script is
			// then an empty string.
			var stream = this.ResourceAssembly.GetManifestResourceStream(this.EmbeddedResourceName);
			if (stream != null)
			{
				using (var streamReader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8))
				{
					returnValue = streamReader.ReadToEnd();
				}
			}

			return returnValue;
		}

		public IMigration Migration { get; }

		public string DisplayName { get; }

		public string EmbeddedResourceName { get; }

		public Assembly ResourceAssembly { get; }

		public virtual string Script
		{
			get
			{
				// A null field means the script has not been read yet. GetScript never returns
				// null, so the resource is read at most once per instance.
				return this.script ?? (this.script = this.GetScript());
			}
		}

		public int SortOrder { get; }
	}
}
