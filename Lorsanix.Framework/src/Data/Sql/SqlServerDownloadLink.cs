/*
 * Describes one downloadable installer by version, language, architecture, size, file name and
 * address, and supplies the fixed catalogue of such entries.
 */
using System.Collections.Generic;

namespace Lorsanix.Framework.Data.Sql
{
	public class SqlServerDownloadLink
    {
		public SqlServerVersion Version { get; set; }
		public SqlServerLanguage Langauge { get; set; }
		public SqlServerArchitecture Architecture { get; set; }
		public decimal FileSize { get; set; }
		public string Url { get; set; }
		public string FileName { get; set; }

		/// <summary>
		/// Iterator method: each enumeration builds fresh instances, so no caller receives an
		/// object another caller already holds; one entry is yielded.
		/// </summary>
		public static IEnumerable<SqlServerDownloadLink> GetLinks()
		{
            yield return new SqlServerDownloadLink() {
                Langauge = SqlServerLanguage.English,
                Architecture = SqlServerArchitecture.x64,
                Version = SqlServerVersion.Express2019,
                FileSize = 249,
                FileName = "SQLEXPR_x64_ENU.exe",
                Url = "https://download.microsoft.com/download/7/c/1/7c14e92e-bdcb-4f89-b7cf-93543e7112d1/SQLEXPR_x64_ENU.exe"
            };
		}
    }
}
