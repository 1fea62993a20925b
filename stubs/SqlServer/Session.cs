// Stand-in for Microsoft SQL Server: one login session (current database, SQLite connections per database, transactions).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
   sealed partial class Session : IDisposable
   {
      public readonly Server Server;
      public readonly string Login;
      readonly string loginDatabase;
      public string Database;
      public bool NoCount;
      readonly object gate = new object();
      readonly Dictionary<string, SqliteConnection> conns = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);
      readonly HashSet<string> tranDbs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
      public int TranCount;
      long tranId;
      static long nextTranId;

      public Session(Server server, string login, string database)
      {
         Server = server; Login = login; loginDatabase = database; Database = database;
      }

      public void Dispose()
      {
         lock (gate)
         {
            foreach (var c in conns.Values) { try { c.Dispose(); } catch { } }
            conns.Clear();
         }
         Server.Closed(this);
      }

      /// <summary>sp_reset_connection: a pooled connection is handed out again.</summary>
      public void Reset()
      {
         // Only the transaction, the killed flag, the database and NOCOUNT are reset. Temporary
         // objects and the other SET options that sp_reset_connection clears in SQL Server stay as
         // they were.
         lock (gate)
         {
            if (TranCount > 0) RollbackAll();
            Killed = false;
            Database = loginDatabase;
            NoCount = false;
         }
      }

      /// <summary>Set when the session was ended (ROLLBACK IMMEDIATE); a pooled connection handed out again is reset instead.</summary>
      public volatile bool Killed;

      public bool Uses(string name) => string.Equals(Database, name, StringComparison.OrdinalIgnoreCase) || string.Equals(loginDatabase, name, StringComparison.OrdinalIgnoreCase);

      public void CloseDatabase(string name, bool self)
      {
         lock (gate)
         {
            if (conns.TryGetValue(name, out var c))
            {
               if (tranDbs.Contains(name)) { try { Server.Exec(c, "ROLLBACK"); } catch { } tranDbs.Remove(name); }
               c.Dispose();
               conns.Remove(name);
            }
            if (!self && string.Equals(Database, name, StringComparison.OrdinalIgnoreCase)) Database = "master";
         }
      }

      /// <summary>The SQLite connection of a database (the current one by default), inside the session's transaction if one is open.</summary>
      public SqliteConnection Conn(string db = null)
      {
         db ??= Database;
         if (!conns.TryGetValue(db, out var c))
         {
            var entry = Server.FindDatabase(db) ?? throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
            c = new SqliteConnection($"Data Source={entry.DataFile};Pooling=False;Default Timeout=60");
            c.Open();
            Functions.Register(c, this);
            Server.Exec(c, "PRAGMA busy_timeout=10000; PRAGMA journal_mode=WAL;");
            Server.Exec(c, "ATTACH DATABASE @f AS srv", ("@f", Server.CatalogFile));
            Server.Exec(c, SystemViews.UserTables);
            Server.Exec(c, SystemViews.Sql);
            conns[db] = c;
         }
         // Each database is a separate SQLite file that begins its transaction only when first
         // used inside it. CommitTran then commits these files one after another, so changes in
         // several databases are not committed as one unit as SQL Server commits them.
         if (TranCount > 0 && tranDbs.Add(db)) Server.Exec(c, "BEGIN");
         return c;
      }

      public byte[] TranDescriptor => BitConverter.GetBytes(tranId);

      public void BeginTran(TdsWriter w)
      {
         if (TranCount++ == 0)
         {
            tranId = System.Threading.Interlocked.Increment(ref nextTranId);
            w.EnvChangeBytes(8, TranDescriptor, new byte[0]);
         }
      }

      public void CommitTran(TdsWriter w)
      {
         if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
         if (--TranCount > 0) return;
         var old = TranDescriptor;
         foreach (var db in tranDbs.ToList())
            if (conns.TryGetValue(db, out var c)) Server.Exec(c, "COMMIT");
         tranDbs.Clear();
         w.EnvChangeBytes(9, new byte[0], old);
      }

      public void RollbackTran(TdsWriter w)
      {
         if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
         var old = TranDescriptor;
         RollbackAll();
         w.EnvChangeBytes(10, new byte[0], old);
      }

      void RollbackAll()
      {
         foreach (var db in tranDbs.ToList())
            if (conns.TryGetValue(db, out var c)) { try { Server.Exec(c, "ROLLBACK"); } catch { } }
         tranDbs.Clear();
         TranCount = 0;
      }

      public void ExecuteBatch(string text, TdsWriter w)
      {
         lock (gate)
         {
            new Batch(this, w, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)).Run(text, true);
         }
      }

      public int ExecuteRpc(string proc, List<(string name, object value)> args, TdsWriter w)
      {
         lock (gate)
         {
            var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var batch = new Batch(this, w, vars);
            if (proc == "sp_executesql")
            {
               // The second argument, the parameter declarations, is skipped, and the values are
               // not checked against it as SQL Server checks them.
               foreach (var a in args.Skip(2)) vars[a.name] = a.value;
               return batch.Run(args.Count > 0 ? args[0].value as string ?? "" : "", false) ? 0 : -6;
            }
            return batch.RunProc(proc, args) ? 0 : -6;
         }
      }
   }

   /// <summary>
   /// The catalog views built here carry only a few of the columns that SQL Server's views of the
   /// same names have.
   /// </summary>
   static class SystemViews
   {
      /// <summary>The catalog views, as temporary views of each connection over its own schema and the attached server catalog.</summary>
      public const string Sql = @"
CREATE TEMP VIEW IF NOT EXISTS ""sys.master_files"" AS SELECT database_id, file_id, type, type_desc, name, physical_name, FILE_PAGES(physical_name) AS size, 'ONLINE' AS state_desc FROM srv.master_files;
CREATE TEMP VIEW IF NOT EXISTS ""sysdatabases"" AS SELECT name, database_id AS dbid, create_date AS crdate FROM srv.""sys.databases"";
CREATE TEMP VIEW IF NOT EXISTS ""sys.server_principals"" AS SELECT name, principal_id, 'S' AS type, 'SQL_LOGIN' AS type_desc, 0 AS is_disabled, create_date, default_database_name FROM srv.logins;
CREATE TEMP VIEW IF NOT EXISTS ""sys.sql_logins"" AS SELECT * FROM ""sys.server_principals"";
CREATE TEMP VIEW IF NOT EXISTS ""syslogins"" AS SELECT name, name AS loginname, default_database_name AS dbname, is_sysadmin AS sysadmin FROM srv.logins;
CREATE TEMP VIEW IF NOT EXISTS ""sys.objects"" AS SELECT OBJECT_ID(name) AS object_id, TBL_NAME(name) COLLATE NOCASE AS name, SCHEMA_ID_OF(name) AS schema_id, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type, CASE type WHEN 'view' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name NOT LIKE 'sys.%' AND name NOT LIKE '!_!_%' ESCAPE '!';
CREATE TEMP VIEW IF NOT EXISTS ""sys.indexes"" AS SELECT OBJECT_ID(tbl_name) AS object_id, CASE WHEN name LIKE 'sqlite!_autoindex%' ESCAPE '!' THEN 'PK_' || TBL_NAME(tbl_name) ELSE substr(name, length(tbl_name) + 2) END COLLATE NOCASE AS name, rowid AS index_id, CASE WHEN name LIKE 'sqlite!_autoindex%' ESCAPE '!' THEN 1 ELSE 0 END AS is_primary_key, CASE WHEN sql LIKE 'CREATE UNIQUE%' OR sql IS NULL THEN 1 ELSE 0 END AS is_unique FROM main.sqlite_master WHERE type = 'index';
CREATE TEMP VIEW IF NOT EXISTS ""sys.tables"" AS SELECT * FROM ""sys.objects"" WHERE type = 'U';
CREATE TEMP VIEW IF NOT EXISTS ""sys.views"" AS SELECT * FROM ""sys.objects"" WHERE type = 'V';
CREATE TEMP VIEW IF NOT EXISTS ""sys.schemas"" AS SELECT DISTINCT SCHEMA_OF(name) AS name, SCHEMA_ID_OF(name) AS schema_id FROM main.sqlite_master WHERE type IN ('table', 'view') UNION SELECT name, SCHEMA_ID_OF(name || '.x') FROM main.__schemas UNION SELECT 'dbo', 1;
CREATE TEMP VIEW IF NOT EXISTS ""sys.columns"" AS SELECT OBJECT_ID(m.name) AS object_id, p.name COLLATE NOCASE AS name, p.cid + 1 AS column_id, CASE WHEN p.""notnull"" THEN 0 ELSE 1 END AS is_nullable FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view');
CREATE TEMP VIEW IF NOT EXISTS ""INFORMATION_SCHEMA.COLUMNS"" AS SELECT DB_NAME() AS TABLE_CATALOG, SCHEMA_OF(m.name) COLLATE NOCASE AS TABLE_SCHEMA, TBL_NAME(m.name) COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, TYPE_BASE(p.type) AS DATA_TYPE, CASE WHEN p.""notnull"" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, p.dflt_value AS COLUMN_DEFAULT FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view');
CREATE TEMP VIEW IF NOT EXISTS ""INFORMATION_SCHEMA.TABLES"" AS SELECT DB_NAME() AS TABLE_CATALOG, SCHEMA_OF(name) COLLATE NOCASE AS TABLE_SCHEMA, TBL_NAME(name) COLLATE NOCASE AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name NOT LIKE 'sys.%' AND name NOT LIKE '!_!_%' ESCAPE '!';
CREATE TEMP VIEW IF NOT EXISTS ""sys.database_principals"" AS SELECT name, 'S' AS type, default_schema_name FROM main.__users UNION SELECT 'dbo', 'S', 'dbo';
";

      /// <summary>The tables each database keeps for what SQL Server holds in its system catalog.</summary>
      public const string UserTables = @"
CREATE TABLE IF NOT EXISTS ""sys.extended_properties"" (class int, class_desc nvarchar, major_id int, minor_id int, name nvarchar COLLATE NOCASE, value sql_variant, level0type nvarchar, level0name nvarchar, level1type nvarchar, level1name nvarchar, level2type nvarchar, level2name nvarchar);
CREATE TABLE IF NOT EXISTS __schemas (name nvarchar COLLATE NOCASE PRIMARY KEY, owner nvarchar);
CREATE TABLE IF NOT EXISTS __users (name nvarchar COLLATE NOCASE PRIMARY KEY, login_name nvarchar, default_schema_name nvarchar);
";
   }
}
