// Stand-in for Microsoft SQL Server: DDL and server administration (databases, logins, users, schemas, tables, indexes).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SqlServerStandIn
{
   sealed partial class Batch
   {
      static readonly HashSet<string> ConstraintWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" };

      int Close(List<Token> T, int open)
      {
         int d = 0;
         for (int k = open; k < T.Count; k++)
         {
            if (T[k].IsOp("(")) d++;
            else if (T[k].IsOp(")") && --d == 0) return k;
         }
         throw new SqlError(102, $"Incorrect syntax near '{T[open]}'.", 15);
      }

      void Use(string name)
      {
         var entry = Server.FindDatabase(name) ?? throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
         var old = s.Database;
         s.Conn(entry.Name);
         s.Database = entry.Name;
         w.EnvChange(1, entry.Name, old);
         w.Message(false, 5701, 2, 0, $"Changed database context to '{entry.Name}'.", line, Server.Name);
      }

      // ---------------------------------------------------------------- CREATE

      void Create(List<Token> T)
      {
         int k = 1;
         if (T[k].IsWord("OR") && T.Count > 3 && T[k + 1].IsWord("ALTER")) k += 2;
         bool unique = false;
         while (T[k].IsWord("UNIQUE") || T[k].IsWord("CLUSTERED") || T[k].IsWord("NONCLUSTERED")) { unique |= T[k].IsWord("UNIQUE"); k++; }
         switch (T[k].Upper)
         {
            case "DATABASE": CreateDatabase(T, k + 1); return;
            case "LOGIN":
            {
               var name = Name(T, k + 1);
               var opts = Options(T, k + 2);
               CreateLogin(name, Convert.ToString(Opt(opts, "PASSWORD")), Convert.ToString(Opt(opts, "DEFAULT_DATABASE")));
               return;
            }
            case "USER":
            {
               var name = Name(T, k + 1);
               var opts = Options(T, k + 2);
               int f = T.FindIndex(x => x.IsWord("LOGIN"));
               string login = f > 0 && f + 1 < T.Count && !T[f - 1].IsWord("WITHOUT") ? Name(T, f + 1) : null;
               if (Server.Scalar(s.Conn(), "SELECT 1 FROM main.__users WHERE name = @n", ("@n", name)) != null)
                  throw new SqlError(15023, $"User, group, or role '{name}' already exists in the current database.");
               // The login named after LOGIN is stored without checking that it exists. SQL Server
               // refuses to create a user for a login it does not have.
               Server.Exec(s.Conn(), "INSERT INTO main.__users (name, login_name, default_schema_name) VALUES (@n, @l, @s)", ("@n", name), ("@l", login), ("@s", Convert.ToString(Opt(opts, "DEFAULT_SCHEMA")) ?? "dbo"));
               return;
            }
            case "SCHEMA":
            {
               var name = Name(T, k + 1);
               if (KnownSchemas().Contains(name)) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
               int a = T.FindIndex(x => x.IsWord("AUTHORIZATION"));
               Server.Exec(s.Conn(), "INSERT INTO main.__schemas (name, owner) VALUES (@n, @o)", ("@n", name), ("@o", a > 0 ? Name(T, a + 1) : "dbo"));
               return;
            }
            case "TABLE": CreateTable(T, k + 1); return;
            case "INDEX": CreateIndex(T, k + 1, unique); return;
            case "VIEW":
            {
               int n = k + 1;
               var name = TableName(T, ref n);
               int at = T.FindIndex(n, x => x.IsWord("AS"));
               var body = Sql(T, out var tr, at + 1);
               Direct($"CREATE VIEW {Translator.Quote(name)} AS {body}", tr);
               return;
            }
            case "ROLE": case "PROCEDURE": case "PROC": case "FUNCTION": case "TRIGGER": case "STATISTICS":
               return; // accepted; this server does not run stored modules
            default:
               throw new SqlError(102, $"Incorrect syntax near '{T[k]}'.", 15);
         }
      }

      void CreateDatabase(List<Token> T, int k)
      {
         var name = Name(T, ref k);
         if (s.TranCount > 0) throw new SqlError(226, "CREATE DATABASE statement not allowed within multi-statement transaction.");
         if (Server.FindDatabase(name) != null) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
         string data = null, log = null;
         bool inLog = false, attach = false;
         for (int i = k + 1; i < T.Count; i++)
         {
            if (T[i].IsWord("LOG")) inLog = true;
            if (T[i].IsWord("ATTACH") || T[i].IsWord("ATTACH_REBUILD_LOG")) attach = true;
            if (T[i].IsWord("FILENAME") && i + 2 < T.Count && T[i + 1].IsOp("="))
            {
               var f = Convert.ToString(Eval(T, i + 2, i + 3), CultureInfo.InvariantCulture);
               if (inLog) log ??= f; else data ??= f;
            }
         }
         data ??= Path.Combine(Server.Settings.DataFolder, name + ".mdf");
         log ??= Path.Combine(Server.Settings.DataFolder, name + "_log.ldf");
         if (attach && !File.Exists(data))
            throw new SqlError(5120, $"Unable to open the physical file \"{data}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
         if (!attach)
            foreach (var f in new[] { data, log })
               if (File.Exists(f))
                  throw new SqlError(5170, $"Cannot create file '{f}' because it already exists. Change the file path or the file name, and retry the operation.");
         using var cat = Server.OpenCatalog();
         Server.RegisterDatabase(cat, name, data, log, 0, !attach);
      }

      void CreateLogin(string name, string password, string defaultDatabase)
      {
         using var cat = Server.OpenCatalog();
         if (Server.Scalar(cat, "SELECT 1 FROM logins WHERE name = @n", ("@n", name)) != null)
            throw new SqlError(15025, $"The server principal '{name}' already exists.");
         Server.Exec(cat, "INSERT INTO logins (name, password, principal_id, is_sysadmin, default_database_name, create_date) VALUES (@n, @p, (SELECT IFNULL(MAX(principal_id), 0) + 1 FROM logins), 0, @d, @c)",
            ("@n", name), ("@p", password ?? ""), ("@d", string.IsNullOrEmpty(defaultDatabase) ? "master" : defaultDatabase), ("@c", Server.Now()));
      }

      void CreateTable(List<Token> T, int k)
      {
         var name = TableName(T, ref k);
         k++;
         if (k >= T.Count || !T[k].IsOp("(")) throw new SqlError(102, $"Incorrect syntax near '{name}'.", 15);
         int close = Close(T, k);
         var tr = new Translator(this, T);
         var defs = new List<string>();
         var identity = new List<string>();
         foreach (var (f, e) in SplitArgs(T, k + 1, close))
         {
            var def = ConstraintWords.Contains(T[f].Text) && T[f].Kind == TokKind.Word ? TableConstraint(T, f, e) : ColumnDef(T, f, e, tr, identity);
            if (def != null) defs.Add(def);
         }
         bool temp = name.StartsWith("#");
         Direct($"CREATE {(temp ? "TEMP " : "")}TABLE {Translator.Quote(name)} ({string.Join(", ", defs)})", tr);
         foreach (var col in identity)
         {
            var q = Translator.Quote(name); var c = Translator.Quote(col);
            // Identity values come from a trigger that sets MAX+1 after the insert. Seed and
            // increment are not used, so numbering starts at 1 with step 1. A deleted top value is
            // given out again, which SQL Server never does, and an explicit value is kept without
            // IDENTITY_INSERT.
            Direct($"CREATE TRIGGER {Translator.Quote(name + "." + col + ".identity")} AFTER INSERT ON {q} WHEN NEW.{c} IS NULL BEGIN UPDATE {q} SET {c} = (SELECT IFNULL(MAX({c}), 0) + 1 FROM {q}) WHERE rowid = NEW.rowid; END");
         }
      }

      string ColumnDef(List<Token> T, int f, int e, Translator tr, List<string> identity)
      {
         var name = T[f].Text;
         int k = f + 1;
         if (k < e && T[k].IsWord("AS")) return Translator.Quote(name) + " AS (" + tr.Range(k + 1, e - (T[e - 1].IsWord("PERSISTED") ? 1 : 0)) + ")";
         var typeName = T[k].Text;
         k++;
         if (k + 1 < e && T[k].IsOp(".") ) { typeName = T[k + 1].Text; k += 2; }
         string type = typeName.ToLowerInvariant();
         if (k < e && T[k].IsOp("("))
         {
            int c = Close(T, k);
            var args = T.GetRange(k + 1, c - k - 1);
            // Lengths are kept in the declared type, and (max) is dropped, but SQLite does not
            // enforce lengths. A value longer than varchar(10) is stored whole here, where SQL
            // Server raises a truncation error.
            if (!args.Any(x => x.IsWord("max"))) type += "(" + string.Join(",", args.Where(x => x.Kind == TokKind.Number).Select(x => x.Text)) + ")";
            k = c + 1;
         }
         bool notNull = false, isIdentity = false, pk = false, unique = false;
         string def = null, collate = null;
         while (k < e)
         {
            var x = T[k];
            if (x.IsWord("NOT") && k + 1 < e && T[k + 1].IsWord("NULL")) { notNull = true; k += 2; }
            else if (x.IsWord("NOT")) k += 1; // NOT FOR REPLICATION
            else if (x.IsWord("IDENTITY")) { isIdentity = true; k++; if (k < e && T[k].IsOp("(")) k = Close(T, k) + 1; }
            else if (x.IsWord("CONSTRAINT")) k += 2;
            else if (x.IsWord("DEFAULT"))
            {
               k++;
               int s0 = k;
               if (T[k].IsOp("(")) k = Close(T, k) + 1;
               else { if (T[k].IsOp("-") || T[k].IsOp("+")) k++; k++; if (k < e && T[k].IsOp("(")) k = Close(T, k) + 1; }
               def = "(" + tr.Range(s0, k) + ")";
            }
            else if (x.IsWord("PRIMARY")) { pk = true; k += 2; }
            else if (x.IsWord("UNIQUE")) { unique = true; k++; }
            else if (x.IsWord("COLLATE")) { collate = T[k + 1].Text; k += 2; }
            else if (x.IsWord("REFERENCES"))
            {
               k++;
               while (k < e && (T[k].IsIdent || T[k].IsOp("."))) k++;
               if (k < e && T[k].IsOp("(")) k = Close(T, k) + 1;
            }
            else if (x.IsWord("CHECK") || x.IsWord("WITH")) { k++; if (k < e && T[k].IsOp("(")) k = Close(T, k) + 1; }
            else k++;
         }
         if (isIdentity) identity.Add(name);
         var mapped = ResultSet.MapDeclared(typeName);
         // Case-insensitive text uses SQLite's NOCASE, which folds only ASCII letters. 'É' and 'é'
         // therefore compare unequal here, though a SQL Server case-insensitive collation treats
         // them as equal.
         string coll = mapped == ColType.NVarChar || mapped == ColType.Guid
            ? (collate != null && (collate.Contains("_CS_", StringComparison.OrdinalIgnoreCase) || collate.Contains("_BIN", StringComparison.OrdinalIgnoreCase)) ? " COLLATE BINARY" : " COLLATE NOCASE")
            : "";
         // Identity columns lose NOT NULL because the trigger fills them only after the row is in.
         // In SQL Server they are NOT NULL.
         return Translator.Quote(name) + " " + type + coll + (notNull && !isIdentity ? " NOT NULL" : "") + (def != null ? " DEFAULT " + def : "") + (pk ? " PRIMARY KEY" : "") + (unique ? " UNIQUE" : "");
      }

      string TableConstraint(List<Token> T, int f, int e)
      {
         int k = f;
         if (T[k].IsWord("CONSTRAINT")) k += 2;
         string kind;
         if (T[k].IsWord("PRIMARY")) { kind = "PRIMARY KEY"; k += 2; }
         else if (T[k].IsWord("UNIQUE")) { kind = "UNIQUE"; k++; }
         else return null; // FOREIGN KEY, CHECK, INDEX: not enforced here
         while (k < e && !T[k].IsOp("(")) k++;
         if (k >= e) return null;
         return kind + " (" + string.Join(", ", ColumnList(T, k)) + ")";
      }

      List<string> ColumnList(List<Token> T, int open)
      {
         int c = Close(T, open);
         var cols = new List<string>();
         foreach (var (f, e) in SplitArgs(T, open + 1, c))
            cols.Add(Translator.Quote(T[f].Text) + (e - f > 1 && T[f + 1].IsWord("DESC") ? " DESC" : ""));
         return cols;
      }

      void CreateIndex(List<Token> T, int k, bool unique)
      {
         var index = T[k].Text;
         k += 2; // ON
         var table = TableName(T, ref k);
         k++;
         var cols = ColumnList(T, k);
         // Because of IF NOT EXISTS, a repeated index name passes silently, where SQL Server
         // raises an error.
         Direct($"CREATE {(unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Translator.Quote(table + "." + index)} ON {Translator.Quote(table)} ({string.Join(", ", cols)})");
      }

      // ---------------------------------------------------------------- DROP and ALTER

      void Drop(List<Token> T)
      {
         int k = 2;
         bool ifExists = T.Count > 3 && T[2].IsWord("IF") && T[3].IsWord("EXISTS");
         if (ifExists) k = 4;
         switch (T[1].Upper)
         {
            case "DATABASE":
               foreach (var (f, e) in SplitArgs(T, k, T.Count)) DropDatabase(Name(T, f), ifExists);
               return;
            case "TABLE":
            case "VIEW":
               foreach (var (f, e) in SplitArgs(T, k, T.Count))
               {
                  int n = f;
                  var name = TableName(T, ref n);
                  if (!ifExists && Functions.CanonicalName(name) is string cn && Server.Scalar(s.Conn(), "SELECT 1 FROM sqlite_master WHERE name = @n COLLATE NOCASE", ("@n", cn)) == null && !name.StartsWith("#"))
                     throw new SqlError(3701, $"Cannot drop the {T[1].Text.ToLowerInvariant()} '{name}', because it does not exist or you do not have permission.");
                  // A missing temporary table (a name starting with #) is dropped without error,
                  // unlike SQL Server, which raises 3701 for it as for any missing table.
                  Direct($"DROP {T[1].Upper} IF EXISTS {Translator.Quote(name)}");
               }
               return;
            case "INDEX":
            {
               var index = T[k].Text;
               string table;
               if (k + 1 < T.Count && T[k + 1].IsWord("ON")) { int n = k + 2; table = TableName(T, ref n); }
               else { int n = k; var full = TableName(T, ref n); table = full.Contains('.') ? full.Substring(0, full.LastIndexOf('.')) : full; index = full.Substring(full.LastIndexOf('.') + 1); }
               // Here DROP INDEX never fails on a missing index, even without IF EXISTS, unlike
               // SQL Server.
               Direct($"DROP INDEX IF EXISTS {Translator.Quote(table + "." + index)}");
               return;
            }
            case "LOGIN":
            {
               using var cat = Server.OpenCatalog();
               // Dropping a login, user or schema that does not exist, or a schema that still
               // holds objects, succeeds silently here. SQL Server raises an error for each.
               Server.Exec(cat, "DELETE FROM logins WHERE name = @n", ("@n", Name(T, k)));
               return;
            }
            case "USER": Server.Exec(s.Conn(), "DELETE FROM main.__users WHERE name = @n", ("@n", Name(T, k))); return;
            case "SCHEMA": Server.Exec(s.Conn(), "DELETE FROM main.__schemas WHERE name = @n", ("@n", Name(T, k))); return;
            default: return; // procedures, functions, triggers, roles, statistics: none are kept
         }
      }

      void DropDatabase(string name, bool ifExists)
      {
         var entry = Server.FindDatabase(name);
         if (entry == null)
         {
            if (ifExists) return;
            throw new SqlError(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
         }
         if (entry.Id <= 4) throw new SqlError(3708, $"Cannot drop the database '{name}' because it is a system database.");
         if (s.Database.Equals(entry.Name, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3702, $"Cannot drop database \"{name}\" because it is currently in use.");
         Server.CloseDatabaseEverywhere(entry.Name, s);
         DeleteFiles(entry.DataFile, entry.LogFile);
         Server.UnregisterDatabase(entry.Name);
      }

      static void DeleteFiles(string data, string log)
      {
         foreach (var f in new[] { data, data + "-wal", data + "-shm", log })
            if (f != null && File.Exists(f)) File.Delete(f);
      }

      void Alter(List<Token> T)
      {
         switch (T[1].Upper)
         {
            case "DATABASE":
            {
               int k = 2;
               var name = T[k].IsWord("CURRENT") ? s.Database : Name(T, ref k);
               var entry = Server.FindDatabase(name) ?? throw new SqlError(5011, $"User does not have permission to alter database '{name}', the database does not exist, or the database is not in a state that allows access checks.");
               // SINGLE_USER and OFFLINE only close the database's connections, and no mode is
               // recorded. SQL Server switches the database into that state.
               if (T.Any(x => x.IsWord("SINGLE_USER") || x.IsWord("OFFLINE"))) Server.CloseDatabaseEverywhere(entry.Name, s);
               int m = T.FindIndex(x => x.IsWord("MODIFY"));
               if (m > 0 && T[m + 1].IsWord("NAME"))
               {
                  var newName = Name(T, m + 3);
                  if (Server.FindDatabase(newName) != null) throw new SqlError(1801, $"Database '{newName}' already exists. Choose a different database name.");
                  Server.CloseDatabaseEverywhere(entry.Name, null);
                  using var cat = Server.OpenCatalog();
                  Server.Exec(cat, "UPDATE \"sys.databases\" SET name = @n WHERE database_id = @id", ("@n", newName), ("@id", entry.Id));
               }
               return;
            }
            case "LOGIN":
            {
               var name = Name(T, 2);
               var opts = Options(T, 3);
               using var cat = Server.OpenCatalog();
               if (Server.Scalar(cat, "SELECT 1 FROM logins WHERE name = @n", ("@n", name)) == null)
                  throw new SqlError(15151, $"Cannot alter the login '{name}', because it does not exist or you do not have permission.");
               if (Opt(opts, "PASSWORD") is object pw) Server.Exec(cat, "UPDATE logins SET password = @p WHERE name = @n", ("@n", name), ("@p", Convert.ToString(pw)));
               if (Opt(opts, "DEFAULT_DATABASE") is object dd) Server.Exec(cat, "UPDATE logins SET default_database_name = @d WHERE name = @n", ("@n", name), ("@d", Convert.ToString(dd)));
               return;
            }
            case "SERVER":
            {
               // ALTER SERVER ROLE role ADD|DROP MEMBER login
               var role = Name(T, 3);
               bool add = T[4].IsWord("ADD");
               SetServerRole(Name(T, 6), role, add);
               return;
            }
            case "AUTHORIZATION":
            {
               int to = T.FindIndex(x => x.IsWord("TO"));
               if (T.Any(x => x.IsWord("DATABASE")))
               {
                  int k = T.FindIndex(x => x.IsOp("::")) + 1;
                  SetOwner(Name(T, k), Name(T, to + 1));
               }
               return;
            }
            case "TABLE": AlterTable(T); return;
            default: return; // ALTER ROLE ... ADD MEMBER, ALTER USER, ALTER SCHEMA: nothing kept here
         }
      }

      void SetServerRole(string login, string role, bool add)
      {
         using var cat = Server.OpenCatalog();
         if (Server.Scalar(cat, "SELECT 1 FROM logins WHERE name = @n", ("@n", login)) == null)
            throw new SqlError(15151, $"Cannot add the principal '{login}', because it does not exist or you do not have permission.");
         // Only sysadmin membership is kept. Adding to or dropping from any other server role
         // succeeds with no effect, where SQL Server records the membership.
         if (role.Equals("sysadmin", StringComparison.OrdinalIgnoreCase))
            Server.Exec(cat, "UPDATE logins SET is_sysadmin = @a WHERE name = @n", ("@n", login), ("@a", add ? 1 : 0));
      }

      void SetOwner(string database, string login)
      {
         using var cat = Server.OpenCatalog();
         if (Server.Scalar(cat, "SELECT 1 FROM logins WHERE name = @n", ("@n", login)) == null)
            throw new SqlError(15151, $"Cannot find the principal '{login}', because it does not exist or you do not have permission.");
         Server.Exec(cat, "UPDATE \"sys.databases\" SET owner_name = @o WHERE name = @n", ("@n", database), ("@o", login));
      }

      void AlterTable(List<Token> T)
      {
         int k = 2;
         var table = TableName(T, ref k);
         k++;
         if (k < T.Count && (T[k].IsWord("WITH"))) k += 2; // WITH CHECK / NOCHECK
         if (k >= T.Count) return;
         var tr = new Translator(this, T);
         if (T[k].IsWord("ADD"))
         {
            k++;
            foreach (var (f, e) in SplitArgs(T, k, T.Count))
            {
               if (T[f].Kind == TokKind.Word && (ConstraintWords.Contains(T[f].Text) || T[f].IsWord("DEFAULT")))
               {
                  int c = f;
                  string cname = null;
                  if (T[c].IsWord("CONSTRAINT")) { cname = T[c + 1].Text; c += 2; }
                  if (T[c].IsWord("PRIMARY") || T[c].IsWord("UNIQUE"))
                  {
                     int open = c; while (!T[open].IsOp("(")) open++;
                     // An added primary key becomes a unique index only, so its columns still
                     // accept NULLs, unlike a SQL Server primary key. An unnamed one is named pk,
                     // so a second one is skipped rather than refused.
                     Direct($"CREATE UNIQUE INDEX IF NOT EXISTS {Translator.Quote(table + "." + (cname ?? "pk"))} ON {Translator.Quote(table)} ({string.Join(", ", ColumnList(T, open))})");
                  }
                  else if (T[c].IsWord("DEFAULT"))
                  {
                     int forAt = T.FindIndex(c, x => x.IsWord("FOR"));
                     SetColumnDefault(table, T[forAt + 1].Text, "(" + tr.Range(c + 1, forAt) + ")");
                  }
                  continue; // FOREIGN KEY and CHECK are not enforced
               }
               int s0 = T[f].IsWord("COLUMN") ? f + 1 : f;
               var ident = new List<string>();
               var def = ColumnDef(T, s0, e, tr, ident);
               // Without a default, NOT NULL is dropped and the new column accepts NULLs. SQL
               // Server refuses such a column on a table with rows and enforces it otherwise.
               if (def.Contains(" NOT NULL") && !def.Contains(" DEFAULT ")) def = def.Replace(" NOT NULL", "");
               Direct($"ALTER TABLE {Translator.Quote(table)} ADD COLUMN {def}", tr);
            }
            return;
         }
         if (T[k].IsWord("DROP") && k + 1 < T.Count && T[k + 1].IsWord("COLUMN"))
         {
            foreach (var (f, e) in SplitArgs(T, k + 2, T.Count))
               Direct($"ALTER TABLE {Translator.Quote(table)} DROP COLUMN {Translator.Quote(T[f].Text)}");
            return;
         }
         // CHECK/NOCHECK CONSTRAINT, ENABLE/DISABLE TRIGGER, DROP CONSTRAINT, ALTER COLUMN, SET (...): nothing kept here
      }

      /// <summary>ALTER TABLE ... ADD CONSTRAINT ... DEFAULT ... FOR col: SQLite keeps defaults in the table's definition, which is rewritten.</summary>
      void SetColumnDefault(string table, string column, string def)
      {
         var c = s.Conn();
         var sql = (string)Server.Scalar(c, "SELECT sql FROM main.sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@n", table))
            ?? throw new SqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
         var q = Translator.Quote(column);
         int at = sql.IndexOf(q + " ", StringComparison.OrdinalIgnoreCase);
         if (at < 0) throw new SqlError(1752, $"Column '{column}' in table '{table}' is invalid for creating a default constraint.");
         int end = at, d = 0;
         for (; end < sql.Length; end++)
         {
            if (sql[end] == '(') d++;
            else if (sql[end] == ')') { if (d == 0) break; d--; }
            else if (sql[end] == ',' && d == 0) break;
         }
         var colDef = sql.Substring(at, end - at);
         int old = colDef.IndexOf(" DEFAULT ", StringComparison.Ordinal);
         if (old >= 0) throw new SqlError(1781, $"Column already has a DEFAULT bound to it.");
         var newSql = sql.Substring(0, end) + " DEFAULT " + def + sql.Substring(end);
         long version = Convert.ToInt64(Server.Scalar(c, "PRAGMA main.schema_version"));
         Server.Exec(c, "PRAGMA writable_schema=ON");
         try
         {
            Server.Exec(c, "UPDATE main.sqlite_master SET sql = @s WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@s", newSql), ("@n", table));
            Server.Exec(c, $"PRAGMA main.schema_version={version + 1}");
         }
         finally { Server.Exec(c, "PRAGMA writable_schema=OFF"); }
      }

      // ---------------------------------------------------------------- options

      /// <summary>WITH options: NAME = value, FLAG, MOVE 'a' TO 'b' ...; values are evaluated.</summary>
      List<(string key, object value, object value2)> Options(List<Token> T, int from)
      {
         var list = new List<(string, object, object)>();
         int w0 = T.FindIndex(from, x => x.IsWord("WITH"));
         if (w0 < 0) return list;
         foreach (var (f, e) in SplitArgs(T, w0 + 1, T.Count))
         {
            var key = T[f].Upper;
            if (key == "MOVE")
            {
               int to = T.FindIndex(f, x => x.IsWord("TO"));
               list.Add((key, Eval(T, f + 1, to), Eval(T, to + 1, e)));
            }
            else if (e - f >= 3 && T[f + 1].IsOp("=")) list.Add((key, T[f + 2].IsIdent && e - f == 3 && !T[f + 2].IsWord("NULL") ? T[f + 2].Text : Eval(T, f + 2, e), null));
            else list.Add((key, null, null));
         }
         return list;
      }

      static object Opt(List<(string key, object value, object value2)> opts, string key) =>
         opts.Where(o => o.key == key).Select(o => o.value).FirstOrDefault();

      static bool Flag(List<(string key, object value, object value2)> opts, string key) => opts.Any(o => o.key == key);

      void Dbcc(List<Token> T)
      {
         if (T[1].IsWord("CHECKDB"))
         {
            string db = T.Count > 3 && T[2].IsOp("(") ? Convert.ToString(Eval(T, 3, 4)) : s.Database;
            if (db == "0") db = s.Database;
            var result = Convert.ToString(Server.Scalar(s.Conn(db), "PRAGMA integrity_check"));
            if (result != "ok") throw new SqlError(8939, $"Table error: database '{db}': {result}");
            Info($"CHECKDB found 0 allocation errors and 0 consistency errors in database '{db}'.");
            return;
         }
         if (T[1].IsWord("SHRINKDATABASE") || T[1].IsWord("SHRINKFILE")) { if (s.TranCount == 0) Direct("VACUUM"); return; }
         // CHECKIDENT, FREEPROCCACHE, DROPCLEANBUFFERS ...: nothing to do here
      }
   }
}
