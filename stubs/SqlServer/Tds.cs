// Stand-in for Microsoft SQL Server: TDS 7.4 protocol (pre-login, login, SMP/MARS framing, batches, RPC, transactions).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
   /// <summary>Builds the tokens of one reply message.</summary>
   sealed class TdsWriter
   {
      public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
      readonly MemoryStream ms = new MemoryStream();
      public bool InProc;  // inside an RPC: statement completions are DONEINPROC

      public byte[] ToArray() => ms.ToArray();
      public void Byte(byte b) => ms.WriteByte(b);
      public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
      public void UInt16(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
      public void Int32(int v) => Bytes(BitConverter.GetBytes(v));
      public void Int64(long v) => Bytes(BitConverter.GetBytes(v));
      public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
      public void UsVarChar(string s) { s ??= ""; UInt16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

      void WithLength(byte token, Action<TdsWriter> body)
      {
         var inner = new TdsWriter();
         body(inner);
         var b = inner.ToArray();
         Byte(token);
         UInt16(b.Length);
         Bytes(b);
      }

      public void EnvChange(byte type, string newValue, string oldValue) =>
         WithLength(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

      public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
         WithLength(0xE3, w => { w.Byte(type); w.Byte((byte)newValue.Length); w.Bytes(newValue); w.Byte((byte)oldValue.Length); w.Bytes(oldValue); });

      public void LoginAck() =>
         WithLength(0xAD, w =>
         {
            w.Byte(1);
            w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar("Microsoft SQL Server");
            w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
         });

      public void Message(bool error, int number, byte state, byte cls, string text, int line, string server) =>
         WithLength(error ? (byte)0xAA : (byte)0xAB, w =>
         {
            w.Int32(number);
            w.Byte(state);
            w.Byte(cls);
            w.UsVarChar(text);
            w.BVarChar(server);
            w.BVarChar("");
            w.Int32(line);
         });

      public void Done(ushort status, ushort curCmd, long rows, byte token = 0)
      {
         Byte(token != 0 ? token : InProc ? (byte)0xFF : (byte)0xFD);
         UInt16(status);
         UInt16(curCmd);
         Int64(rows);
      }

      public void ReturnStatus(int value) { Byte(0x79); Int32(value); }

      public void Result(ResultSet rs)
      {
         var plp = new bool[rs.Columns.Count];
         for (int i = 0; i < rs.Columns.Count; i++)
         {
            var t = rs.Columns[i].Type;
            // A text or binary column goes out as a max-length type in this stub only when some
            // value in it is longer than 4000 characters or 8000 bytes. SQL Server picks the form
            // from the column's declared type, so a max column that holds only short values is
            // described here as a limited one.
            if (t == ColType.NVarChar) foreach (var r in rs.Rows) { if (r[i] is string s && s.Length > 4000) { plp[i] = true; break; } }
            if (t == ColType.VarBinary) foreach (var r in rs.Rows) { if (r[i] is byte[] b && b.Length > 8000) { plp[i] = true; break; } }
         }
         Byte(0x81);
         UInt16(rs.Columns.Count);
         for (int i = 0; i < rs.Columns.Count; i++)
         {
            var c = rs.Columns[i];
            Int32(0);
            // This stub marks every column nullable and gives every decimal a precision of 38,
            // while SQL Server reports each column's own nullability and precision.
            UInt16(0x0001 | 0x0008); // nullable, updateable unknown
            switch (c.Type)
            {
               case ColType.TinyInt: Byte(0x26); Byte(1); break;
               case ColType.SmallInt: Byte(0x26); Byte(2); break;
               case ColType.Int: Byte(0x26); Byte(4); break;
               case ColType.BigInt: Byte(0x26); Byte(8); break;
               case ColType.Bit: Byte(0x68); Byte(1); break;
               case ColType.Float: Byte(0x6D); Byte(8); break;
               case ColType.Decimal: Byte(0x6A); Byte(17); Byte(38); Byte(c.Scale); break;
               case ColType.DateTime: Byte(0x6F); Byte(8); break;
               case ColType.Guid: Byte(0x24); Byte(16); break;
               case ColType.VarBinary: Byte(0xA5); UInt16(plp[i] ? 0xFFFF : 8000); break;
               default: Byte(0xE7); UInt16(plp[i] ? 0xFFFF : 8000); Bytes(Collation); break;
            }
            BVarChar(c.Name);
         }
         foreach (var row in rs.Rows)
         {
            Byte(0xD1);
            for (int i = 0; i < rs.Columns.Count; i++) Value(rs.Columns[i], row[i], plp[i]);
         }
      }

      void Value(Column c, object v, bool plp)
      {
         switch (c.Type)
         {
            case ColType.TinyInt: if (v == null) Byte(0); else { Byte(1); Byte((byte)v); } break;
            case ColType.SmallInt: if (v == null) Byte(0); else { Byte(2); UInt16((short)v); } break;
            case ColType.Int: if (v == null) Byte(0); else { Byte(4); Int32((int)v); } break;
            case ColType.BigInt: if (v == null) Byte(0); else { Byte(8); Int64((long)v); } break;
            case ColType.Bit: if (v == null) Byte(0); else { Byte(1); Byte((bool)v ? (byte)1 : (byte)0); } break;
            case ColType.Float: if (v == null) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes((double)v)); } break;
            case ColType.Guid: if (v == null) Byte(0); else { Byte(16); Bytes(((Guid)v).ToByteArray()); } break;
            case ColType.DateTime:
               if (v == null) Byte(0);
               else
               {
                  var d = (DateTime)v;
                  int days = (int)Math.Floor((d.Date - new DateTime(1900, 1, 1)).TotalDays);
                  long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                  if (ticks >= 25920000) { ticks = 0; days++; }
                  Byte(8); Int32(days); Int32((int)ticks);
               }
               break;
            case ColType.Decimal:
               if (v == null) Byte(0);
               else
               {
                  decimal m = (decimal)v;
                  var scaled = new BigInteger(Math.Round(Math.Abs(m) * Pow10(c.Scale)));
                  var mag = new byte[16];
                  var b = scaled.ToByteArray();
                  Array.Copy(b, mag, Math.Min(b.Length, 16));
                  Byte(17); Byte(m < 0 ? (byte)0 : (byte)1); Bytes(mag);
               }
               break;
            case ColType.VarBinary:
               Blob((byte[])v, plp);
               break;
            default:
               Blob(v == null ? null : Encoding.Unicode.GetBytes((string)v), plp);
               break;
         }
      }

      static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

      void Blob(byte[] b, bool plp)
      {
         if (!plp)
         {
            if (b == null) UInt16(0xFFFF); else { UInt16(b.Length); Bytes(b); }
            return;
         }
         if (b == null) { Int64(-1); return; }
         Int64(b.Length);
         if (b.Length > 0) { Int32(b.Length); Bytes(b); }
         Int32(0);
      }
   }

   /// <summary>One client connection: reads TDS messages (directly or inside SMP sessions) and answers them.</summary>
   sealed class TdsConnection
   {
      readonly Stream net;
      readonly Server server;
      Session session;
      bool loggedIn, mars, smp;
      int packetSize = 4096;
      readonly Dictionary<ushort, SmpSession> smpSessions = new Dictionary<ushort, SmpSession>();

      sealed class SmpSession { public uint Recv, Seq; public MemoryStream Buffer = new MemoryStream(); public byte Type; public byte Status; }

      public TdsConnection(Stream net, Server server) { this.net = net; this.server = server; }

      public void Run()
      {
         try
         {
            var plain = new MemoryStream();
            byte plainType = 0, plainStatus = 0;
            while (true)
            {
               int first = net.ReadByte();
               if (first < 0) return;
               if (first == 0x53 && smp)
               {
                  ReadSmp();
                  continue;
               }
               var hdr = new byte[8];
               hdr[0] = (byte)first;
               ReadExact(hdr, 1, 7);
               int len = (hdr[2] << 8) | hdr[3];
               var payload = new byte[len - 8];
               ReadExact(payload, 0, payload.Length);
               if (plain.Length == 0) { plainType = hdr[0]; plainStatus = hdr[1]; }
               plain.Write(payload, 0, payload.Length);
               if ((hdr[1] & 0x01) != 0)
               {
                  var msg = plain.ToArray();
                  plain.SetLength(0);
                  Handle(plainType, plainStatus, msg, 0);
               }
            }
         }
         catch (IOException) { }
         catch (ObjectDisposedException) { }
         catch (Exception ex) { Console.Error.WriteLine("connection error: " + ex); }
         finally
         {
            session?.Dispose();
            net.Dispose();
         }
      }

      void ReadExact(byte[] buf, int off, int count)
      {
         while (count > 0)
         {
            int r = net.Read(buf, off, count);
            if (r <= 0) throw new IOException("closed");
            off += r; count -= r;
         }
      }

      void ReadSmp()
      {
         var h = new byte[16];
         h[0] = 0x53;
         ReadExact(h, 1, 15);
         byte flags = h[1];
         ushort sid = BitConverter.ToUInt16(h, 2);
         int len = BitConverter.ToInt32(h, 4);
         var payload = new byte[len - 16];
         ReadExact(payload, 0, payload.Length);
         if ((flags & 0x01) != 0) { smpSessions[sid] = new SmpSession(); return; }
         if ((flags & 0x04) != 0) { smpSessions.Remove(sid); return; }
         if ((flags & 0x08) == 0) return; // ACK
         if (!smpSessions.TryGetValue(sid, out var s)) smpSessions[sid] = s = new SmpSession();
         s.Recv++;
         if (s.Buffer.Length == 0) { s.Type = payload[0]; s.Status = payload[1]; }
         s.Buffer.Write(payload, 8, payload.Length - 8);
         if ((payload[1] & 0x01) != 0)
         {
            var msg = s.Buffer.ToArray();
            s.Buffer.SetLength(0);
            Handle(s.Type, s.Status, msg, sid);
         }
         else
         {
            var ack = new byte[16];
            ack[0] = 0x53; ack[1] = 0x02;
            BitConverter.GetBytes(sid).CopyTo(ack, 2);
            BitConverter.GetBytes(16).CopyTo(ack, 4);
            BitConverter.GetBytes(s.Seq).CopyTo(ack, 8);
            BitConverter.GetBytes(s.Recv + 4).CopyTo(ack, 12);
            net.Write(ack, 0, 16);
         }
      }

      void Send(byte[] data, ushort sid)
      {
         int max = packetSize - 8;
         int off = 0;
         byte packetId = 1;
         var outBuf = new MemoryStream();
         do
         {
            int chunk = Math.Min(max, data.Length - off);
            bool last = off + chunk >= data.Length;
            var pkt = new byte[chunk + 8];
            pkt[0] = 0x04;
            pkt[1] = last ? (byte)1 : (byte)0;
            pkt[2] = (byte)((chunk + 8) >> 8);
            pkt[3] = (byte)(chunk + 8);
            pkt[6] = packetId++;
            Array.Copy(data, off, pkt, 8, chunk);
            off += chunk;
            if (smp)
            {
               if (!smpSessions.TryGetValue(sid, out var s)) smpSessions[sid] = s = new SmpSession();
               s.Seq++;
               var h = new byte[16];
               h[0] = 0x53; h[1] = 0x08;
               BitConverter.GetBytes(sid).CopyTo(h, 2);
               BitConverter.GetBytes(pkt.Length + 16).CopyTo(h, 4);
               BitConverter.GetBytes(s.Seq).CopyTo(h, 8);
               BitConverter.GetBytes(s.Recv + 4).CopyTo(h, 12);
               outBuf.Write(h, 0, 16);
            }
            outBuf.Write(pkt, 0, pkt.Length);
         } while (off < data.Length);
         var all = outBuf.ToArray();
         net.Write(all, 0, all.Length);
         net.Flush();
      }

      void Handle(byte type, byte status, byte[] msg, ushort sid)
      {
         var w = new TdsWriter();
         switch (type)
         {
            case 0x12: PreLogin(msg, w); break;
            case 0x10: Login(msg, w); break;
            case 0x06: w.Done(0x0020, 0, 0, 0xFD); break;
            case 0x01:
            case 0x03:
            case 0x0E:
               if (!loggedIn) throw new IOException("request before login");
               if ((status & 0x08) != 0) session.Reset();
               if (session.Killed)
               {
                  w.Message(true, 596, 1, 21, "Cannot continue the execution because the session is in the kill state.", 0, server.Name);
                  w.Done(0x0102, 0, 0, 0xFD);
                  Send(w.ToArray(), sid);
                  throw new IOException("session killed");
               }
               int headers = BitConverter.ToInt32(msg, 0);
               var body = new ReadOnlySpan<byte>(msg, headers, msg.Length - headers).ToArray();
               if (type == 0x01) session.ExecuteBatch(Encoding.Unicode.GetString(body), w);
               else if (type == 0x03) Rpc(body, w);
               else Transaction(body, w);
               break;
            // Any other message type gets error 4002 in this stub, bulk load included, while SQL
            // Server accepts bulk load messages.
            default:
               w.Message(true, 4002, 1, 16, "The incoming tabular data stream (TDS) protocol stream is incorrect.", 0, server.Name);
               w.Done(0x0002, 0, 0, 0xFD);
               break;
         }
         Send(w.ToArray(), sid);
         if (type == 0x10 && loggedIn && mars) smp = true;
      }

      void PreLogin(byte[] msg, TdsWriter w)
      {
         for (int i = 0; i < msg.Length && msg[i] != 0xFF; i += 5)
         {
            int off = (msg[i + 1] << 8) | msg[i + 2];
            int len = (msg[i + 3] << 8) | msg[i + 4];
            if (msg[i] == 0x04 && len > 0) mars = msg[off] == 1;
         }
         byte[] version = { 15, 0, 0x07, 0xD0, 0, 0 };
         var opts = new List<(byte token, byte[] data)>
         {
            (0x00, version), (0x01, new byte[] { 0x02 }), (0x02, new byte[] { 0 }), (0x03, new byte[0]), (0x04, new byte[] { mars ? (byte)1 : (byte)0 })
         };
         int offset = opts.Count * 5 + 1;
         foreach (var o in opts)
         {
            w.Byte(o.token); w.Byte((byte)(offset >> 8)); w.Byte((byte)offset); w.Byte(0); w.Byte((byte)o.data.Length);
            offset += o.data.Length;
         }
         w.Byte(0xFF);
         foreach (var o in opts) w.Bytes(o.data);
      }

      static string LoginString(byte[] msg, int at, bool password = false)
      {
         int off = BitConverter.ToUInt16(msg, at), len = BitConverter.ToUInt16(msg, at + 2);
         var b = new byte[len * 2];
         Array.Copy(msg, off, b, 0, b.Length);
         if (password)
            for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
         return Encoding.Unicode.GetString(b);
      }

      void Login(byte[] msg, TdsWriter w)
      {
         packetSize = Math.Clamp(BitConverter.ToInt32(msg, 8), 512, 32767);
         string user = LoginString(msg, 40), password = LoginString(msg, 44, true), database = LoginString(msg, 68);
         try
         {
            session = server.Login(user, password, database);
         }
         catch (SqlError e)
         {
            w.Message(true, e.Number, e.State, 14, e.Message, 0, server.Name);
            w.Done(0x0002, 0, 0, 0xFD);
            return;
         }
         loggedIn = true;
         w.EnvChange(1, session.Database, "master");
         w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
         w.EnvChange(2, "us_english", "");
         w.LoginAck();
         w.EnvChange(4, packetSize.ToString(), "4096");
         w.Done(0, 0, 0, 0xFD);
      }

      void Transaction(byte[] body, TdsWriter w)
      {
         int request = BitConverter.ToUInt16(body, 0);
         try
         {
            switch (request)
            {
               case 5: session.BeginTran(w); break;
               case 7: session.CommitTran(w); break;
               case 8: session.RollbackTran(w); break;
               // A save-transaction request does nothing in this stub, whereas SQL Server sets a
               // savepoint that a later rollback can return to.
               case 9: break; // save point
               default: break;
            }
            w.Done(0, 0, 0, 0xFD);
         }
         catch (SqlError e)
         {
            w.Message(true, e.Number, e.State, e.Class, e.Message, 1, server.Name);
            w.Done(0x0002, 0, 0, 0xFD);
         }
      }

      void Rpc(byte[] b, TdsWriter w)
      {
         int p = 0;
         while (p < b.Length)
         {
            string proc;
            int nameLen = BitConverter.ToUInt16(b, p); p += 2;
            if (nameLen == 0xFFFF)
            {
               int id = BitConverter.ToUInt16(b, p); p += 2;
               proc = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "proc#" + id };
            }
            else { proc = Encoding.Unicode.GetString(b, p, nameLen * 2); p += nameLen * 2; }
            p += 2; // option flags
            var args = new List<(string name, object value)>();
            while (p < b.Length && b[p] != 0x80 && b[p] != 0xFF && b[p] != 0xFE)
            {
               int nl = b[p++];
               string name = Encoding.Unicode.GetString(b, p, nl * 2); p += nl * 2;
               // The parameter status byte is skipped and no return-value token is ever written,
               // so output parameters get no values from this stub, while SQL Server sends their
               // values back after the procedure runs.
               p++; // status
               args.Add((name, ReadParam(b, ref p)));
            }
            if (p < b.Length) p++; // batch separator
            w.InProc = true;
            int status = session.ExecuteRpc(proc, args, w);
            w.ReturnStatus(status);
            w.Done(status == 0 ? (ushort)0 : (ushort)0x0002, 0, 0, 0xFE);
            w.InProc = false;
         }
      }

      static object ReadParam(byte[] b, ref int p)
      {
         byte type = b[p++];
         switch (type)
         {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
               p++; // max length
               int len = b[p++];
               if (len == 0) return null;
               object v = type switch
               {
                  0x26 => len switch { 1 => (object)(long)b[p], 2 => (long)BitConverter.ToInt16(b, p), 4 => (long)BitConverter.ToInt32(b, p), _ => BitConverter.ToInt64(b, p) },
                  0x68 => b[p] != 0,
                  0x6D => len == 4 ? (double)BitConverter.ToSingle(b, p) : BitConverter.ToDouble(b, p),
                  0x6E => len == 4 ? BitConverter.ToInt32(b, p) / 10000m : (((long)BitConverter.ToInt32(b, p) << 32) | BitConverter.ToUInt32(b, p + 4)) / 10000m,
                  0x6F => len == 4
                     ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, p)).AddMinutes(BitConverter.ToUInt16(b, p + 2))
                     : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, p)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, p + 4) * (TimeSpan.TicksPerSecond / 300.0))),
                  _ => new Guid(new ReadOnlySpan<byte>(b, p, 16)),
               };
               p += len;
               return v;
            }
            case 0x30: return (long)b[p++];
            case 0x32: return b[p++] != 0;
            case 0x34: p += 2; return (long)BitConverter.ToInt16(b, p - 2);
            case 0x38: p += 4; return (long)BitConverter.ToInt32(b, p - 4);
            case 0x7F: p += 8; return BitConverter.ToInt64(b, p - 8);
            case 0x3E: p += 8; return BitConverter.ToDouble(b, p - 8);
            case 0x6A: case 0x6C:
            {
               p++; p++; // max length, precision
               int scale = b[p++];
               int len = b[p++];
               if (len == 0) return null;
               bool pos = b[p] == 1;
               var mag = new byte[len]; // little-endian magnitude + one zero byte for sign
               Array.Copy(b, p + 1, mag, 0, len - 1);
               p += len;
               var bi = new BigInteger(mag);
               decimal d = (decimal)bi;
               for (int i = 0; i < scale; i++) d /= 10;
               return pos ? d : -d;
            }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
            {
               int scale = type == 0x28 ? 0 : b[p++];
               int len = b[p++];
               if (len == 0) return null;
               int timeLen = type == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
               long t = 0;
               for (int i = timeLen - 1; i >= 0; i--) t = (t << 8) | b[p + i];
               for (int i = 0; i < 7 - scale; i++) t *= 10;
               var dt = DateTime.MinValue;
               if (type != 0x29)
               {
                  int days = b[p + timeLen] | (b[p + timeLen + 1] << 8) | (b[p + timeLen + 2] << 16);
                  dt = DateTime.MinValue.AddDays(days);
               }
               p += len;
               return type == 0x29 ? (object)new TimeSpan(t).ToString() : dt.AddTicks(t);
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
            {
               int max = BitConverter.ToUInt16(b, p); p += 2;
               bool text = type != 0xA5 && type != 0xAD;
               bool unicode = type == 0xE7 || type == 0xEF;
               if (text) p += 5;
               byte[] data;
               if (max == 0xFFFF) data = ReadPlp(b, ref p);
               else
               {
                  int len = BitConverter.ToUInt16(b, p); p += 2;
                  if (len == 0xFFFF) return null;
                  data = new byte[len]; Array.Copy(b, p, data, 0, len); p += len;
               }
               if (data == null) return null;
               if (!text) return data;
               return unicode ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
            }
            case 0x63: case 0x23: case 0x22:
            {
               p += 4; // max length
               if (type != 0x22) p += 5;
               int len = BitConverter.ToInt32(b, p); p += 4;
               if (len == -1) return null;
               var data = new byte[len]; Array.Copy(b, p, data, 0, len); p += len;
               return type == 0x22 ? data : type == 0x63 ? Encoding.Unicode.GetString(data) : (object)Encoding.Latin1.GetString(data);
            }
            case 0xF1:
            {
               if (b[p++] != 0) { p += 1 + b[p] * 2; p += 1 + b[p] * 2; p += 2 + BitConverter.ToUInt16(b, p) * 2; }
               var data = ReadPlp(b, ref p);
               return data == null ? null : Encoding.Unicode.GetString(data);
            }
            default:
               // Parameter types not handled above, table-valued parameters among them, raise
               // error 8009 in this stub, while SQL Server accepts them.
               throw new SqlError(8009, $"The incoming TDS RPC parameter type 0x{type:X2} is not supported by this server.");
         }
      }

      static byte[] ReadPlp(byte[] b, ref int p)
      {
         long total = BitConverter.ToInt64(b, p); p += 8;
         if (total == -1) return null;
         var ms = new MemoryStream();
         while (true)
         {
            int chunk = BitConverter.ToInt32(b, p); p += 4;
            if (chunk == 0) break;
            ms.Write(b, p, chunk); p += chunk;
         }
         return ms.ToArray();
      }
   }
}
