using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Database.Migrations
{
	public class EmbeddedResource
	{
		/// <summary>
		/// Version and ScriptType are derived once, from the name with RootPath removed.
		/// </summary>
		public EmbeddedResource(string rootPath, string fullName)
		{
			this.RootPath = rootPath;
			this.FullName = fullName;

			var subNameParts = this.GetSubNameParts();
			this.Version = this.GetVersion(subNameParts);
			this.ScriptType = this.GetScriptType(subNameParts);
		}

		/// <summary>
		/// Example: "_0510_.Schema.x.sql" after the root gives version 510; a non-numeric first
		/// part gives -1.
		/// </summary>
		private int GetVersion(IEnumerable<string> subNameParts)
		{
			int returnValue = -1;
			var versionPart = subNameParts.FirstOrDefault();
			if (!string.IsNullOrWhiteSpace(versionPart))
			{
				int version = -1;
				if (int.TryParse(versionPart.Trim('_'), out version))
				{
					returnValue = version;
				}
			}
			return returnValue;
		}

		private IEnumerable<string> GetSubNameParts()
		{
			string subName = this.FullName;
			// The root is removed only when it is a prefix; otherwise the whole name is split.
			if (this.FullName.StartsWith(this.RootPath, System.StringComparison.CurrentCultureIgnoreCase))
			{
				subName = this.FullName.Substring(this.RootPath.Length);
			}

			return subName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
		}

		private string GetScriptType(IEnumerable<string> subNameParts)
		{
			// Without a version the first part is the script type, otherwise the second.
			return subNameParts.Skip(this.Version < 0 ? 0 : 1).FirstOrDefault();
		}

		/// <summary>
		/// Root/namespace path of the embedded resource. It is removed from the FullName to get the SubName of the resource.
		/// </summary>
		public string RootPath { get; }

		/// <summary>
		/// Full name of the resource.
		/// </summary>
		public string FullName { get; }

		/// <summary>
		/// Version of the database build that the schema belongs to.
		/// </summary>
		public int Version { get; }

		/// <summary>
		/// Script type of the resource: Changing Database Schema, Table Script or Function Script to run against the database.
		/// </summary>
		public string ScriptType { get; }
	}
}
