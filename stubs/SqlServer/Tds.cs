/*
 * SQL Server stand-in, part 1: the TDS wire format (replaces SQL Server's network layer).
 * Packets (8-byte header, reassembled until the EOM bit), the token writer (LOGINACK, ENVCHANGE,
 * COLMETADATA, ROW, DONE, RETURNSTATUS, RETURNVALUE, ERROR) and the SQL Server data types: one
 * SqlType both reads RPC parameters and writes result columns, since TDS encodes them alike.
 */
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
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

        /// <summary>Returns the message type; status gets the first packet's status bits.</summary>
        public byte Read(out byte[] payload, out byte status)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            byte type = 0; status = 0;
            for (bool first = true; ; first = false)
            {
                ReadFull(h, 8);
                if (first) { type = h[0]; status = h[1]; }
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
        public bool PeekBatchEnd() { return b[Pos] == 0x80 || b[Pos] == 0xFF; }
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
        public byte Prec, Scale;   // decimal precision/scale, or the time scale

        public static SqlType Int(int size) { return new SqlType { Tds = 0x26, Len = size }; }
        public static SqlType NVarChar(int chars) { return new SqlType { Tds = 0xE7, Len = chars < 0 || chars > 4000 ? 0xFFFF : Math.Max(chars, 1) * 2 }; }
        public static SqlType Decimal(int p, int s) { return new SqlType { Tds = 0x6C, Len = 17, Prec = (byte)p, Scale = (byte)s }; }
        public static readonly SqlType Bit = new SqlType { Tds = 0x68, Len = 1 };
        public static readonly SqlType Float = new SqlType { Tds = 0x6D, Len = 8 };
        public static readonly SqlType TDateTime = new SqlType { Tds = 0x6F, Len = 8 };
        public static readonly SqlType TDate = new SqlType { Tds = 0x28 };
        public static readonly SqlType TDateTime2 = new SqlType { Tds = 0x2A, Scale = 7 };
        public static readonly SqlType TTime = new SqlType { Tds = 0x29, Scale = 7 };
        public static readonly SqlType TDateTimeOffset = new SqlType { Tds = 0x2B, Scale = 7 };
        public static readonly SqlType TGuid = new SqlType { Tds = 0x24, Len = 16 };
        public static SqlType VarBinary(int n) { return new SqlType { Tds = 0xA5, Len = n < 0 || n > 8000 ? 0xFFFF : Math.Max(n, 1) }; }

        bool IsString { get { return Tds == 0xE7 || Tds == 0xEF || Tds == 0xA7 || Tds == 0xAF; } }
        bool IsPlp { get { return Len == 0xFFFF && (IsString || Tds == 0xA5 || Tds == 0xAD || Tds == 0xF1); } }

        /// <summary>The SQL Server type named in DDL, a CAST or a declaration ("nvarchar(50)", "decimal(18,2)", "int").</summary>
        public static SqlType FromName(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            string d = decl.Replace("[", "").Replace("]", "").Trim().ToUpperInvariant();
            int p = d.IndexOf('(');
            string name = (p < 0 ? d : d.Substring(0, p)).Trim();
            string[] args = p < 0 ? new string[0] : d.Substring(p + 1).TrimEnd(')', ' ').Split(',');
            int A(int i, int def) { int v; return i < args.Length && int.TryParse(args[i].Trim(), out v) ? v : (i < args.Length && args[i].Trim() == "MAX" ? -1 : def); }
            switch (name)
            {
                case "INT": case "INTEGER": return Int(4);
                case "BIGINT": return Int(8);
                case "SMALLINT": return Int(2);
                case "TINYINT": return Int(1);
                case "BIT": case "BOOLEAN": return Bit;
                case "DECIMAL": case "NUMERIC": return Decimal(A(0, 18), A(1, 0));
                case "MONEY": return Decimal(19, 4);
                case "SMALLMONEY": return Decimal(10, 4);
                case "FLOAT": case "REAL": case "DOUBLE": return Float;
                case "DATETIME": case "SMALLDATETIME": return TDateTime;
                case "DATE": return TDate;
                case "DATETIME2": return TDateTime2;
                case "TIME": return TTime;
                case "DATETIMEOFFSET": return TDateTimeOffset;
                case "UNIQUEIDENTIFIER": return TGuid;
                case "VARBINARY": case "BINARY": return VarBinary(A(0, 1));
                case "IMAGE": case "ROWVERSION": case "TIMESTAMP": case "BLOB": return VarBinary(-1);
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": return NVarChar(A(0, 1));
                case "TEXT": case "NTEXT": case "XML": case "SYSNAME": case "CLOB": return NVarChar(name == "SYSNAME" ? 128 : -1);
                default: return null;
            }
        }

        public void WriteTypeInfo(TdsWriter w)
        {
            w.B(Tds);
            switch (Tds)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: w.B(Len); break;
                case 0x6C: w.B(17); w.B(Prec); w.B(Scale); break;
                case 0x2A: case 0x29: case 0x2B: w.B(Scale); break;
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
                    long l = v is string ? long.Parse((string)v, inv) : Convert.ToInt64(v, inv);
                    w.B(Len);
                    for (int i = 0; i < Len; i++) w.B((int)(l >> (8 * i)));
                    break;
                case 0x68:
                    w.B(1); w.B(v is string ? ((string)v == "1" || ((string)v).ToLowerInvariant() == "true" ? 1 : 0) : (Convert.ToBoolean(v, inv) ? 1 : 0));
                    break;
                case 0x6D:
                    w.B(8); w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv)));
                    break;
                case 0x6C:
                    decimal m = Math.Round(Convert.ToDecimal(v, inv), Scale, MidpointRounding.AwayFromZero);
                    var big = BigInteger.Abs(new BigInteger(m * Pow10(Scale)));
                    var mag = big.ToByteArray();
                    w.B(17); w.B(m < 0 ? 0 : 1);
                    for (int i = 0; i < 16; i++) w.B(i < mag.Length ? mag[i] : 0);
                    break;
                case 0x6F:
                    DateTime dt = ToDate(v);
                    w.B(8); w.I32((dt.Date - Epoch1900).Days); w.I32((int)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                    break;
                case 0x28:
                    w.B(3); WriteDays(w, ToDate(v));
                    break;
                case 0x2A:
                    DateTime d2 = ToDate(v);
                    w.B(8); WriteTime(w, d2.TimeOfDay.Ticks); WriteDays(w, d2);
                    break;
                case 0x29:
                    w.B(5); WriteTime(w, v is TimeSpan ? ((TimeSpan)v).Ticks : ToDate(v).TimeOfDay.Ticks);
                    break;
                case 0x2B:
                    DateTimeOffset o = v is DateTimeOffset ? (DateTimeOffset)v : new DateTimeOffset(DateTime.SpecifyKind(ToDate(v), DateTimeKind.Utc));
                    w.B(10); WriteTime(w, o.UtcDateTime.TimeOfDay.Ticks); WriteDays(w, o.UtcDateTime); w.U16((int)o.Offset.TotalMinutes);
                    break;
                case 0x24:
                    var g = v is Guid ? (Guid)v : v is byte[] ? new Guid((byte[])v) : new Guid(Convert.ToString(v, inv));
                    w.B(16); w.Bytes(g.ToByteArray());
                    break;
                default:
                    byte[] data = Tds == 0xA5 ? (v is byte[] ? (byte[])v : Encoding.UTF8.GetBytes(Convert.ToString(v, inv)))
                                              : Encoding.Unicode.GetBytes(ToText(v));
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

        static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }
        static void WriteDays(TdsWriter w, DateTime d) { int days = (d.Date - Epoch1).Days; w.B(days); w.B(days >> 8); w.B(days >> 16); }
        static void WriteTime(TdsWriter w, long ticks) { for (int i = 0; i < 5; i++) w.B((int)(ticks >> (8 * i))); }

        /// <summary>Text form of a value as the stand-in stores it (dates as yyyy-MM-dd HH:mm:ss.fff).</summary>
        public static string ToText(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "1" : "0";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a date the way SQL Server reads one (us_english: m/d/y, or ISO forms).</summary>
        public static DateTime ToDate(object v)
        {
            if (v is DateTime) return (DateTime)v;
            if (v is DateTimeOffset) return ((DateTimeOffset)v).DateTime;
            if (v is long || v is double) return Epoch1900.AddDays(Convert.ToDouble(v));
            string t = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            string[] formats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFFFFFF",
                                 "M/d/yyyy", "M/d/yyyy H:mm:ss.FFFFFFF", "M/d/yyyy H:mm", "M-d-yyyy", "M.d.yyyy", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK",
                                 "yyyy-MM-dd HH:mm:ss.FFFFFFF zzz", "H:mm:ss.FFFFFFF", "H:mm" };
            return DateTime.ParseExact(t, formats, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        /// <summary>Reads a TYPE_INFO (RPC parameter).</summary>
        public static SqlType ReadTypeInfo(TdsReader r)
        {
            var t = new SqlType { Tds = r.B() };
            switch (t.Tds)
            {
                case 0x30: case 0x32: t.Len = 1; break;                  // INT1, BIT
                case 0x34: t.Len = 2; break;                             // INT2
                case 0x38: case 0x3A: case 0x3B: case 0x7A: t.Len = 4; break;
                case 0x3C: case 0x3D: case 0x3E: case 0x7F: t.Len = 8; break;
                case 0x1F: break;                                        // NULL
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = r.B(); break;
                case 0x6A: case 0x6C: t.Len = r.B(); t.Prec = r.B(); t.Scale = r.B(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = r.B(); break;
                case 0xA5: case 0xAD: t.Len = r.U16(); break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: t.Len = r.U16(); r.Bytes(5); break;
                case 0x22: t.Len = r.I32(); break;                        // IMAGE
                case 0x23: case 0x63: t.Len = r.I32(); r.Bytes(5); break; // TEXT, NTEXT (SqlClient: statements over 4000 characters)
                case 0xF1: if (r.B() != 0) { r.BVarChar(); r.BVarChar(); r.Unicode(r.U16()); } t.Len = 0xFFFF; break;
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
            if (Tds == 0x1F) return DBNull.Value;
            if (Tds == 0x22 || Tds == 0x23 || Tds == 0x63)
            {
                n = r.I32();
                return n == -1 ? (object)DBNull.Value : FromBytes(r.Bytes(n));
            }
            if (Tds == 0xE7 || Tds == 0xEF || Tds == 0xA7 || Tds == 0xAF || Tds == 0xA5 || Tds == 0xAD)
            {
                n = r.U16();
                return n == 0xFFFF ? (object)DBNull.Value : FromBytes(r.Bytes(n));
            }
            bool fixedLen = Tds == 0x30 || Tds == 0x32 || Tds == 0x34 || Tds == 0x38 || Tds == 0x3A || Tds == 0x3B || Tds == 0x7A || Tds == 0x3C || Tds == 0x3D || Tds == 0x3E || Tds == 0x7F;
            n = fixedLen ? Len : r.B();
            if (n == 0) return DBNull.Value;
            var b = r.Bytes(n);
            switch (Tds)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                    long l = 0;
                    for (int i = n - 1; i >= 0; i--) l = l << 8 | b[i];
                    if (n < 8 && n > 1 && (b[n - 1] & 0x80) != 0) l -= 1L << (8 * n);
                    return l;
                case 0x32: case 0x68: return b[0] != 0;
                case 0x3B: return (double)BitConverter.ToSingle(b, 0);
                case 0x3E: return BitConverter.ToDouble(b, 0);
                case 0x6D: return n == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    long money = n == 4 ? BitConverter.ToInt32(b, 0) : (long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4);
                    return money / 10000m;
                case 0x6A: case 0x6C:
                    var mag = new byte[n];
                    Array.Copy(b, 1, mag, 0, n - 1);
                    return (decimal)new BigInteger(mag) / Pow10(Scale) * (b[0] == 1 ? 1 : -1);
                case 0x24: return new Guid(b);
                case 0x3A: return Epoch1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                case 0x3D: case 0x6F:
                    if (n == 4) return Epoch1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Epoch1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                case 0x28: return Epoch1.AddDays(b[0] | b[1] << 8 | b[2] << 16);
                case 0x29: return new TimeSpan(TimeTicks(b, 0, n));
                case 0x2A: return Epoch1.AddDays(b[n - 3] | b[n - 2] << 8 | b[n - 1] << 16).AddTicks(TimeTicks(b, 0, n - 3));
                case 0x2B:
                    var utc = Epoch1.AddDays(b[n - 5] | b[n - 4] << 8 | b[n - 3] << 16).AddTicks(TimeTicks(b, 0, n - 5));
                    return utc.AddMinutes(BitConverter.ToInt16(b, n - 2));
            }
            throw new NotSupportedException("TDS type 0x" + Tds.ToString("X2"));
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
            if (Tds == 0xA5 || Tds == 0xAD || Tds == 0x22) return data;
            if (Tds == 0xA7 || Tds == 0xAF || Tds == 0x23) return Encoding.GetEncoding(1252).GetString(data);
            return Encoding.Unicode.GetString(data);
        }
    }
}
