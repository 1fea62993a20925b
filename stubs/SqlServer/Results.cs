// Stand-in for Microsoft SQL Server: typed result sets, value conversion between SQLite storage and SQL Server types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
   enum ColType { TinyInt, SmallInt, Int, BigInt, Bit, Float, Decimal, DateTime, Guid, NVarChar, VarBinary }

   sealed class Column
   {
      public string Name;
      public ColType Type;
      public byte Scale;
      public Column(string name, ColType type, byte scale = 0) { Name = name; Type = type; Scale = scale; }
   }

   sealed class ResultSet
   {
      public readonly List<Column> Columns = new List<Column>();
      public readonly List<object[]> Rows = new List<object[]>();

      public ResultSet(params Column[] columns) { Columns.AddRange(columns); }

      public void Add(params object[] row) => Rows.Add(row);

      static readonly Regex DateRx = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d{1,7})?)?$", RegexOptions.Compiled);
      static readonly Regex GuidRx = new Regex(@"^[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}$", RegexOptions.Compiled);

      /// <summary>Reads the whole result of a SQLite reader; column types come from the declared T-SQL type, else from the values.</summary>
      public static ResultSet FromReader(SqliteDataReader reader, Dictionary<int, ColType> hints = null)
      {
         var rs = new ResultSet();
         int n = reader.FieldCount;
         var decl = new string[n];
         var raw = new List<object[]>();
         while (reader.Read())
         {
            var row = new object[n];
            for (int i = 0; i < n; i++)
            {
               row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
               if (decl[i] == null) decl[i] = reader.GetDataTypeName(i);
            }
            raw.Add(row);
         }
         for (int i = 0; i < n; i++)
         {
            if (decl[i] == null)
            {
               try { decl[i] = reader.GetDataTypeName(i); } catch { decl[i] = ""; }
            }
            var type = hints != null && hints.TryGetValue(i, out var h) ? h : MapDeclared(decl[i]) ?? Infer(raw.Select(r => r[i]));
            byte scale = 0;
            if (type == ColType.Decimal)
            {
               // SQL Server sends the scale declared for the column, up to 38. Here the scale
               // starts at 2, or 4 for money types, and is raised to the largest scale found among
               // the stored values, but never above 10.
               scale = decl[i] != null && decl[i].StartsWith("money", StringComparison.OrdinalIgnoreCase) ? (byte)4 : (byte)2;
               foreach (var r in raw)
               {
                  if (r[i] != null)
                  {
                     var d = Values.ToDecimal(r[i]);
                     byte s = (byte)((decimal.GetBits(d)[3] >> 16) & 0xFF);
                     if (s > scale) scale = Math.Min(s, (byte)10);
                  }
               }
            }
            string name = reader.GetName(i);
            if (!System.Text.RegularExpressions.Regex.IsMatch(name, @"^[\p{L}_#][\p{L}\p{N}_#$@ .-]*$") || name.StartsWith("@__sys_") || name.Contains("  ")) name = ""; // an expression without alias has no name
            rs.Columns.Add(new Column(name, type, scale));
         }
         foreach (var r in raw)
         {
            var row = new object[n];
            for (int i = 0; i < n; i++) row[i] = Values.Convert(r[i], rs.Columns[i].Type);
            rs.Rows.Add(row);
         }
         return rs;
      }

      public static ColType? MapDeclared(string decl)
      {
         if (string.IsNullOrEmpty(decl) || decl == "INTEGER" || decl == "REAL" || decl == "TEXT" || decl == "BLOB") return null; // SQLite's names for values of expressions
         switch (decl.Trim().ToLowerInvariant())
         {
            case "int": return ColType.Int;
            case "bigint": return ColType.BigInt;
            case "smallint": return ColType.SmallInt;
            case "tinyint": return ColType.TinyInt;
            case "bit": return ColType.Bit;
            case "float": case "double": return ColType.Float;
            case "decimal": case "numeric": case "money": case "smallmoney": return ColType.Decimal;
            // All these types map to the one DateTime type here, while SQL Server sends date,
            // datetime2 and datetimeoffset as types of their own.
            case "datetime": case "datetime2": case "smalldatetime": case "date": case "datetimeoffset": return ColType.DateTime;
            case "uniqueidentifier": return ColType.Guid;
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return ColType.VarBinary;
            // time is sent as text here, while SQL Server has a time type of its own.
            case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": case "xml": case "sysname": case "sql_variant": case "time": return ColType.NVarChar;
            default: return null; // INTEGER, REAL, TEXT, BLOB: SQLite's own names for expression values
         }
      }

      public static ColType Infer(IEnumerable<object> values)
      {
         ColType? t = null;
         foreach (var v in values)
         {
            if (v == null) continue;
            ColType vt = v switch
            {
               long l => l >= int.MinValue && l <= int.MaxValue ? ColType.Int : ColType.BigInt,
               double _ => ColType.Float,
               byte[] _ => ColType.VarBinary,
               string s when DateRx.IsMatch(s) => ColType.DateTime,
               string s when GuidRx.IsMatch(s) => ColType.Guid,
               _ => ColType.NVarChar,
            };
            if (t == null) t = vt;
            else if (t != vt)
            {
               if ((t == ColType.Int && vt == ColType.BigInt) || (t == ColType.BigInt && vt == ColType.Int)) t = ColType.BigInt;
               else if ((t == ColType.Int || t == ColType.BigInt || t == ColType.Float) && (vt == ColType.Int || vt == ColType.BigInt || vt == ColType.Float)) t = ColType.Float;
               else t = ColType.NVarChar;
            }
         }
         return t ?? ColType.Int;
      }
   }

   /// <summary>Converts values between .NET, SQLite storage and the types sent to the client.</summary>
   static class Values
   {
      /// <summary>
      /// Stored dates keep only milliseconds, cut rather than rounded. They lose datetime2's finer
      /// precision and skip the rounding of datetime to steps of about 3 ms that SQL Server
      /// applies.
      /// </summary>
      public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
      static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyy-MM-dd HH:mm", "yyyyMMdd HH:mm:ss", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss" };

      /// <summary>The value as SQLite stores it: guids and dates as text, booleans as 0/1, decimals as REAL.</summary>
      public static object ToStorage(object v)
      {
         switch (v)
         {
            case null: return DBNull.Value;
            case DBNull _: return DBNull.Value;
            case Guid g: return g.ToString("D");
            case DateTime d: return d.ToString(DateFormat, CultureInfo.InvariantCulture);
            case bool b: return b ? 1L : 0L;
            // Decimals become doubles in storage, so digits beyond double precision are lost,
            // while SQL Server stores decimal and money exactly.
            case decimal m: return (double)m;
            case byte b: return (long)b;
            case short s: return (long)s;
            case int i: return (long)i;
            case float f: return (double)f;
            default: return v;
         }
      }

      public static decimal ToDecimal(object v)
      {
         switch (v)
         {
            case long l: return l;
            case double d: return (decimal)d;
            case decimal m: return m;
            case bool b: return b ? 1 : 0;
            case string s: return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
            default: return System.Convert.ToDecimal(v, CultureInfo.InvariantCulture);
         }
      }

      public static DateTime ToDateTime(object v)
      {
         switch (v)
         {
            case DateTime d: return d;
            case string s:
               if (DateTime.TryParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var r)) return r;
               if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out r)) return r;
               throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
            case long l: return new DateTime(1900, 1, 1).AddDays(l);
            case double d: return new DateTime(1900, 1, 1).AddDays(d);
            default: return System.Convert.ToDateTime(v, CultureInfo.InvariantCulture);
         }
      }

      public static Guid ToGuid(object v)
      {
         switch (v)
         {
            case Guid g: return g;
            case byte[] b when b.Length == 16: return new Guid(b);
            case string s when Guid.TryParse(s, out var g): return g;
            default: throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
         }
      }

      public static object Convert(object v, ColType t)
      {
         if (v == null || v is DBNull) return null;
         switch (t)
         {
            case ColType.TinyInt: return System.Convert.ToByte(Num(v));
            case ColType.SmallInt: return System.Convert.ToInt16(Num(v));
            case ColType.Int: return System.Convert.ToInt32(Num(v));
            case ColType.BigInt: return System.Convert.ToInt64(Num(v));
            case ColType.Bit:
               if (v is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
               return System.Convert.ToDouble(Num(v)) != 0;
            case ColType.Float: return System.Convert.ToDouble(Num(v), CultureInfo.InvariantCulture);
            case ColType.Decimal: return ToDecimal(v);
            case ColType.DateTime: return ToDateTime(v);
            case ColType.Guid: return ToGuid(v);
            case ColType.VarBinary: return v is byte[] ? v : v is string s2 ? System.Text.Encoding.Unicode.GetBytes(s2) : BitConverter.GetBytes(System.Convert.ToInt64(v));
            default:
               switch (v)
               {
                  case string s: return s;
                  // A float turned into text keeps all its digits in round-trip form, not the at
                  // most six significant digits of SQL Server's default CONVERT style.
                  case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                  case byte[] b: return System.Text.Encoding.Unicode.GetString(b);
                  case DateTime dt: return dt.ToString(DateFormat, CultureInfo.InvariantCulture);
                  case bool bo: return bo ? "1" : "0";
                  default: return System.Convert.ToString(v, CultureInfo.InvariantCulture);
               }
         }
      }

      static object Num(object v)
      {
         if (v is string s)
         {
            if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l)) return l;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) return d;
            throw new SqlError(245, $"Conversion failed when converting the nvarchar value '{s}' to data type int.");
         }
         if (v is bool b) return b ? 1L : 0L;
         if (v is double dd) return Math.Round(dd, 10);
         return v;
      }
   }

   /// <summary>An error reported to the client as an ERROR token (and so as SqlException).</summary>
   sealed class SqlError : Exception
   {
      public int Number { get; }
      public byte Class { get; }
      public byte State { get; }
      /// <summary>Errors reported before and after this one in the same reply (as SQL Server reports e.g. 3201 then 3013).</summary>
      public SqlError Before { get; set; }
      public SqlError Next { get; set; }
      public SqlError(int number, string message, byte cls = 16, byte state = 1) : base(message) { Number = number; Class = cls; State = state; }
   }
}
