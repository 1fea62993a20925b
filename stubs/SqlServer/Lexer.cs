// Stand-in for Microsoft SQL Server: T-SQL tokenizer.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
   enum TokKind { Word, QuotedIdent, String, Number, Binary, Variable, SysVariable, Op }

   sealed class Token
   {
      public TokKind Kind;
      public string Text;   // identifier name (unquoted), string value, number text, operator
      public int Line;

      public Token(TokKind kind, string text, int line) { Kind = kind; Text = text; Line = line; }

      public bool IsWord(string w) => Kind == TokKind.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
      public bool IsOp(string o) => Kind == TokKind.Op && Text == o;
      public bool IsIdent => Kind == TokKind.Word || Kind == TokKind.QuotedIdent;
      public string Upper => Text.ToUpperInvariant();
      public override string ToString() => Kind == TokKind.String ? "'" + Text + "'" : Text;
   }

   static class Lexer
   {
      public static List<Token> Tokenize(string sql)
      {
         var list = new List<Token>();
         int i = 0, line = 1, n = sql.Length;
         while (i < n)
         {
            char c = sql[i];
            if (c == '\n') { line++; i++; continue; }
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-')
            {
               while (i < n && sql[i] != '\n') i++;
               continue;
            }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
               int depth = 0;
               while (i < n)
               {
                  if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; continue; }
                  if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; continue; }
                  if (sql[i] == '\n') line++;
                  i++;
               }
               continue;
            }
            // The N prefix is dropped, so N'x' and 'x' give the same token, whereas SQL Server
            // types the first as nvarchar and the second as varchar.
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
               var sb = new StringBuilder();
               int startLine = line;
               i++;
               // A string with no closing quote runs to the end of the text and still becomes a
               // token, where SQL Server raises an unclosed quotation mark error.
               while (i < n)
               {
                  if (sql[i] == '\'')
                  {
                     if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                     i++;
                     break;
                  }
                  if (sql[i] == '\n') line++;
                  sb.Append(sql[i++]);
               }
               list.Add(new Token(TokKind.String, sb.ToString(), startLine));
               continue;
            }
            if (c == '[')
            {
               var sb = new StringBuilder();
               i++;
               while (i < n)
               {
                  if (sql[i] == ']')
                  {
                     if (i + 1 < n && sql[i + 1] == ']') { sb.Append(']'); i += 2; continue; }
                     i++;
                     break;
                  }
                  sb.Append(sql[i++]);
               }
               list.Add(new Token(TokKind.QuotedIdent, sb.ToString(), line));
               continue;
            }
            if (c == '"')
            {
               var sb = new StringBuilder();
               i++;
               while (i < n)
               {
                  if (sql[i] == '"')
                  {
                     if (i + 1 < n && sql[i + 1] == '"') { sb.Append('"'); i += 2; continue; }
                     i++;
                     break;
                  }
                  sb.Append(sql[i++]);
               }
               list.Add(new Token(TokKind.QuotedIdent, sb.ToString(), line));
               continue;
            }
            if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
            {
               int s = i + 2;
               i = s;
               while (i < n && Uri.IsHexDigit(sql[i])) i++;
               list.Add(new Token(TokKind.Binary, sql.Substring(s, i - s), line));
               continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
               int s = i;
               while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
               if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
               {
                  i += 2;
                  while (i < n && char.IsDigit(sql[i])) i++;
               }
               list.Add(new Token(TokKind.Number, sql.Substring(s, i - s), line));
               continue;
            }
            if (c == '@')
            {
               int s = i;
               bool sys = i + 1 < n && sql[i + 1] == '@';
               i += sys ? 2 : 1;
               while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
               list.Add(new Token(sys ? TokKind.SysVariable : TokKind.Variable, sql.Substring(s, i - s), line));
               continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
               int s = i;
               while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
               list.Add(new Token(TokKind.Word, sql.Substring(s, i - s), line));
               continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : null;
            if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "::" || two == "+=" || two == "-=" || two == "!<" || two == "!>")
            {
               list.Add(new Token(TokKind.Op, two, line));
               i += 2;
               continue;
            }
            list.Add(new Token(TokKind.Op, c.ToString(), line));
            i++;
         }
         return list;
      }
   }
}
