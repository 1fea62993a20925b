// Stand-in for Microsoft SQL Server: parses a T-SQL batch into statements and carries them out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
   /// <summary>
   /// Splits a token list into a statement tree and runs it against SQLite instead of a real
   /// engine. Parser groups tokens into IF, WHILE, BEGIN…END and TRY…CATCH nodes and treats
   /// everything else as a simple statement. Exec walks that tree, and Simple dispatches on the
   /// first keyword. Most statements are translated by Translator into SQLite commands whose
   /// results, row counts and messages go to the TdsWriter. SQLite errors are turned into SQL
   /// Server error numbers by matching text in their messages.
   /// </summary>
   abstract class Stmt { public int Line; }
   sealed class SimpleStmt : Stmt { public List<Token> T; }
   sealed class IfStmt : Stmt { public List<Token> Cond; public Stmt Then, Else; }
   sealed class WhileStmt : Stmt { public List<Token> Cond; public Stmt Body; }
   sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
   sealed class TryStmt : Stmt { public BlockStmt Try, Catch; }

   sealed partial class Batch
   {
      readonly Session s;
      readonly TdsWriter w;
      readonly Dictionary<string, object> vars;
      long rowCount;
      bool returned;
      int line = 1;
      SqlError lastError;

      public Batch(Session session, TdsWriter writer, Dictionary<string, object> variables) { s = session; w = writer; vars = variables; }

      Server Server => s.Server;

      // ---------------------------------------------------------------- parsing

      static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
      {
         "SELECT", "INSERT", "UPDATE", "DELETE", "IF", "ELSE", "BEGIN", "END", "EXEC", "EXECUTE", "USE", "CREATE", "ALTER", "DROP",
         "DECLARE", "SET", "PRINT", "BACKUP", "RESTORE", "WHILE", "RETURN", "TRUNCATE", "GRANT", "DENY", "REVOKE", "COMMIT", "ROLLBACK",
         "RAISERROR", "THROW", "DBCC", "MERGE", "SAVE", "BREAK", "CONTINUE", "WAITFOR", "GOTO", "CHECKPOINT", "GO"
      };

      sealed class Parser
      {
         readonly List<Token> t;
         int p;
         public Parser(List<Token> tokens) { t = tokens; }

         public List<Stmt> All()
         {
            var list = new List<Stmt>();
            while (true)
            {
               while (p < t.Count && t[p].IsOp(";")) p++;
               if (p >= t.Count) return list;
               list.Add(Statement());
            }
         }

         Token Peek(int k = 0) => p + k < t.Count ? t[p + k] : null;

         Stmt Statement()
         {
            while (p < t.Count && t[p].IsOp(";")) p++;
            var k = Peek() ?? throw new SqlError(102, "Incorrect syntax near the end of the batch.", 15);
            int line = k.Line;
            if (k.IsWord("IF") || k.IsWord("WHILE"))
            {
               p++;
               var cond = Until(start: p);
               var body = Statement();
               while (p < t.Count && t[p].IsOp(";")) p++;
               if (k.IsWord("WHILE")) return new WhileStmt { Line = line, Cond = cond, Body = body };
               Stmt els = null;
               if (Peek() != null && Peek().IsWord("ELSE")) { p++; els = Statement(); }
               return new IfStmt { Line = line, Cond = cond, Then = body, Else = els };
            }
            if (k.IsWord("BEGIN") && !(Peek(1) != null && (Peek(1).IsWord("TRAN") || Peek(1).IsWord("TRANSACTION") || Peek(1).IsWord("DISTRIBUTED"))))
            {
               bool isTry = Peek(1) != null && Peek(1).IsWord("TRY");
               p += isTry ? 2 : 1;
               var block = Block(isTry ? "TRY" : null);
               if (!isTry) return block;
               // BEGIN CATCH ... END CATCH
               if (!(Peek() != null && Peek().IsWord("BEGIN") && Peek(1) != null && Peek(1).IsWord("CATCH"))) throw new SqlError(102, "Incorrect syntax: BEGIN CATCH expected.", 15);
               p += 2;
               return new TryStmt { Line = line, Try = block, Catch = Block("CATCH") };
            }
            var start = p;
            p++;
            var tokens = new List<Token> { k };
            tokens.AddRange(Until(start, k));
            return new SimpleStmt { Line = line, T = tokens };
         }

         BlockStmt Block(string suffix)
         {
            var b = new BlockStmt { Line = Peek()?.Line ?? 0 };
            while (true)
            {
               while (p < t.Count && t[p].IsOp(";")) p++;
               if (p >= t.Count) throw new SqlError(102, "Incorrect syntax near the end of the batch: END expected.", 15);
               if (t[p].IsWord("END"))
               {
                  p++;
                  if (suffix != null && Peek() != null && Peek().IsWord(suffix)) p++;
                  return b;
               }
               b.Body.Add(Statement());
            }
         }

         /// <summary>The tokens up to the next statement at nesting depth 0.</summary>
         List<Token> Until(int start, Token first = null)
         {
            var list = new List<Token>();
            string k = first?.Upper;
            bool wholeBatch = k == "CREATE" || k == "ALTER";
            if (wholeBatch)
            {
               var kind = Peek()?.Upper;
               if (kind == "OR") kind = Peek(2)?.Upper;
               wholeBatch = kind == "VIEW" || kind == "PROCEDURE" || kind == "PROC" || kind == "FUNCTION" || kind == "TRIGGER";
            }
            int depth = 0, caseDepth = 0;
            bool sawSet = false, sawSelect = false, sawValues = false, sawTo = false;
            while (p < t.Count)
            {
               var x = t[p];
               if (x.IsOp("(")) depth++;
               else if (x.IsOp(")")) depth--;
               else if (x.IsWord("CASE")) caseDepth++;
               else if (x.IsWord("END") && caseDepth > 0) { caseDepth--; list.Add(x); p++; continue; }
               if (!wholeBatch && depth == 0 && caseDepth == 0)
               {
                  if (x.IsOp(";")) { p++; break; }
                  if (x.IsWord("VALUES")) sawValues = true;
                  if (x.IsWord("TO")) sawTo = true;
                  if (x.Kind == TokKind.Word && Starts.Contains(x.Text))
                  {
                     var prev = list.Count > 0 ? list[list.Count - 1] : t[Math.Max(0, p - 1)];
                     bool cont = false;
                     string u = x.Upper;
                     if (u == "SELECT" && (prev.IsWord("UNION") || prev.IsWord("ALL") || prev.IsWord("EXCEPT") || prev.IsWord("INTERSECT"))) cont = true;
                     else if (u == "SELECT" && k == "INSERT" && !sawSelect && !sawValues) cont = sawSelect = true;
                     else if (u == "SET" && k == "UPDATE" && !sawSet) cont = sawSet = true;
                     else if (u == "SET" && k == "ALTER") cont = true;
                     else if (u == "ROLLBACK" && prev.IsWord("WITH")) cont = true; // ALTER DATABASE ... WITH ROLLBACK IMMEDIATE
                     else if ((u == "DELETE" || u == "UPDATE") && prev.IsWord("ON")) cont = true;
                     else if (u == "IF" && Peek(1) != null && Peek(1).IsWord("EXISTS") && prev.Kind == TokKind.Word && !Starts.Contains(prev.Text)) cont = true;
                     else if ((k == "GRANT" || k == "DENY" || k == "REVOKE") && !sawTo) cont = true;
                     if (!cont) break;
                  }
               }
               list.Add(x);
               p++;
            }
            return list;
         }
      }

      // ---------------------------------------------------------------- running

      /// <summary>Runs a batch sent by the client; errors end it and are reported. Returns false after an error.</summary>
      public bool Run(string text, bool final)
      {
         try
         {
            foreach (var st in new Parser(Lexer.Tokenize(text)).All())
            {
               Exec(st);
               if (returned) break;
            }
            if (final) w.Done(0, 0, 0);
            return true;
         }
         catch (Exception ex)
         {
            Report(ex, final);
            return false;
         }
      }

      /// <summary>Runs a procedure called by RPC.</summary>
      public bool RunProc(string name, List<(string name, object value)> args)
      {
         try
         {
            Proc(name, args);
            return true;
         }
         catch (Exception ex)
         {
            Report(ex, false);
            return false;
         }
      }

      void Report(Exception ex, bool final)
      {
         var e = ex as SqlError ?? Map(ex);
         if (!(ex is SqlError) && !(ex is SqliteException)) Console.Error.WriteLine(ex);
         if (e.Before != null) w.Message(true, e.Before.Number, e.Before.State, e.Before.Class, e.Before.Message, line, Server.Name);
         w.Message(true, e.Number, e.State, e.Class, e.Message, line, Server.Name);
         if (e.Next != null) w.Message(true, e.Next.Number, e.Next.State, e.Next.Class, e.Next.Message, line, Server.Name);
         w.Done(0x0002, 0, 0, final ? (byte)0xFD : (byte)0);
      }

      /// <summary>SQLite's errors as the SQL Server errors the program knows.</summary>
      static SqlError Map(Exception ex)
      {
         if (!(ex is SqliteException se)) return new SqlError(50000, ex.Message);
         string m = se.Message;
         int q1 = m.IndexOf('\''), q2 = m.LastIndexOf('\'');
         string msg = q2 > q1 ? m.Substring(q1 + 1, q2 - q1 - 1) : m;
         string after(string p) { int i = msg.IndexOf(p, StringComparison.Ordinal); return i < 0 ? msg : msg.Substring(i + p.Length).Trim(); }
         if (msg.Contains("no such table")) return new SqlError(208, $"Invalid object name '{after("no such table:")}'.");
         if (msg.Contains("no such column")) return new SqlError(207, $"Invalid column name '{after("no such column:")}'.");
         if (msg.Contains("UNIQUE constraint failed")) return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object '{after("failed:")}'.", 14);
         if (msg.Contains("NOT NULL constraint failed"))
         {
            var col = after("failed:");
            return new SqlError(515, $"Cannot insert the value NULL into column '{col.Substring(col.LastIndexOf('.') + 1)}', table '{(col.Contains('.') ? col.Substring(0, col.LastIndexOf('.')) : col)}'; column does not allow nulls. INSERT fails.");
         }
         if (msg.Contains("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
         if (msg.Contains("already exists")) return new SqlError(2714, $"There is already an object named '{msg}' in the database.");
         if (msg.Contains("syntax error")) return new SqlError(102, $"Incorrect syntax ({msg}).", 15);
         if (msg.Contains("database is locked") || msg.Contains("busy")) return new SqlError(1222, "Lock request time out period exceeded.");
         return new SqlError(50000, msg);
      }

      void Exec(Stmt st)
      {
         if (returned) return;
         line = st.Line;
         switch (st)
         {
            case IfStmt i:
               if (EvalBool(i.Cond)) Exec(i.Then);
               else if (i.Else != null) Exec(i.Else);
               break;
            case WhileStmt wh:
               // Unlike SQL Server, which has no iteration limit, this stub silently stops a WHILE
               // loop after one million passes even when its condition is still true.
               for (int n = 0; n < 1000000 && !returned && EvalBool(wh.Cond); n++) Exec(wh.Body);
               break;
            case BlockStmt b:
               foreach (var x in b.Body) { Exec(x); if (returned) break; }
               break;
            case TryStmt tr:
               try { Exec(tr.Try); }
               catch (Exception ex) when (ex is SqlError || ex is SqliteException)
               {
                  lastError = ex as SqlError ?? Map(ex);
                  Exec(tr.Catch);
               }
               break;
            case SimpleStmt ss:
               Simple(ss.T);
               break;
         }
      }

      /// <summary>A batch run from inside another (EXEC of a string, sp_executesql, sp_MSforeachtable): errors go to the caller.</summary>
      void RunNested(string text, Dictionary<string, object> variables)
      {
         var b = new Batch(s, w, variables);
         foreach (var st in new Parser(Lexer.Tokenize(text)).All())
         {
            b.Exec(st);
            if (b.returned) break;
         }
         rowCount = b.rowCount;
      }

      void Simple(List<Token> T)
      {
         var first = T[0];
         string u = first.Kind == TokKind.Word ? first.Upper : "";
         switch (u)
         {
            case "SELECT":
               if (T.Count > 2 && T[1].Kind == TokKind.Variable && (T[2].IsOp("=") || T[2].IsOp("+="))) AssignSelect(T);
               else Query(T);
               return;
            case "WITH": Query(T); return;
            case "INSERT":
               if (!T[1].IsWord("INTO")) T.Insert(1, new Token(TokKind.Word, "INTO", first.Line));
               Dml(T, 0xC3); return;
            case "UPDATE": Dml(T, 0xC5); return;
            case "DELETE":
               if (!T[1].IsWord("FROM")) T.Insert(1, new Token(TokKind.Word, "FROM", first.Line));
               Dml(T, 0xC4); return;
            // TRUNCATE TABLE is rewritten here as DELETE FROM and reports the deleted row count
            // like a DELETE. In SQL Server, TRUNCATE also resets the table's identity seed, which
            // this stub does not do.
            case "TRUNCATE":
               T.RemoveAt(1);
               T[0] = new Token(TokKind.Word, "DELETE", first.Line);
               T.Insert(1, new Token(TokKind.Word, "FROM", first.Line));
               Dml(T, 0xC4); return;
            case "CREATE": Create(T); return;
            case "ALTER": Alter(T); return;
            case "DROP": Drop(T); return;
            case "USE": Use(Name(T, 1)); return;
            case "SET": Set(T); return;
            case "DECLARE": Declare(T); return;
            case "PRINT": Info(Convert.ToString(Eval(T, 1, T.Count), CultureInfo.InvariantCulture)); return;
            case "EXEC": case "EXECUTE": ExecStmt(T); return;
            case "BACKUP": Backup(T); return;
            case "RESTORE": Restore(T); return;
            case "BEGIN": s.BeginTran(w); return;
            case "COMMIT": s.CommitTran(w); return;
            case "ROLLBACK": s.RollbackTran(w); return;
            case "RETURN": returned = true; return;
            case "RAISERROR": RaisError(T); return;
            case "THROW":
               if (T.Count == 1) throw lastError ?? new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
               var a = SplitArgs(T, 1, T.Count);
               throw new SqlError(Convert.ToInt32(Eval(T, a[0].from, a[0].to)), Convert.ToString(Eval(T, a[1].from, a[1].to)), 16, (byte)Convert.ToInt32(Eval(T, a[2].from, a[2].to)));
            case "DBCC": Dbcc(T); return;
            // These statements are accepted and ignored by this stub. SQL Server would change
            // permissions for GRANT, DENY and REVOKE, and would delay the batch for WAITFOR;
            // neither happens here.
            case "GRANT": case "DENY": case "REVOKE": case "CHECKPOINT": case "WAITFOR": case "SAVE": case "GO": return;
            default:
               throw new SqlError(102, $"Incorrect syntax near '{first}'.", 15);
         }
      }

      // ---------------------------------------------------------------- SQL handed on to SQLite

      SqliteCommand Command(string sql, Translator tr, string db = null)
      {
         var cmd = s.Conn(db).CreateCommand();
         cmd.CommandText = sql;
         foreach (var p in tr.Params) cmd.Parameters.AddWithValue(p, Values.ToStorage(Var(p)));
         return cmd;
      }

      object Var(string name)
      {
         if (name.StartsWith("@__sys_", StringComparison.Ordinal))
         {
            switch (name.Substring(7).ToUpperInvariant())
            {
               case "ROWCOUNT": return rowCount;
               // @@VERSION is a fixed string here and @@SPID is always 51, whereas SQL Server
               // reports its real build and each session's own id.
               case "VERSION": return "Microsoft SQL Server 2019 (RTM) - 15.0.2000.5 (X64) Express Edition (64-bit) (SQLite stand-in)";
               case "SERVERNAME": return Server.Name;
               case "SERVICENAME": return "MSSQLSERVER";
               case "SPID": return 51L;
               case "TRANCOUNT": return (long)s.TranCount;
               // In this stub, @@ERROR gives the number of the last error caught by a CATCH block,
               // and it stays set after later statements succeed. In SQL Server, @@ERROR returns 0
               // after any statement that completes without error.
               case "ERROR": return (long)(lastError?.Number ?? 0);
               case "LANGUAGE": return "us_english";
               case "MAX_PRECISION": return 38L;
               default: return null;
            }
         }
         if (vars.TryGetValue(name, out var v)) return v;
         throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
      }

      public string Sql(List<Token> T, out Translator tr, int from = 0, int to = -1)
      {
         tr = new Translator(this, T);
         return tr.Translate(from, to < 0 ? T.Count : to);
      }

      void Query(List<Token> T)
      {
         var sql = Sql(T, out var tr);
         using var cmd = Command(sql, tr);
         ResultSet rs;
         using (var r = cmd.ExecuteReader()) rs = ResultSet.FromReader(r, tr.Hints);
         w.Result(rs);
         rowCount = rs.Rows.Count;
         w.Done((ushort)(s.NoCount ? 0x0001 : 0x0011), 0xC1, rs.Rows.Count);
      }

      void Dml(List<Token> T, ushort cmdType)
      {
         var sql = Sql(T, out var tr);
         using var cmd = Command(sql, tr);
         int n = cmd.ExecuteNonQuery();
         rowCount = n;
         w.Done((ushort)(s.NoCount ? 0x0001 : 0x0011), cmdType, n);
      }

      /// <summary>Runs SQLite SQL on the current database without a result.</summary>
      void Direct(string sql, Translator tr = null)
      {
         if (tr == null) { Server.Exec(s.Conn(), sql); return; }
         using var cmd = Command(sql, tr);
         cmd.ExecuteNonQuery();
      }

      object Eval(List<Token> T, int from, int to)
      {
         if (to - from == 1 && T[from].Kind == TokKind.String) return T[from].Text;
         if (to - from == 1 && T[from].Kind == TokKind.Variable) return Var(T[from].Text);
         if (to - from == 1 && T[from].IsWord("NULL")) return null;
         var tr = new Translator(this, T);
         var sql = "SELECT " + tr.Translate(from, to);
         using var cmd = Command(sql, tr);
         var v = cmd.ExecuteScalar();
         return v is DBNull ? null : v;
      }

      bool EvalBool(List<Token> cond)
      {
         var tr = new Translator(this, cond);
         var sql = "SELECT CASE WHEN " + tr.Translate(0, cond.Count) + " THEN 1 ELSE 0 END";
         using var cmd = Command(sql, tr);
         return Convert.ToInt64(cmd.ExecuteScalar()) == 1;
      }

      void Info(string text) => w.Message(false, 0, 1, 0, text ?? "", line, Server.Name);

      static List<(int from, int to)> SplitArgs(List<Token> T, int from, int to)
      {
         var list = new List<(int, int)>();
         int d = 0, st = from;
         for (int k = from; k < to; k++)
         {
            if (T[k].IsOp("(")) d++;
            else if (T[k].IsOp(")")) d--;
            else if (T[k].IsOp(",") && d == 0) { list.Add((st, k)); st = k + 1; }
         }
         if (to > from) list.Add((st, to));
         return list;
      }

      void AssignSelect(List<Token> T)
      {
         var names = new List<string>();
         var nt = new List<Token> { T[0] };
         int end = T.Count, d = 0;
         for (int k = 1; k < T.Count; k++)
         {
            if (T[k].IsOp("(")) d++;
            else if (T[k].IsOp(")")) d--;
            else if (d == 0 && T[k].IsWord("FROM")) { end = k; break; }
         }
         foreach (var (f, e) in SplitArgs(T, 1, end))
         {
            if (nt.Count > 1) nt.Add(new Token(TokKind.Op, ",", T[f].Line));
            names.Add(T[f].Text);
            nt.AddRange(T.GetRange(f + 2, e - f - 2));
         }
         nt.AddRange(T.GetRange(end, T.Count - end));
         var sql = Sql(nt, out var tr);
         using var cmd = Command(sql, tr);
         using var r = cmd.ExecuteReader();
         long n = 0;
         while (r.Read())
         {
            n++;
            for (int i = 0; i < names.Count; i++) vars[names[i]] = r.IsDBNull(i) ? null : r.GetValue(i);
         }
         rowCount = n;
      }

      void Set(List<Token> T)
      {
         if (T.Count > 2 && T[1].Kind == TokKind.Variable)
         {
            var v = Eval(T, 3, T.Count);
            // For a non-string variable, += here always produces a double, so SET @i += 1 on an
            // integer turns @i into a floating value. SQL Server keeps the variable's declared
            // type.
            if (T[2].IsOp("+=")) v = vars.TryGetValue(T[1].Text, out var old) && old is string os ? os + v : Convert.ToDouble(old ?? 0) + Convert.ToDouble(v);
            vars[T[1].Text] = v;
            return;
         }
         if (T.Count > 2 && T[1].IsWord("NOCOUNT")) s.NoCount = T[2].IsWord("ON");
         // other SET options (ANSI_NULLS, QUOTED_IDENTIFIER, XACT_ABORT, IDENTITY_INSERT, ...) change nothing here
      }

      void Declare(List<Token> T)
      {
         foreach (var (f, e) in SplitArgs(T, 1, T.Count))
         {
            var name = T[f].Text;
            int k = f + 1;
            if (k < e && T[k].IsWord("AS")) k++;
            if (k < e && (T[k].IsWord("TABLE") || T[k].IsWord("CURSOR"))) throw new SqlError(102, $"Incorrect syntax near '{T[k]}': table variables and cursors are not supported by this server.", 15);
            int eq = k;
            while (eq < e && !T[eq].IsOp("=")) eq++;
            vars[name] = eq < e ? Eval(T, eq + 1, e) : null;
         }
      }

      void RaisError(List<Token> T)
      {
         int open = 1, close = T.Count - 1;
         while (close > open && !T[close].IsOp(")")) close--;
         var a = SplitArgs(T, open + 1, close);
         var fmt = Convert.ToString(Eval(T, a[0].from, a[0].to), CultureInfo.InvariantCulture) ?? "";
         int sev = Convert.ToInt32(Eval(T, a[1].from, a[1].to));
         int state = Convert.ToInt32(Eval(T, a[2].from, a[2].to));
         int argIndex = 3;
         var msg = System.Text.RegularExpressions.Regex.Replace(fmt, "%[-+ 0#]*[0-9]*[sdiuxX]", m => argIndex < a.Count ? Convert.ToString(Eval(T, a[argIndex].from, a[argIndex++].to), CultureInfo.InvariantCulture) : m.Value);
         if (sev <= 10) Info(msg);
         else throw new SqlError(50000, msg, (byte)Math.Min(sev, 18), (byte)state);
      }

      /// <summary>The name at position k: an identifier (last part of a multi-part name), a string or a variable.</summary>
      string Name(List<Token> T, int k) => Name(T, ref k);

      string Name(List<Token> T, ref int k)
      {
         if (k >= T.Count) throw new SqlError(102, "Incorrect syntax near the end of the statement.", 15);
         if (T[k].Kind == TokKind.Variable || T[k].Kind == TokKind.String) return Convert.ToString(T[k].Kind == TokKind.String ? T[k].Text : Var(T[k].Text), CultureInfo.InvariantCulture);
         string name = T[k].Text;
         while (k + 2 < T.Count && T[k + 1].IsOp(".") && T[k + 2].IsIdent) { k += 2; name = T[k].Text; }
         return name;
      }

      /// <summary>A multi-part name as the SQLite table name: [S].[T] is "S.T", [dbo].[T] is "T".</summary>
      string TableName(List<Token> T, ref int k)
      {
         var parts = new List<string> { T[k].Text };
         while (k + 2 < T.Count && T[k + 1].IsOp(".") && (T[k + 2].IsIdent || T[k + 2].IsOp(".")))
         {
            if (T[k + 2].IsOp(".")) { parts.Add(""); k += 1; } else { parts.Add(T[k + 2].Text); k += 2; }
         }
         if (parts.Count > 2) parts.RemoveRange(0, parts.Count - 2);
         if (parts.Count == 2 && (parts[0] == "" || parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase))) parts.RemoveAt(0);
         return string.Join(".", parts);
      }

      // ---------------------------------------------------------------- names

      static readonly Dictionary<string, string> SystemObjects = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
      {
         ["sys.databases"] = "srv.\"sys.databases\"",
         ["sys.sysdatabases"] = "\"sysdatabases\"",
         ["dbo.sysdatabases"] = "\"sysdatabases\"",
         ["sys.master_files"] = "\"sys.master_files\"",
         ["sys.extended_properties"] = "main.\"sys.extended_properties\"",
         ["sys.columns"] = "\"sys.columns\"",
         ["sys.indexes"] = "\"sys.indexes\"",
         ["sys.tables"] = "\"sys.tables\"",
         ["sys.objects"] = "\"sys.objects\"",
         ["sys.views"] = "\"sys.views\"",
         ["sys.schemas"] = "\"sys.schemas\"",
         ["sys.server_principals"] = "\"sys.server_principals\"",
         ["sys.sql_logins"] = "\"sys.sql_logins\"",
         ["sys.database_principals"] = "\"sys.database_principals\"",
         ["sys.syslogins"] = "\"syslogins\"",
         ["dbo.syslogins"] = "\"syslogins\"",
         ["information_schema.tables"] = "\"INFORMATION_SCHEMA.TABLES\"",
         ["information_schema.columns"] = "\"INFORMATION_SCHEMA.COLUMNS\"",
      };

      public HashSet<string> KnownSchemas()
      {
         var c = s.Conn();
         long version = Convert.ToInt64(Server.Scalar(c, "PRAGMA main.schema_version"));
         if (s.SchemaCache != null && s.SchemaCacheVersion == version && s.SchemaCacheDb == s.Database) return s.SchemaCache;
         var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "dbo", "sys", "INFORMATION_SCHEMA" };
         using (var cmd = c.CreateCommand())
         {
            cmd.CommandText = "SELECT name FROM main.sqlite_master WHERE type IN ('table', 'view') UNION ALL SELECT name || '.' FROM main.__schemas";
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
               var n = r.GetString(0);
               if (n.Contains('.')) set.Add(n.Substring(0, n.IndexOf('.')));
            }
         }
         s.SchemaCache = set; s.SchemaCacheVersion = version; s.SchemaCacheDb = s.Database;
         return set;
      }

      /// <summary>The T-SQL type a table (its quoted SQLite name) declares for a column, or null.</summary>
      public string DeclaredColumnType(string table, string column)
      {
         using (var cmd = s.Conn().CreateCommand())
         {
            cmd.CommandText = "SELECT type FROM pragma_table_info(" + Translator.Literal(table.Trim('"').Replace("\"\"", "\"")) + ") WHERE name = $c COLLATE NOCASE";
            cmd.Parameters.AddWithValue("$c", column);
            return cmd.ExecuteScalar() as string;
         }
      }

      public string ResolveName(List<string> parts, bool tablePos)
      {
         var schemas = KnownSchemas();
         string db = null;
         if (parts.Count >= 4 || (parts.Count == 3 && !schemas.Contains(parts[0])))
         {
            db = parts[0];
            parts = parts.Skip(1).ToList();
         }
         if (parts.Count == 3 && parts[0] == "") parts.RemoveAt(0);
         if (parts.Count == 2 && parts[0] == "") parts[0] = "dbo";
         if (parts.Count == 2 || parts.Count == 1)
         {
            string key = parts.Count == 2 ? parts[0] + "." + parts[1] : parts[0];
            if (db != null && db.Equals("msdb", StringComparison.OrdinalIgnoreCase) && parts[parts.Count - 1].Equals("backupset", StringComparison.OrdinalIgnoreCase)) return "srv.\"msdb.backupset\"";
            if (SystemObjects.TryGetValue(key, out var sys)) return sys;
            if (parts.Count == 1 && (key.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase) || key.Equals("syslogins", StringComparison.OrdinalIgnoreCase))) return Translator.Quote(key.ToLowerInvariant());
         }
         if (db != null && !db.Equals(s.Database, StringComparison.OrdinalIgnoreCase) && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
            throw new SqlError(208, $"Invalid object name '{db}.{string.Join(".", parts)}': this server reads other databases only through USE.");
         switch (parts.Count)
         {
            case 1: return Translator.Quote(parts[0]);
            case 2:
               if (parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) return Translator.Quote(parts[1]);
               if (tablePos || schemas.Contains(parts[0])) return Translator.Quote(parts[0] + "." + parts[1]);
               return Translator.Quote(parts[0]) + "." + Translator.Quote(parts[1]);
            default:
               var table = parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase) ? parts[1] : parts[0] + "." + parts[1];
               return Translator.Quote(table) + "." + Translator.Quote(parts[2]);
         }
      }
   }

   sealed partial class Session
   {
      public HashSet<string> SchemaCache;
      public long SchemaCacheVersion;
      public string SchemaCacheDb;
   }
}
