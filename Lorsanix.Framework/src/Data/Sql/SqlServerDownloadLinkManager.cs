/*
 * Singleton that answers lookups against the download catalogue, matching on version, language and
 * architecture, with x64 assumed when architecture is omitted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Lorsanix.Framework.Data.Sql
{
	public class SqlServerDownloadLinkManager
	{
		#region Singleton

		static readonly SqlServerDownloadLinkManager instance = new SqlServerDownloadLinkManager();

		protected SqlServerDownloadLinkManager()
		{
		}

		/// <summary>
		/// Singleton instance
		/// </summary>
		public static SqlServerDownloadLinkManager Instance => instance;

		#endregion Singleton

		/// <summary>
		/// Holds the deferred iterator rather than a list, so Links and every lookup re-run
		/// GetLinks and get new objects.
		/// </summary>
		private IEnumerable<SqlServerDownloadLink> links = SqlServerDownloadLink.GetLinks();

		/// <summary>
		/// Each read copies into a new list and wraps it read-only.
		/// </summary>
		public ReadOnlyCollection<SqlServerDownloadLink> Links => new ReadOnlyCollection<SqlServerDownloadLink>(links.ToList());

		public SqlServerDownloadLink GetSqlServerDownloadLink(SqlServerVersion version, SqlServerLanguage language, SqlServerArchitecture architecture)
		{
			// Returns null when no entry matches all three values; otherwise the first match.
			return links.Where(l => l.Version == version && l.Langauge == language && l.Architecture == architecture).FirstOrDefault();
		}

		public SqlServerDownloadLink GetSqlServerDownloadLink(SqlServerVersion sqlServerVersion, SqlServerLanguage sqlServerLanguage)
		{
			return GetSqlServerDownloadLink(sqlServerVersion, sqlServerLanguage, SqlServerArchitecture.x64);
		}
	}
}
