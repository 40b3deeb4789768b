/*
 * SQL Server stand-in, part 1: the TDS wire format (replaces SQL Server's network layer).
 * Packets (8-byte header, reassembled until the EOM bit), the token writer (LOGINACK, ENVCHANGE,
 * COLMETADATA, ROW, DONE, RETURNSTATUS, ERROR) and the SQL Server data types the callers send and
 * read: one SqlType both reads RPC parameters and writes result columns, since TDS encodes them alike.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>Reads whole client messages and writes server messages split into packets.</summary>
    class TdsStream
    {
        const int PacketSize = 8000;
        readonly Stream s;
        public TdsStream(Stream s) { this.s = s; }

        void ReadFull(byte[] b, int n)
        {
            for (int o = 0; o < n; )
            {
                int r = s.Read(b, o, n - o);
                if (r <= 0) throw new EndOfStreamException();
                o += r;
            }
        }

        /// <summary>Returns the message type.</summary>
        public byte Read(out byte[] payload)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            byte type = 0;
            for (bool first = true; ; first = false)
            {
                ReadFull(h, 8);
                if (first) type = h[0];
                int len = (h[2] << 8 | h[3]) - 8;
                var b = new byte[len];
                ReadFull(b, len);
                ms.Write(b, 0, len);
                if ((h[1] & 0x01) != 0) break;
            }
            payload = ms.ToArray();
            return type;
        }

        public void Write(byte[] data)
        {
            byte id = 1;
            int o = 0;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - o);
                bool last = o + n >= data.Length;
                // Every packet carries the fixed SPID 52 in header bytes 4 and 5, whereas SQL
                // Server sends the session's own id there.
                s.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 52, id++, 0 }, 0, 8);
                s.Write(data, o, n);
                o += n;
            } while (o < data.Length);
            s.Flush();
        }
    }

    /// <summary>Little-endian writer of tokens.</summary>
    class TdsWriter
    {
        public readonly MemoryStream Ms = new MemoryStream();
        public void B(int v) { Ms.WriteByte((byte)v); }
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Bytes(byte[] b) { Ms.Write(b, 0, b.Length); }
        public void BVarChar(string t) { t = t ?? ""; B(t.Length); Bytes(Encoding.Unicode.GetBytes(t)); }
        public void USVarChar(string t) { t = t ?? ""; U16(t.Length); Bytes(Encoding.Unicode.GetBytes(t)); }
        public byte[] ToArray() { return Ms.ToArray(); }

        /// <summary>A token with a 2-byte length in front of its body.</summary>
        public void Token(byte token, Action<TdsWriter> body)
        {
            var w = new TdsWriter();
            body(w);
            B(token); U16((int)w.Ms.Length); Bytes(w.ToArray());
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            Token(0xE3, w => { w.B(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        }

        public void EnvChange(int type, byte[] newValue, byte[] oldValue)
        {
            Token(0xE3, w => { w.B(type); w.B(newValue.Length); w.Bytes(newValue); w.B(oldValue.Length); w.Bytes(oldValue); });
        }

        /// <summary>ERROR (0xAA) or INFO (0xAB).</summary>
        public void Message(byte token, int number, int cls, string text, string proc = "")
        {
            // The state and line number are always 1 and the server name is always SqlServer,
            // whereas SQL Server reports the real state, its own instance name and the line within
            // the batch.
            Token(token, w => { w.I32(number); w.B(1); w.B(cls); w.USVarChar(text); w.BVarChar("SqlServer"); w.BVarChar(proc); w.I32(1); });
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF); curCmd 0xC1 SELECT, 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE.</summary>
        public void Done(byte token, int status, long count, int curCmd = 0xC1)
        {
            B(token); U16(status); U16(curCmd); I64(count);
        }
    }

    /// <summary>Little-endian reader of client messages.</summary>
    class TdsReader
    {
        readonly byte[] b;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { this.b = b; Pos = pos; }
        public bool More { get { return Pos < b.Length; } }
        public byte B() { return b[Pos++]; }
        public int U16() { int v = b[Pos] | b[Pos + 1] << 8; Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { var t = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return t; }
        public string BVarChar() { return Unicode(B()); }

        /// <summary>Skips ALL_HEADERS and returns the transaction descriptor it carries (0 if none).</summary>
        public long AllHeaders()
        {
            int start = Pos, total = I32();
            long tx = 0;
            while (Pos < start + total)
            {
                int hstart = Pos, len = I32(), type = U16();
                if (type == 2) tx = I64();
                Pos = hstart + len;
            }
            Pos = start + total;
            return tx;
        }
    }

    /// <summary>A SQL Server data type: TYPE_INFO and value encoding, in both directions.</summary>
    class SqlType
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1), Epoch1 = new DateTime(1, 1, 1);

        public byte Tds;           // TDS type byte
        public int Len;            // max length (bytes) for variable types; 0xFFFF = (max)
        public byte Scale;         // the time scale (datetime2)

        public static SqlType Int(int size) { return new SqlType { Tds = 0x26, Len = size }; }
        public static SqlType NVarChar(int chars) { return new SqlType { Tds = 0xE7, Len = chars < 0 || chars > 4000 ? 0xFFFF : Math.Max(chars, 1) * 2 }; }
        public static readonly SqlType Bit = new SqlType { Tds = 0x68, Len = 1 };
        public static readonly SqlType TDateTime = new SqlType { Tds = 0x6F, Len = 8 };
        public static readonly SqlType TDate = new SqlType { Tds = 0x28 };
        public static SqlType VarBinary(int n) { return new SqlType { Tds = 0xA5, Len = n < 0 || n > 8000 ? 0xFFFF : Math.Max(n, 1) }; }

        bool IsPlp { get { return Len == 0xFFFF && (Tds == 0xE7 || Tds == 0xA5); } }

        /// <summary>The SQL Server type named in DDL or a CAST ("nvarchar(50)", "int").</summary>
        public static SqlType FromName(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            string d = decl.Replace("[", "").Replace("]", "").Trim().ToUpperInvariant();
            int p = d.IndexOf('(');
            string name = (p < 0 ? d : d.Substring(0, p)).Trim();
            string[] args = p < 0 ? new string[0] : d.Substring(p + 1).TrimEnd(')', ' ').Split(',');
            int A(int i, int def) { int v; return i < args.Length && int.TryParse(args[i].Trim(), out v) ? v : (i < args.Length && args[i].Trim() == "MAX" ? -1 : def); }
            // Only these names are known; any other, such as VARCHAR or DECIMAL, gives null here,
            // though SQL Server accepts them.
            switch (name)
            {
                case "INT": return Int(4);
                case "BIGINT": return Int(8);
                case "BIT": return Bit;
                case "DATETIME": return TDateTime;
                case "DATE": return TDate;
                case "VARBINARY": return VarBinary(A(0, 1));
                // NCHAR gets the NVARCHAR wire type 0xE7 here, where SQL Server describes an nchar
                // column with its own fixed-length type.
                case "NVARCHAR": case "NCHAR": return NVarChar(A(0, 1));
                // TEXT becomes nvarchar(max) here, whereas in SQL Server it is a separate
                // non-Unicode legacy type.
                case "TEXT": return NVarChar(-1);
                default: return null;
            }
        }

        public void WriteTypeInfo(TdsWriter w)
        {
            w.B(Tds);
            switch (Tds)
            {
                case 0x26: case 0x68: case 0x6F: w.B(Len); break;
                case 0x28: break;
                case 0xA5: w.U16(Len); break;
                default: w.U16(Len); w.Bytes(Collation); break;   // NVARCHAR
            }
        }

        /// <summary>Writes a value converted to this type (null/DBNull as NULL).</summary>
        public void WriteValue(TdsWriter w, object v)
        {
            if (v == null || v is DBNull)
            {
                if (IsPlp) w.I64(-1);
                else if (Tds == 0xE7 || Tds == 0xA5) w.U16(0xFFFF);
                else w.B(0);
                return;
            }
            var inv = CultureInfo.InvariantCulture;
            switch (Tds)
            {
                case 0x26:
                    long l = Convert.ToInt64(v, inv);
                    w.B(Len);
                    for (int i = 0; i < Len; i++) w.B((int)(l >> (8 * i)));
                    break;
                case 0x68:
                    w.B(1); w.B(Convert.ToBoolean(v, inv) ? 1 : 0);
                    break;
                case 0x6F:
                    DateTime dt = ToDate(v);
                    w.B(8); w.I32((dt.Date - Epoch1900).Days); w.I32((int)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                    break;
                case 0x28:
                    w.B(3); WriteDays(w, ToDate(v));
                    break;
                default:
                    byte[] data = Tds == 0xA5 ? (byte[])v : Encoding.Unicode.GetBytes(ToText(v));
                    if (IsPlp)
                    {
                        w.I64(data.Length);
                        if (data.Length > 0) { w.I32(data.Length); w.Bytes(data); }
                        w.I32(0);
                    }
                    else { w.U16(data.Length); w.Bytes(data); }
                    break;
            }
        }

        static void WriteDays(TdsWriter w, DateTime d) { int days = (d.Date - Epoch1).Days; w.B(days); w.B(days >> 8); w.B(days >> 16); }

        /// <summary>Text form of a value as the stand-in stores it (dates as yyyy-MM-dd HH:mm:ss.fff).</summary>
        public static string ToText(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a date the way SQL Server reads one (us_english: m/d/y, or the stored form).</summary>
        public static DateTime ToDate(object v)
        {
            if (v is DateTime) return (DateTime)v;
            string t = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            // Only these two text forms parse, and anything else throws FormatException, whereas
            // SQL Server also reads forms such as unseparated yyyyMMdd or ISO 8601 with a T.
            string[] formats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "M/d/yyyy" };
            return DateTime.ParseExact(t, formats, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        /// <summary>Reads a TYPE_INFO (RPC parameter).</summary>
        public static SqlType ReadTypeInfo(TdsReader r)
        {
            var t = new SqlType { Tds = r.B() };
            switch (t.Tds)
            {
                case 0x26: case 0x68: case 0x6F: t.Len = r.B(); break;
                case 0x2A: t.Scale = r.B(); break;
                case 0xA5: t.Len = r.U16(); break;
                case 0xE7: t.Len = r.U16(); r.Bytes(5); break;
                case 0x63: t.Len = r.I32(); r.Bytes(5); break;            // NTEXT (SqlClient: statements over 4000 characters)
                // Types outside this list throw, whereas SQL Server accepts RPC parameters of
                // other types, decimal and uniqueidentifier among them.
                default: throw new NotSupportedException("TDS type 0x" + t.Tds.ToString("X2") + " is not supported");
            }
            return t;
        }

        /// <summary>Reads a value of this type (RPC parameter) as the CLR value the stand-in binds to SQLite.</summary>
        public object ReadValue(TdsReader r)
        {
            int n;
            if (IsPlp)
            {
                long total = r.I64();
                if (total == -1) return DBNull.Value;
                var ms = new MemoryStream();
                for (int c; (c = r.I32()) != 0; ) ms.Write(r.Bytes(c), 0, c);
                return FromBytes(ms.ToArray());
            }
            if (Tds == 0x63)
            {
                n = r.I32();
                return n == -1 ? (object)DBNull.Value : FromBytes(r.Bytes(n));
            }
            if (Tds == 0xE7 || Tds == 0xA5)
            {
                n = r.U16();
                return n == 0xFFFF ? (object)DBNull.Value : FromBytes(r.Bytes(n));
            }
            n = r.B();
            if (n == 0) return DBNull.Value;
            var b = r.Bytes(n);
            switch (Tds)
            {
                case 0x26:
                    long l = 0;
                    for (int i = n - 1; i >= 0; i--) l = l << 8 | b[i];
                    if (n < 8 && n > 1 && (b[n - 1] & 0x80) != 0) l -= 1L << (8 * n);
                    return l;
                case 0x68: return b[0] != 0;
                case 0x6F: return Epoch1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                default: return Epoch1.AddDays(b[n - 3] | b[n - 2] << 8 | b[n - 1] << 16).AddTicks(TimeTicks(b, 0, n - 3));   // 0x2A
            }
        }

        long TimeTicks(byte[] b, int at, int n)
        {
            long t = 0;
            for (int i = n - 1; i >= 0; i--) t = t << 8 | b[at + i];
            for (int s = Scale; s < 7; s++) t *= 10;
            return t;
        }

        object FromBytes(byte[] data)
        {
            if (Tds == 0xA5) return data;
            return Encoding.Unicode.GetString(data);
        }
    }
}
