// Stand-in for Microsoft SQL Server: rewrites the T-SQL statement forms the program sends into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
   sealed class Translator
   {
      readonly Batch batch;
      readonly List<Token> t;
      StringBuilder o = new StringBuilder();
      public readonly HashSet<string> Params = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
      public readonly Dictionary<int, ColType> Hints = new Dictionary<int, ColType>();
      bool topLevel = true;

      static readonly HashSet<string> TablePositions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "FROM", "JOIN", "INTO", "UPDATE", "TABLE", "REFERENCES", "VIEW" };
      static readonly HashSet<string> ClauseEnds = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "FROM", "WHERE", "GROUP", "ORDER", "HAVING", "INTO", "UNION", "EXCEPT", "INTERSECT", "OPTION" };
      static readonly HashSet<string> Hints_ = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "TABLOCK", "TABLOCKX", "READUNCOMMITTED", "READCOMMITTED", "XLOCK", "PAGLOCK", "NOWAIT", "SERIALIZABLE", "REPEATABLEREAD", "INDEX", "FORCESEEK" };

      /// <summary>SQLite keywords that T-SQL lets stand as plain names; they are quoted.</summary>
      static readonly HashSet<string> SqliteOnlyKeywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
      {
         "ABORT", "ACTION", "AFTER", "ANALYZE", "ATTACH", "AUTOINCREMENT", "BEFORE", "CONFLICT", "DEFERRABLE", "DEFERRED", "DETACH", "DO", "EACH",
         "EXCLUDE", "EXCLUSIVE", "FAIL", "FILTER", "FIRST", "FOLLOWING", "GENERATED", "GLOB", "GROUPS", "IGNORE", "IMMEDIATE", "INDEXED", "INITIALLY",
         "INSTEAD", "ISNULL", "LAST", "LIMIT", "MATERIALIZED", "NO", "NOTHING", "NOTNULL", "NULLS", "OTHERS", "PLAN", "PRAGMA", "PRECEDING", "QUERY",
         "RAISE", "REGEXP", "REINDEX", "RELEASE", "RENAME", "RETURNING", "SAVEPOINT", "TEMP", "TEMPORARY", "TIES", "UNBOUNDED", "VACUUM", "VIRTUAL",
         "WINDOW", "WITHOUT", "ROW", "ROWS", "RANGE", "CURRENT", "KEY", "OF", "REPLACE"
      };

      sealed class Level { public bool SelectList, ItemStart; public string Limit, Offset; public int Item; }

      public Translator(Batch batch, List<Token> tokens) { this.batch = batch; t = tokens; }

      public string Translate(int from, int to)
      {
         Emit(from, to);
         return o.ToString();
      }

      public string Range(int from, int to)
      {
         var saved = o; var savedTop = topLevel;
         o = new StringBuilder(); topLevel = false;
         Emit(from, to);
         var r = o.ToString();
         o = saved; topLevel = savedTop;
         return r;
      }

      void W(string s) { if (o.Length > 0) o.Append(' '); o.Append(s); }

      public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
      public static string Literal(string s) => "'" + s.Replace("'", "''") + "'";

      int Close(int open, int to)
      {
         int d = 0;
         for (int k = open; k < to; k++)
         {
            if (t[k].IsOp("(")) d++;
            else if (t[k].IsOp(")") && --d == 0) return k;
         }
         throw new SqlError(102, $"Incorrect syntax near '{t[open]}'.");
      }

      List<(int from, int to)> Args(int open, int close)
      {
         var list = new List<(int, int)>();
         int d = 0, s = open + 1;
         for (int k = open + 1; k < close; k++)
         {
            if (t[k].IsOp("(")) d++;
            else if (t[k].IsOp(")")) d--;
            else if (t[k].IsOp(",") && d == 0) { list.Add((s, k)); s = k + 1; }
         }
         if (close > open + 1) list.Add((s, close));
         return list;
      }

      /// <summary>Dates are kept in one text form, so a conversion to a date type normalises the text.</summary>
      static string Cast(string expr, string typeName) =>
         ResultSet.MapDeclared(typeName) == ColType.DateTime ? "TODATETIME(" + expr + ")" : "CAST(" + expr + " AS " + CastType(typeName) + ")";

      public static string CastType(string name)
      {
         switch (ResultSet.MapDeclared(name))
         {
            case ColType.TinyInt: case ColType.SmallInt: case ColType.Int: case ColType.BigInt: case ColType.Bit: return "INTEGER";
            case ColType.Float: case ColType.Decimal: return "REAL";
            case ColType.VarBinary: return "BLOB";
            default: return "TEXT";
         }
      }

      void Emit(int from, int to)
      {
         var levels = new Stack<Level>();
         var level = new Level();
         for (int i = from; i < to; i++)
         {
            var k = t[i];
            var next = i + 1 < to ? t[i + 1] : null;
            bool itemStart = level.ItemStart;
            level.ItemStart = false;
            switch (k.Kind)
            {
               case TokKind.String: W(Literal(k.Text)); continue;
               case TokKind.Number: W(k.Text); continue;
               case TokKind.Binary: W("X'" + (k.Text.Length % 2 == 1 ? "0" : "") + k.Text + "'"); continue;
               case TokKind.Variable: Params.Add(k.Text); W(k.Text); continue;
               case TokKind.SysVariable:
                  var sys = "@__sys_" + k.Text.Substring(2);
                  Params.Add(sys); W(sys); continue;
               case TokKind.Op:
                  switch (k.Text)
                  {
                     case "(": levels.Push(level); level = new Level(); W("("); continue;
                     case ")":
                        EndLevel(level);
                        level = levels.Count > 0 ? levels.Pop() : new Level();
                        W(")"); continue;
                     case ",":
                        if (level.SelectList) { level.ItemStart = true; level.Item++; }
                        W(","); continue;
                     case "+":
                        // The plus sign becomes string concatenation only next to a string
                        // literal. Adding two text columns therefore stays a numeric addition in
                        // SQLite, whereas SQL Server concatenates them because of their types.
                        W((i > from && t[i - 1].Kind == TokKind.String) || (next != null && next.Kind == TokKind.String) ? "||" : "+"); continue;
                     case "!<": W(">="); continue;
                     case "!>": W("<="); continue;
                     case ";": continue;
                     default: W(k.Text); continue;
                  }
            }
            // words and quoted identifiers
            string u = k.Kind == TokKind.Word ? k.Upper : null;
            if (u == "SELECT")
            {
               W("SELECT");
               level.SelectList = true; level.ItemStart = true;
               if (next != null && (next.IsWord("DISTINCT") || next.IsWord("ALL"))) { W(next.Text.ToUpperInvariant()); i++; next = i + 1 < to ? t[i + 1] : null; }
               if (next != null && next.IsWord("TOP"))
               {
                  i += 2;
                  if (t[i].IsOp("(")) { int c = Close(i, to); level.Limit = Range(i + 1, c); i = c; }
                  else level.Limit = Range(i, i + 1);
                  while (i + 1 < to && (t[i + 1].IsWord("PERCENT") || t[i + 1].IsWord("WITH") && i + 2 < to && t[i + 2].IsWord("TIES"))) i += t[i + 1].IsWord("WITH") ? 2 : 1;
               }
               continue;
            }
            if (u != null && level.SelectList && ClauseEnds.Contains(u)) level.SelectList = false;
            if (u == "OFFSET" && next != null)
            {
               int s = i + 1, e = s;
               while (e < to && !t[e].IsWord("ROWS") && !t[e].IsWord("ROW")) e++;
               level.Offset = Range(s, e);
               level.Limit ??= "-1";
               i = e;
               if (i + 1 < to && t[i + 1].IsWord("FETCH"))
               {
                  s = i + 3; e = s;
                  while (e < to && !t[e].IsWord("ROWS") && !t[e].IsWord("ROW")) e++;
                  level.Limit = Range(s, e);
                  i = e + 1; // ROWS ONLY
               }
               continue;
            }
            if (u == "WITH" && next != null && next.IsOp("(") && i + 2 < to && Hints_.Contains(t[i + 2].Text))
            {
               // Table hints are dropped whole, so the locking and index choices that SQL Server
               // makes from them have no counterpart here.
               i = Close(i + 1, to);
               continue;
            }
            if (u == "COLLATE" && next != null)
            {
               // Only case sensitivity survives. A collation with _CS_ or a binary suffix in its
               // name compares bytewise, and any other compares without case, so accent
               // sensitivity and the sort rules of the named SQL Server collation are lost.
               W(next.Text.Contains("_CS_", StringComparison.OrdinalIgnoreCase) || next.Text.EndsWith("_BIN", StringComparison.OrdinalIgnoreCase) || next.Text.EndsWith("_BIN2", StringComparison.OrdinalIgnoreCase) ? "COLLATE BINARY" : "COLLATE NOCASE");
               i++;
               continue;
            }
            if (u == "CURRENT_TIMESTAMP") { W("GETDATE()"); continue; }
            if (itemStart && level.SelectList && next != null && next.IsOp("=") && k.IsIdent)
            {
               int e = i + 2, d = 0, cd = 0;
               for (; e < to; e++)
               {
                  if (t[e].IsOp("(")) d++;
                  else if (t[e].IsOp(")")) { if (d == 0) break; d--; }
                  else if (d == 0 && t[e].IsWord("CASE")) cd++;
                  else if (d == 0 && t[e].IsWord("END") && cd > 0) cd--;
                  else if (d == 0 && cd == 0 && (t[e].IsOp(",") || (t[e].Kind == TokKind.Word && ClauseEnds.Contains(t[e].Text)))) break;
               }
               W(Range(i + 2, e) + " AS " + Quote(k.Text));
               i = e - 1;
               continue;
            }
            if (next != null && next.IsOp("(") && k.Kind == TokKind.Word)
            {
               int close = Close(i + 1, to);
               switch (u)
               {
                  case "CONVERT":
                  case "TRY_CONVERT":
                  {
                     // The third, style argument of CONVERT is ignored here, while SQL Server
                     // formats dates and numbers by it. TRY_CONVERT and TRY_CAST also become the
                     // same cast as their plain forms, while SQL Server gives NULL where the
                     // conversion fails.
                     var a = Args(i + 1, close);
                     if (topLevel && itemStart && levels.Count == 0) Hint(level.Item, t[a[0].from].Text);
                     W(Cast(Range(a[1].from, a[1].to), t[a[0].from].Text));
                     i = close;
                     continue;
                  }
                  case "CAST":
                  case "TRY_CAST":
                  {
                     int asAt = close - 1;
                     while (asAt > i && !t[asAt].IsWord("AS")) asAt--;
                     if (topLevel && itemStart && levels.Count == 0) Hint(level.Item, t[asAt + 1].Text);
                     W(Cast(Range(i + 2, asAt), t[asAt + 1].Text));
                     i = close;
                     continue;
                  }
                  case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                     if (t[i + 2].Kind == TokKind.Word)
                     {
                        W(u + "(" + Literal(t[i + 2].Text));
                        levels.Push(level); level = new Level();
                        i += 2;
                        continue;
                     }
                     break;
                  case "MAX": case "MIN": case "SUM":
                     // SQL Server types these by their column (bigint stays bigint, also with "+ 1").
                     if (topLevel && itemStart && levels.Count == 0 && close == i + 3 && t[i + 2].IsIdent) Hint(level.Item, FromTableColumnType(t[i + 2].Text, close + 1, to));
                     break;
                  case "ISNULL": W("IFNULL"); continue;
                  case "COUNT_BIG": W("COUNT"); continue;
                  // NEWSEQUENTIALID is answered by NEWID here, so its values do not increase from
                  // call to call as SQL Server's do.
                  case "NEWSEQUENTIALID": W("NEWID"); continue;
                  case "FN_LISTEXTENDEDPROPERTY":
                     W(ExtendedProperties(Args(i + 1, close)));
                     i = close;
                     continue;
               }
               W(k.Text);
               continue;
            }
            // (multi-part) names
            var parts = new List<string> { k.Text };
            bool quoted = k.Kind == TokKind.QuotedIdent;
            int j = i;
            while (j + 2 < to + 1 && j + 1 < to && t[j + 1].IsOp("."))
            {
               if (j + 2 < to && t[j + 2].IsIdent) { parts.Add(t[j + 2].Text); j += 2; quoted |= t[j].Kind == TokKind.QuotedIdent; }
               else if (j + 2 < to && t[j + 2].IsOp(".")) { parts.Add(""); j += 1; }
               else break;
            }
            bool tablePos = i > from && t[i - 1].Kind == TokKind.Word && TablePositions.Contains(t[i - 1].Text);
            i = j;
            if (parts.Count == 1 && !quoted && !k.Text.StartsWith("#") && !tablePos && !SqliteOnlyKeywords.Contains(k.Text)) { W(k.Text); continue; }
            W(batch.ResolveName(parts, tablePos));
         }
         EndLevel(level);
         while (levels.Count > 0) EndLevel(levels.Pop());
      }

      /// <summary>The declared type of a column of the table named after the next FROM, or null.</summary>
      string FromTableColumnType(string column, int i, int to)
      {
         for (int d = 0; i < to; i++)
         {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].IsWord("FROM") && i + 1 < to && t[i + 1].IsIdent)
            {
               var parts = new List<string> { t[i + 1].Text };
               for (int j = i + 1; j + 2 < to && t[j + 1].IsOp(".") && t[j + 2].IsIdent; j += 2) parts.Add(t[j + 2].Text);
               return batch.DeclaredColumnType(batch.ResolveName(parts, true), column);
            }
         }
         return null;
      }

      void Hint(int item, string typeName)
      {
         var type = ResultSet.MapDeclared(typeName);
         if (type != null) Hints[item] = type.Value;
      }

      void EndLevel(Level level)
      {
         if (level.Limit != null) { W("LIMIT " + level.Limit); level.Limit = null; }
         if (level.Offset != null) { W("OFFSET " + level.Offset); level.Offset = null; }
      }

      string ExtendedProperties(List<(int from, int to)> args)
      {
         string Arg(int n)
         {
            if (n >= args.Count) return null;
            var (f, e) = args[n];
            if (e - f == 1 && (t[f].IsWord("default") || t[f].IsWord("NULL"))) return null;
            return Range(f, e);
         }
         var cond = new List<string>();
         if (Arg(0) != null) cond.Add("name = " + Arg(0));
         if (Arg(1) == null) cond.Add("class = 0");
         else
         {
            cond.Add("level0type = " + Arg(1));
            string[] cols = { null, null, "level0name", "level1type", "level1name", "level2type", "level2name" };
            for (int n = 2; n < 7; n++) if (Arg(n) != null) cond.Add(cols[n] + " = " + Arg(n));
            if (Arg(3) == null) cond.Add("level1type IS NULL");
         }
         return "(SELECT CASE WHEN class = 0 THEN NULL ELSE IFNULL(level2type, IFNULL(level1type, level0type)) END AS objtype, IFNULL(level2name, IFNULL(level1name, level0name)) AS objname, name, value FROM main.\"sys.extended_properties\" WHERE "
            + string.Join(" AND ", cond) + ")";
      }
   }
}
