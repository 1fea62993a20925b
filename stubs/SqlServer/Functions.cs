// Stand-in for Microsoft SQL Server: T-SQL built-in functions registered on each SQLite connection.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
   static class Functions
   {
      /// <summary>
      /// Every property answers with a fixed value or one built from the server's name and
      /// settings, unlike SQL Server, which reports the running instance's own build, edition,
      /// collation and state.
      /// </summary>
      public static object ServerProperty(Server server, string name)
      {
         string data = server.Settings.DataFolder.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
         switch ((name ?? "").ToLowerInvariant())
         {
            case "buildclrversion": return "v4.0.30319";
            case "collation": return "SQL_Latin1_General_CP1_CI_AS";
            case "collationid": return 872468488L;
            case "comparisonstyle": return 196609L;
            case "computernamephysicalnetbios": case "machinename": case "servername": return server.Name;
            case "edition": return "Express Edition (64-bit)";
            case "editionid": return -1592396055L;
            case "engineedition": return 4L;
            case "instancename": return null;
            case "isclustered": case "isfulltextinstalled": case "isintegratedsecurityonly": case "issingleuser": case "islocaldb": case "ishadrenabled": return 0L;
            case "lcid": return 1033L;
            case "licensetype": return "DISABLED";
            case "numlicenses": return null;
            case "processid": return (long)Environment.ProcessId;
            case "productversion": return "15.0.2000.5";
            case "productlevel": return "RTM";
            case "productmajorversion": return "15";
            case "productminorversion": return "0";
            case "productbuild": return "2000";
            case "resourcelastupdatedatetime": return "2019-09-24 14:10:00.000";
            case "resourceversion": return "15.00.2000";
            case "sqlcharset": return 1L;
            case "sqlcharsetname": return "iso_1";
            case "sqlsortorder": return 52L;
            case "sqlsortordername": return "nocase_iso";
            case "filestreamsharename": return "MSSQLSERVER";
            case "filestreamconfiguredlevel": case "filestreameffectivelevel": return 0L;
            case "instancedefaultdatapath": case "instancedefaultlogpath": return data;
            case "instancedefaultbackuppath": return server.Settings.BackupFolder.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            default: return null;
         }
      }

      /// <summary>"[A].[B]", "A.B", "dbo.B" and "B" name the SQLite table "A.B" or "B".</summary>
      public static string CanonicalName(string name)
      {
         if (name == null) return null;
         var toks = Lexer.Tokenize(name);
         var parts = new System.Collections.Generic.List<string>();
         foreach (var t in toks) if (t.IsIdent) parts.Add(t.Text);
         if (parts.Count >= 3) parts.RemoveRange(0, parts.Count - 2);
         if (parts.Count == 2 && parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) parts.RemoveAt(0);
         return string.Join(".", parts);
      }

      public static long Hash(string s)
      {
         uint h = 2166136261;
         foreach (char c in s.ToLowerInvariant()) { h ^= c; h *= 16777619; }
         return (h & 0x3FFFFFFF) + 1000;
      }

      static DateTime Date(object v) => Values.ToDateTime(v);
      static string Now() => DateTime.Now.ToString(Values.DateFormat, CultureInfo.InvariantCulture);

      /// <summary>Text compares as under SQL_Latin1_General_CP1_CI_AS: without case, for all letters (SQLite's NOCASE knows only A-Z).</summary>
      public static void RegisterCollation(SqliteConnection c) =>
         c.CreateCollation("NOCASE", (x, y) => CultureInfo.InvariantCulture.CompareInfo.Compare(x, y, CompareOptions.IgnoreCase));

      static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Regex> LikePatterns = new System.Collections.Concurrent.ConcurrentDictionary<string, Regex>();

      /// <summary>T-SQL LIKE: %, _, [abc], [a-z], [^abc] and ESCAPE, without case.</summary>
      static long? Like(string pattern, string value, string escape)
      {
         if (pattern == null || value == null) return null;
         var rx = LikePatterns.GetOrAdd(pattern + "\0" + escape, _ =>
         {
            var sb = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
               char ch = pattern[i];
               if (escape != null && escape.Length == 1 && ch == escape[0] && i + 1 < pattern.Length) sb.Append(Regex.Escape(pattern[++i].ToString()));
               else if (ch == '%') sb.Append(".*");
               else if (ch == '_') sb.Append('.');
               else if (ch == '[' && pattern.IndexOf(']', i + 1) > i + 1)
               {
                  int end = pattern.IndexOf(']', i + 1);
                  var set = pattern.Substring(i + 1, end - i - 1);
                  bool not = set.StartsWith("^");
                  if (not) set = set.Substring(1);
                  sb.Append(not ? "[^" : "[").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                  i = end;
               }
               else sb.Append(Regex.Escape(ch.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
         });
         return rx.IsMatch(value) ? 1 : 0;
      }

      public static void Register(SqliteConnection c, Session s)
      {
         RegisterCollation(c);
         c.CreateFunction("like", (string pattern, string value) => Like(pattern, value, null), true);
         c.CreateFunction("like", (string pattern, string value, string escape) => Like(pattern, value, escape), true);
         c.CreateFunction("NEWID", () => Guid.NewGuid().ToString("D"));
         c.CreateFunction("GETDATE", () => Now());
         c.CreateFunction("SYSDATETIME", () => Now());
         c.CreateFunction("GETUTCDATE", () => DateTime.UtcNow.ToString(Values.DateFormat, CultureInfo.InvariantCulture));
         c.CreateFunction("TODATETIME", (object v) => v == null ? null : Date(v).ToString(Values.DateFormat, CultureInfo.InvariantCulture), true);
         c.CreateFunction("SERVERPROPERTY", (string n) => ServerProperty(s.Server, n));
         c.CreateFunction("OBJECT_ID", (string n) => ObjectId(c, n));
         // The type argument is ignored, so any object of that name gives an id, unlike SQL
         // Server, which gives NULL when the object is not of the requested type.
         c.CreateFunction("OBJECT_ID", (string n, string type) => ObjectId(c, n));
         c.CreateFunction("TBL_NAME", (string n) => n.Contains('.') ? n.Substring(n.IndexOf('.') + 1) : n, true);
         c.CreateFunction("SCHEMA_OF", (string n) => n.Contains('.') ? n.Substring(0, n.IndexOf('.')) : "dbo", true);
         c.CreateFunction("SCHEMA_ID_OF", (string n) => n.Contains('.') ? Hash(n.Substring(0, n.IndexOf('.'))) : 1L, true);
         c.CreateFunction("TYPE_BASE", (string n) => n == null ? null : (n.Contains('(') ? n.Substring(0, n.IndexOf('(')) : n).Trim().ToLowerInvariant(), true);
         c.CreateFunction("DB_NAME", () => s.Database);
         c.CreateFunction("DB_NAME", (long id) => DbName(c, id));
         c.CreateFunction("DB_ID", () => s.Server.FindDatabase(s.Database)?.Id);
         c.CreateFunction("DB_ID", (string n) => s.Server.FindDatabase(n)?.Id);
         c.CreateFunction("CHARINDEX", (string sub, string str) => str == null || sub == null ? (long?)null : str.IndexOf(sub, StringComparison.OrdinalIgnoreCase) + 1);
         c.CreateFunction("CHARINDEX", (string sub, string str, long start) => str == null || sub == null ? (long?)null : str.IndexOf(sub, (int)Math.Clamp(start - 1, 0, str.Length), StringComparison.OrdinalIgnoreCase) + 1);
         c.CreateFunction("LEN", (object v) => v == null ? (long?)null : Convert.ToString(v, CultureInfo.InvariantCulture).TrimEnd(' ').Length);
         // Every string counts as two bytes a character and every value that is not a blob, string
         // or double counts as four bytes, whereas SQL Server counts varchar at one byte a
         // character and bigint at eight.
         c.CreateFunction("DATALENGTH", (object v) => v switch { null => (long?)null, byte[] b => b.Length, string t => t.Length * 2, double _ => 8, _ => 4 });
         c.CreateFunction("FILE_PAGES", (string f) => f == null ? 0L : (Length(f) + Length(f + "-wal") + 8191) / 8192);
         c.CreateFunction("SUSER_SNAME", () => s.Login);
         c.CreateFunction("SUSER_NAME", () => s.Login);
         // USER_NAME and SCHEMA_NAME always give dbo here, while SQL Server gives the current user
         // and that user's default schema.
         c.CreateFunction("USER_NAME", () => "dbo");
         c.CreateFunction("SCHEMA_NAME", () => "dbo");
         c.CreateFunction("HOST_NAME", () => Environment.MachineName);
         // APP_NAME gives an empty string here, unlike SQL Server, which gives the application
         // name the client sent.
         c.CreateFunction("APP_NAME", () => "");
         // SCOPE_IDENTITY always gives NULL here, unlike SQL Server, which gives the last identity
         // value inserted in the current scope.
         c.CreateFunction("SCOPE_IDENTITY", () => (long?)null);
         // The role argument is ignored, so every role answers as sysadmin does, whereas SQL
         // Server checks membership of the role named.
         c.CreateFunction("IS_SRVROLEMEMBER", (string role) => IsSysadmin(c, s.Login) ? 1L : 0L);
         c.CreateFunction("IS_SRVROLEMEMBER", (string role, string login) => IsSysadmin(c, login) ? 1L : 0L);
         c.CreateFunction("ISNUMERIC", (object v) => v is long || v is double || double.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1L : 0L);
         c.CreateFunction("YEAR", (object d) => d == null ? (long?)null : Date(d).Year);
         c.CreateFunction("MONTH", (object d) => d == null ? (long?)null : Date(d).Month);
         c.CreateFunction("DAY", (object d) => d == null ? (long?)null : Date(d).Day);
         c.CreateFunction("DATEPART", (string part, object d) => d == null ? (long?)null : DatePart(part, Date(d)));
         c.CreateFunction("DATEADD", (string part, long n, object d) => d == null ? null : DateAdd(part, n, Date(d)).ToString(Values.DateFormat, CultureInfo.InvariantCulture));
         c.CreateFunction("DATEDIFF", (string part, object a, object b) => a == null || b == null ? (long?)null : DateDiff(part, Date(a), Date(b)));
      }

      static long Length(string f) => File.Exists(f) ? new FileInfo(f).Length : 0L;

      static object ObjectId(SqliteConnection c, string name)
      {
         if (name == null) return null;
         var canon = CanonicalName(name);
         using var cmd = c.CreateCommand();
         cmd.CommandText = canon.StartsWith("#") ? "SELECT name FROM temp.sqlite_master WHERE name = @n COLLATE NOCASE" : "SELECT name FROM main.sqlite_master WHERE name = @n COLLATE NOCASE";
         cmd.Parameters.AddWithValue("@n", canon);
         var found = cmd.ExecuteScalar() as string;
         return found == null ? null : Hash(found);
      }

      static object DbName(SqliteConnection c, long id)
      {
         using var cmd = c.CreateCommand();
         cmd.CommandText = "SELECT name FROM srv.\"sys.databases\" WHERE database_id = @id";
         cmd.Parameters.AddWithValue("@id", id);
         return cmd.ExecuteScalar();
      }

      static bool IsSysadmin(SqliteConnection c, string login)
      {
         using var cmd = c.CreateCommand();
         cmd.CommandText = "SELECT is_sysadmin FROM srv.logins WHERE name = @n";
         cmd.Parameters.AddWithValue("@n", login ?? "");
         return Convert.ToInt64(cmd.ExecuteScalar() ?? 0L) == 1;
      }

      static long DatePart(string part, DateTime d)
      {
         switch (part.ToLowerInvariant())
         {
            case "year": case "yy": case "yyyy": return d.Year;
            case "quarter": case "qq": case "q": return (d.Month - 1) / 3 + 1;
            case "month": case "mm": case "m": return d.Month;
            case "dayofyear": case "dy": case "y": return d.DayOfYear;
            case "day": case "dd": case "d": return d.Day;
            case "week": case "wk": case "ww": return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
            case "weekday": case "dw": return (int)d.DayOfWeek + 1;
            case "hour": case "hh": return d.Hour;
            case "minute": case "mi": case "n": return d.Minute;
            case "second": case "ss": case "s": return d.Second;
            case "millisecond": case "ms": return d.Millisecond;
            default: throw new SqlError(155, $"'{part}' is not a recognized datepart option.");
         }
      }

      static DateTime DateAdd(string part, long n, DateTime d)
      {
         switch (part.ToLowerInvariant())
         {
            case "year": case "yy": case "yyyy": return d.AddYears((int)n);
            case "quarter": case "qq": case "q": return d.AddMonths((int)n * 3);
            case "month": case "mm": case "m": return d.AddMonths((int)n);
            case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": case "weekday": case "dw": return d.AddDays(n);
            case "week": case "wk": case "ww": return d.AddDays(7 * n);
            case "hour": case "hh": return d.AddHours(n);
            case "minute": case "mi": case "n": return d.AddMinutes(n);
            case "second": case "ss": case "s": return d.AddSeconds(n);
            case "millisecond": case "ms": return d.AddMilliseconds(n);
            default: throw new SqlError(155, $"'{part}' is not a recognized dateadd option.");
         }
      }

      static long DateDiff(string part, DateTime a, DateTime b)
      {
         switch (part.ToLowerInvariant())
         {
            case "year": case "yy": case "yyyy": return b.Year - a.Year;
            case "quarter": case "qq": case "q": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
            case "month": case "mm": case "m": return (b.Year - a.Year) * 12 + b.Month - a.Month;
            case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return (long)(b.Date - a.Date).TotalDays;
            case "week": case "wk": case "ww": return (long)Math.Floor((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
            case "hour": case "hh": return (Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
            case "minute": case "mi": case "n": return (Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
            case "second": case "ss": case "s": return (Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
            case "millisecond": case "ms": return (long)(b - a).TotalMilliseconds;
            default: throw new SqlError(155, $"'{part}' is not a recognized datediff option.");
         }
      }

      static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;
   }
}
