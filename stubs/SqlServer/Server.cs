// Stand-in for Microsoft SQL Server: the server's catalog (databases, files, logins, backup history) kept in a SQLite file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
   sealed class Settings
   {
      /// <summary>
      /// SQL Server's default TCP port is 1433; the default here is 14330.
      /// </summary>
      public int Port = 14330;
      public string DataFolder = Path.Combine(Environment.CurrentDirectory, "sqlserver-data");
      public string BackupFolder;
      public string AdminLogin = "sa";
      public string AdminPassword = "StandIn!2019";
   }

   sealed class Server
   {
      public readonly Settings Settings;
      public readonly string Name = Environment.MachineName;
      public string CatalogFile => Path.Combine(Settings.DataFolder, "_catalog.db");
      readonly object sync = new object();
      readonly List<Session> sessions = new List<Session>();
      static readonly string[] SystemDatabases = { "master", "tempdb", "model", "msdb" };

      public Server(Settings settings)
      {
         Settings = settings;
         Settings.BackupFolder ??= Path.Combine(settings.DataFolder, "Backup");
         Directory.CreateDirectory(settings.DataFolder);
         Directory.CreateDirectory(Settings.BackupFolder);
         using var c = OpenCatalog();
         Exec(c, @"PRAGMA journal_mode=WAL;
CREATE TABLE IF NOT EXISTS ""sys.databases"" (name nvarchar COLLATE NOCASE PRIMARY KEY, database_id int, create_date datetime, state_desc nvarchar, owner_name nvarchar, collation_name nvarchar);
CREATE TABLE IF NOT EXISTS master_files (database_id int, file_id int, type tinyint, type_desc nvarchar, name nvarchar, physical_name nvarchar);
CREATE TABLE IF NOT EXISTS ""msdb.backupset"" (backup_set_id INTEGER PRIMARY KEY, database_name nvarchar COLLATE NOCASE, name nvarchar, description nvarchar, type nvarchar, backup_start_date datetime, backup_finish_date datetime, backup_size bigint, position int, physical_device_name nvarchar);
CREATE TABLE IF NOT EXISTS logins (name nvarchar COLLATE NOCASE PRIMARY KEY, password nvarchar, principal_id int, is_sysadmin bit, default_database_name nvarchar, create_date datetime);");
         for (int i = 0; i < SystemDatabases.Length; i++)
         {
            // System databases are entered only when missing, so tempdb keeps its contents across
            // restarts, while SQL Server recreates tempdb empty at every start.
            if (FindDatabase(SystemDatabases[i]) == null)
               RegisterDatabase(c, SystemDatabases[i], Path.Combine(settings.DataFolder, SystemDatabases[i] + ".mdf"), Path.Combine(settings.DataFolder, SystemDatabases[i] + "_log.ldf"), i + 1, true);
         }
         // The admin login's password and sysadmin flag are taken from the settings at every
         // start, overwriting whatever the catalog held; SQL Server keeps a login's stored
         // password across restarts.
         Exec(c, "INSERT INTO logins (name, password, principal_id, is_sysadmin, default_database_name, create_date) VALUES (@n, @p, 1, 1, 'master', @d) ON CONFLICT(name) DO UPDATE SET password = excluded.password, is_sysadmin = 1",
            ("@n", settings.AdminLogin), ("@p", settings.AdminPassword), ("@d", Now()));
      }

      public static string Now() => DateTime.Now.ToString(Values.DateFormat, CultureInfo.InvariantCulture);

      public SqliteConnection OpenCatalog()
      {
         var c = new SqliteConnection($"Data Source={CatalogFile};Pooling=False;Default Timeout=30");
         c.Open();
         Functions.RegisterCollation(c);
         Exec(c, "PRAGMA busy_timeout=10000;");
         return c;
      }

      public static int Exec(SqliteConnection c, string sql, params (string, object)[] args)
      {
         using var cmd = c.CreateCommand();
         cmd.CommandText = sql;
         foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
         return cmd.ExecuteNonQuery();
      }

      public static object Scalar(SqliteConnection c, string sql, params (string, object)[] args)
      {
         using var cmd = c.CreateCommand();
         cmd.CommandText = sql;
         foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
         var r = cmd.ExecuteScalar();
         return r is DBNull ? null : r;
      }

      public sealed class DbEntry { public string Name; public long Id; public string DataFile; public string LogFile; }

      public DbEntry FindDatabase(string name)
      {
         using var c = OpenCatalog();
         using var cmd = c.CreateCommand();
         cmd.CommandText = @"SELECT d.name, d.database_id,
 (SELECT physical_name FROM master_files f WHERE f.database_id = d.database_id AND f.type = 0 ORDER BY file_id LIMIT 1),
 (SELECT physical_name FROM master_files f WHERE f.database_id = d.database_id AND f.type = 1 ORDER BY file_id LIMIT 1)
 FROM ""sys.databases"" d WHERE d.name = @n";
         cmd.Parameters.AddWithValue("@n", name ?? "");
         using var r = cmd.ExecuteReader();
         if (!r.Read()) return null;
         return new DbEntry { Name = r.GetString(0), Id = r.GetInt64(1), DataFile = r.IsDBNull(2) ? null : r.GetString(2), LogFile = r.IsDBNull(3) ? null : r.GetString(3) };
      }

      public IEnumerable<string> DatabaseNames()
      {
         using var c = OpenCatalog();
         using var cmd = c.CreateCommand();
         cmd.CommandText = "SELECT name FROM \"sys.databases\" ORDER BY database_id";
         using var r = cmd.ExecuteReader();
         var list = new List<string>();
         while (r.Read()) list.Add(r.GetString(0));
         return list;
      }

      /// <summary>Enters a database and its files in the catalog; the data file becomes a SQLite database and the log file an empty placeholder.</summary>
      public void RegisterDatabase(SqliteConnection c, string name, string dataFile, string logFile, long id = 0, bool createFiles = true)
      {
         lock (sync)
         {
            if (id == 0) id = Math.Max(5, Convert.ToInt64(Scalar(c, "SELECT IFNULL(MAX(database_id), 0) + 1 FROM \"sys.databases\"")));
            if (createFiles)
            {
               Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dataFile)));
               // A new data file is an empty SQLite database, not a copy of model as in SQL
               // Server, so objects added to model never appear in new databases.
               using (var db = new SqliteConnection($"Data Source={dataFile};Pooling=False"))
               {
                  db.Open();
                  Exec(db, "PRAGMA journal_mode=WAL;");
               }
               if (logFile != null && !File.Exists(logFile))
               {
                  Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(logFile)));
                  File.WriteAllBytes(logFile, new byte[0]);
               }
            }
            // Every database is entered as ONLINE with one fixed collation and the admin login as
            // owner, while SQL Server records the creating login as owner.
            Exec(c, "INSERT INTO \"sys.databases\" (name, database_id, create_date, state_desc, owner_name, collation_name) VALUES (@n, @id, @d, 'ONLINE', @o, 'SQL_Latin1_General_CP1_CI_AS')",
               ("@n", name), ("@id", id), ("@d", Now()), ("@o", Settings.AdminLogin));
            Exec(c, "INSERT INTO master_files (database_id, file_id, type, type_desc, name, physical_name) VALUES (@id, 1, 0, 'ROWS', @n, @f)", ("@id", id), ("@n", name), ("@f", Path.GetFullPath(dataFile)));
            if (logFile != null)
               Exec(c, "INSERT INTO master_files (database_id, file_id, type, type_desc, name, physical_name) VALUES (@id, 2, 1, 'LOG', @n, @f)", ("@id", id), ("@n", name + "_log"), ("@f", Path.GetFullPath(logFile)));
         }
      }

      public void UnregisterDatabase(string name)
      {
         using var c = OpenCatalog();
         var entry = FindDatabase(name);
         if (entry == null) return;
         Exec(c, "DELETE FROM master_files WHERE database_id = @id", ("@id", entry.Id));
         Exec(c, "DELETE FROM \"sys.databases\" WHERE database_id = @id", ("@id", entry.Id));
      }

      public Session Login(string user, string password, string database)
      {
         using (var c = OpenCatalog())
         {
            var stored = Scalar(c, "SELECT password FROM logins WHERE name = @n", ("@n", user ?? ""));
            if (stored == null || !string.Equals((string)stored, password, StringComparison.Ordinal))
               throw new SqlError(18456, $"Login failed for user '{user}'.", 14, 1);
            if (string.IsNullOrEmpty(database))
               database = (string)Scalar(c, "SELECT default_database_name FROM logins WHERE name = @n", ("@n", user)) ?? "master";
         }
         var db = FindDatabase(database);
         if (db == null)
            throw new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. The login failed.", 11, 1);
         var s = new Session(this, user, db.Name);
         lock (sync) sessions.Add(s);
         return s;
      }

      public void Closed(Session s) { lock (sync) sessions.Remove(s); }

      /// <summary>Ends every other session's use of a database (SINGLE_USER WITH ROLLBACK IMMEDIATE, DROP, RESTORE).</summary>
      public void CloseDatabaseEverywhere(string name, Session except)
      {
         List<Session> all;
         lock (sync) all = sessions.ToList();
         foreach (var s in all)
         {
            // sessions inside the database are ended, as ROLLBACK IMMEDIATE ends them; others only drop their connection to it
            if (s != except && s.Uses(name)) s.Killed = true;
            s.CloseDatabase(name, s == except);
         }
      }
   }
}
