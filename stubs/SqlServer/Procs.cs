// Stand-in for Microsoft SQL Server: EXEC and the system procedures the program calls (extended properties, logins, file system, sp_MSforeachtable).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SqlServerStandIn
{
   sealed partial class Batch
   {
      void ExecStmt(List<Token> T)
      {
         int k = 1;
         string rcVar = null;
         if (T[k].Kind == TokKind.Variable && k + 1 < T.Count && T[k + 1].IsOp("=")) { rcVar = T[k].Text; k += 2; }
         if (T[k].IsOp("("))
         {
            int c = Close(T, k);
            RunNested(Convert.ToString(Eval(T, k + 1, c), CultureInfo.InvariantCulture), new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
            return;
         }
         var name = Name(T, ref k);
         var args = new List<(string name, object value)>();
         foreach (var (f, e0) in SplitArgs(T, k + 1, T.Count))
         {
            int e = e0;
            if (e - 1 > f && (T[e - 1].IsWord("OUTPUT") || T[e - 1].IsWord("OUT"))) e--;
            string argName = "";
            int v = f;
            if (T[f].Kind == TokKind.Variable && f + 1 < e && T[f + 1].IsOp("=")) { argName = T[f].Text; v = f + 2; }
            object value = e - v == 1 && T[v].IsWord("DEFAULT") ? null : e - v == 1 && T[v].Kind == TokKind.Word && !T[v].IsWord("NULL") ? T[v].Text : Eval(T, v, e);
            args.Add((argName, value));
         }
         Proc(name, args);
         // The return-status variable always gets 0 here, while SQL Server stores the value the
         // procedure itself returns.
         if (rcVar != null) vars[rcVar] = 0L;
      }

      static object Arg(List<(string name, object value)> args, int position, string name)
      {
         foreach (var a in args)
            if (a.name.TrimStart('@').Equals(name, StringComparison.OrdinalIgnoreCase)) return a.value;
         return position < args.Count && string.IsNullOrEmpty(args[position].name) ? args[position].value : null;
      }

      static string S(object v) => v == null ? null : Convert.ToString(v, CultureInfo.InvariantCulture);

      void Proc(string name, List<(string name, object value)> args)
      {
         switch (name.ToLowerInvariant())
         {
            case "sp_executesql":
            {
               var v = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
               // The parameter definition string is not read: later arguments are bound by their
               // own names, so a value passed by position gets an empty name, unlike SQL Server,
               // which matches positional values to the declared parameters in order.
               foreach (var a in args.Skip(2)) v[a.name] = a.value;
               RunNested(S(Arg(args, 0, "stmt")) ?? "", v);
               return;
            }
            case "sp_addextendedproperty": case "sp_updateextendedproperty": case "sp_dropextendedproperty":
               ExtendedProperty(name.ToLowerInvariant(), args);
               return;
            case "sp_changedbowner": SetOwner(s.Database, S(Arg(args, 0, "loginame"))); return;
            case "sp_addlogin": CreateLogin(S(Arg(args, 0, "loginame")), S(Arg(args, 1, "passwd")), S(Arg(args, 2, "defdb"))); return;
            case "sp_droplogin":
            {
               using var cat = Server.OpenCatalog();
               Server.Exec(cat, "DELETE FROM logins WHERE name = @n", ("@n", S(Arg(args, 0, "loginame"))));
               return;
            }
            case "sp_password":
            {
               using var cat = Server.OpenCatalog();
               // The old password, the first argument, is never checked, unlike SQL Server, which
               // requires it when a login without ALTER ANY LOGIN changes its own password.
               Server.Exec(cat, "UPDATE logins SET password = @p WHERE name = @n", ("@n", S(Arg(args, 2, "loginame")) ?? s.Login), ("@p", S(Arg(args, 1, "new"))));
               return;
            }
            case "sp_addsrvrolemember": SetServerRole(S(Arg(args, 0, "loginame")), S(Arg(args, 1, "rolename")), true); return;
            case "sp_dropsrvrolemember": SetServerRole(S(Arg(args, 0, "loginame")), S(Arg(args, 1, "rolename")), false); return;
            case "sp_adduser": case "sp_grantdbaccess":
            {
               var login = S(Arg(args, 0, "loginame"));
               var user = S(Arg(args, 1, "name_in_db")) ?? login;
               Server.Exec(s.Conn(), "INSERT OR IGNORE INTO main.__users (name, login_name, default_schema_name) VALUES (@n, @l, 'dbo')", ("@n", user), ("@l", login));
               return;
            }
            // Database role membership is not kept: both procedures return at once, where SQL
            // Server adds or drops the member.
            case "sp_addrolemember": case "sp_droprolemember": return;
            case "sp_msforeachtable": ForEachTable(S(Arg(args, 0, "command1")), S(Arg(args, 1, "replacechar")) ?? "?"); return;
            case "sp_detach_db":
            {
               var db = S(Arg(args, 0, "dbname"));
               var entry = Server.FindDatabase(db) ?? throw new SqlError(15010, $"The database '{db}' does not exist. Supply a valid database name.");
               Server.CloseDatabaseEverywhere(entry.Name, s);
               Server.UnregisterDatabase(entry.Name);
               return;
            }
            case "sp_attach_db":
            {
               var db = S(Arg(args, 0, "dbname"));
               if (Server.FindDatabase(db) != null) throw new SqlError(1801, $"Database '{db}' already exists. Choose a different database name.");
               var data = S(Arg(args, 1, "filename1"));
               if (!File.Exists(data)) throw new SqlError(5120, $"Unable to open the physical file \"{data}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
               using var cat = Server.OpenCatalog();
               Server.RegisterDatabase(cat, db, data, S(Arg(args, 2, "filename2")), 0, false);
               return;
            }
            case "sp_rename": Rename(S(Arg(args, 0, "objname")), S(Arg(args, 1, "newname")), S(Arg(args, 2, "objtype"))); return;
            case "sp_reset_connection": s.Reset(); return;
            case "xp_instance_regread": case "xp_regread": RegRead(S(Arg(args, 1, "key")), S(Arg(args, 2, "value_name"))); return;
            case "xp_fileexist": FileExist(S(Arg(args, 0, "filename"))); return;
            case "xp_dirtree": DirTree(S(Arg(args, 0, "directory")), Convert.ToInt32(Arg(args, 1, "depth") ?? 0L), Convert.ToInt32(Arg(args, 2, "file") ?? 0L)); return;
            case "xp_subdirs": DirTree(S(Arg(args, 0, "directory")), 1, 0); return;
            case "xp_availablemedia": AvailableMedia(); return;
            case "xp_fixeddrives": FixedDrives(); return;
            case "xp_create_subdir": Directory.CreateDirectory(S(Arg(args, 0, "directory"))); return;
            default:
               throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
         }
      }

      void Rows(ResultSet rs)
      {
         w.Result(rs);
         rowCount = rs.Rows.Count;
         w.Done((ushort)(s.NoCount ? 0x0001 : 0x0011), 0xC1, rs.Rows.Count);
      }

      void ExtendedProperty(string proc, List<(string name, object value)> args)
      {
         // sp_add/sp_update: @name, @value, @level0type ... @level2name; sp_drop: the same without @value
         string[] names = { "name", "value", "level0type", "level0name", "level1type", "level1name", "level2type", "level2name" };
         bool drop = proc == "sp_dropextendedproperty";
         var p = new string[8];
         for (int i = 0; i < 8; i++)
            p[i] = drop && i == 1 ? null : S(Arg(args, drop && i > 1 ? i - 1 : i, names[i]));
         const string match = "name = @n AND level0type IS @t0 AND level0name IS @n0 AND level1type IS @t1 AND level1name IS @n1 AND level2type IS @t2 AND level2name IS @n2";
         (string, object)[] P(params (string, object)[] extra) => new (string, object)[] { ("@n", p[0]), ("@t0", p[2]?.ToUpperInvariant()), ("@n0", p[3]), ("@t1", p[4]?.ToUpperInvariant()), ("@n1", p[5]), ("@t2", p[6]?.ToUpperInvariant()), ("@n2", p[7]) }.Concat(extra).ToArray();
         var c = s.Conn();
         bool exists = Server.Scalar(c, "SELECT 1 FROM main.\"sys.extended_properties\" WHERE " + match, P()) != null;
         string obj = p[2] == null ? "object" : $"'{p[3]}{(p[5] != null ? "." + p[5] : "")}{(p[7] != null ? "." + p[7] : "")}'";
         switch (proc)
         {
            case "sp_addextendedproperty":
               if (exists) throw new SqlError(15233, $"Property cannot be added. Property '{p[0]}' already exists for {obj}.");
               int cls = p[2] == null ? 0 : p[4] == null ? 3 : 1;
               string clsDesc = cls == 0 ? "DATABASE" : cls == 3 ? "SCHEMA" : "OBJECT_OR_COLUMN";
               // minor_id is always 0, even for a column property, whereas SQL Server stores the
               // column's id there.
               Server.Exec(c, "INSERT INTO main.\"sys.extended_properties\" (class, class_desc, major_id, minor_id, name, value, level0type, level0name, level1type, level1name, level2type, level2name) VALUES (@c, @cd, @maj, 0, @n, @v, @t0, @n0, @t1, @n1, @t2, @n2)",
                  P(("@c", cls), ("@cd", clsDesc), ("@maj", cls == 0 ? 0L : Functions.Hash(p[3] + (p[5] != null ? "." + p[5] : ""))), ("@v", p[1])));
               return;
            case "sp_updateextendedproperty":
               if (!exists) throw new SqlError(15217, $"Property cannot be updated or deleted. Property '{p[0]}' does not exist for {obj}.");
               Server.Exec(c, "UPDATE main.\"sys.extended_properties\" SET value = @v WHERE " + match, P(("@v", p[1])));
               return;
            default:
               if (!exists) throw new SqlError(15217, $"Property cannot be updated or deleted. Property '{p[0]}' does not exist for {obj}.");
               Server.Exec(c, "DELETE FROM main.\"sys.extended_properties\" WHERE " + match, P());
               return;
         }
      }

      void ForEachTable(string command, string replaceChar)
      {
         var tables = new List<string>();
         using (var cmd = s.Conn().CreateCommand())
         {
            cmd.CommandText = "SELECT name FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name NOT LIKE 'sys.%' AND name NOT LIKE '!_!_%' ESCAPE '!' ORDER BY name";
            using var r = cmd.ExecuteReader();
            while (r.Read()) tables.Add(r.GetString(0));
         }
         foreach (var t in tables)
         {
            var quoted = t.Contains('.') ? $"[{t.Substring(0, t.IndexOf('.'))}].[{t.Substring(t.IndexOf('.') + 1)}]" : $"[dbo].[{t}]";
            RunNested(command.Replace(replaceChar, quoted), new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
         }
      }

      void Rename(string obj, string newName, string type)
      {
         var canon = Functions.CanonicalName(obj);
         if (string.Equals(type, "COLUMN", StringComparison.OrdinalIgnoreCase))
         {
            var table = canon.Substring(0, canon.LastIndexOf('.'));
            Direct($"ALTER TABLE {Translator.Quote(table)} RENAME COLUMN {Translator.Quote(canon.Substring(canon.LastIndexOf('.') + 1))} TO {Translator.Quote(newName)}");
            return;
         }
         // Any type other than COLUMN, such as INDEX, is renamed as a table here, unlike SQL
         // Server, which renames the object of the type given.
         var target = canon.Contains('.') ? canon.Substring(0, canon.IndexOf('.') + 1) + newName : newName;
         Direct($"ALTER TABLE {Translator.Quote(canon)} RENAME TO {Translator.Quote(target)}");
      }

      /// <summary>The registry values the program reads: the server's folders from its settings.</summary>
      void RegRead(string key, string valueName)
      {
         var rs = new ResultSet(new Column("Value", ColType.NVarChar), new Column("Data", ColType.NVarChar));
         string data = null;
         if (key != null && key.EndsWith("MSSQLServer", StringComparison.OrdinalIgnoreCase))
         {
            switch ((valueName ?? "").ToLowerInvariant())
            {
               case "backupdirectory": data = Server.Settings.BackupFolder; break;
               case "defaultdata": case "defaultlog": data = Server.Settings.DataFolder; break;
            }
         }
         if (data != null) rs.Add(valueName, data);
         Rows(rs);
      }

      static bool IsNul(string path) => Path.GetFileName(path ?? "").Equals("nul", StringComparison.OrdinalIgnoreCase);

      void FileExist(string path)
      {
         var rs = new ResultSet(new Column("File Exists", ColType.TinyInt), new Column("File is a Directory", ColType.TinyInt), new Column("Parent Directory Exists", ColType.TinyInt));
         path = (path ?? "").Replace('\\', Path.DirectorySeparatorChar);
         bool nul = IsNul(path);
         string dir = Path.GetDirectoryName(path);
         bool fileExists = nul ? Directory.Exists(dir) : File.Exists(path);
         bool isDir = !nul && Directory.Exists(path);
         bool parent = !string.IsNullOrEmpty(dir) && Directory.Exists(nul ? Path.GetDirectoryName(dir) ?? dir : dir);
         rs.Add((byte)(fileExists ? 1 : 0), (byte)(isDir ? 1 : 0), (byte)(parent ? 1 : 0));
         Rows(rs);
      }

      void DirTree(string path, int depth, int files)
      {
         var rs = new ResultSet(new Column("subdirectory", ColType.NVarChar), new Column("depth", ColType.Int));
         if (files != 0) rs.Columns.Add(new Column("file", ColType.Int));
         void Walk(string dir, int level)
         {
            IEnumerable<string> entries;
            try { entries = Directory.EnumerateFileSystemEntries(dir).OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList(); }
            catch (Exception) { return; }
            foreach (var e in entries)
            {
               bool isDir = Directory.Exists(e);
               if (!isDir && files == 0) continue;
               if (files != 0) rs.Add(Path.GetFileName(e), level, isDir ? 0 : 1);
               else rs.Add(Path.GetFileName(e), level);
               if (isDir && (depth == 0 || level < depth)) Walk(e, level + 1);
            }
         }
         if (!string.IsNullOrEmpty(path) && Directory.Exists(path)) Walk(path, 1);
         Rows(rs);
      }

      static IEnumerable<DriveInfo> Drives() =>
         DriveInfo.GetDrives().Where(d => { try { return d.IsReady && d.DriveType == DriveType.Fixed && d.TotalSize > 0; } catch { return false; } });

      void AvailableMedia()
      {
         var rs = new ResultSet(new Column("name", ColType.NVarChar), new Column("low free", ColType.Int), new Column("high free", ColType.Int), new Column("media type", ColType.SmallInt));
         foreach (var d in Drives())
         {
            long free = d.AvailableFreeSpace;
            rs.Add(d.Name, unchecked((int)(free & 0xFFFFFFFF)), (int)(free >> 32), (short)2);
         }
         Rows(rs);
      }

      void FixedDrives()
      {
         var rs = new ResultSet(new Column("drive", ColType.NVarChar), new Column("MB free", ColType.Int));
         // The drive column holds the full root name, such as C:\ on Windows, whereas SQL Server
         // gives the bare drive letter.
         foreach (var d in Drives()) rs.Add(d.Name, (int)(d.AvailableFreeSpace / (1024 * 1024)));
         Rows(rs);
      }
   }
}
