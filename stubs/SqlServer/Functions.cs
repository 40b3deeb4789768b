/*
 * SQL Server stand-in, part 4: SQL Server's built-in functions registered on SQLite (replaces the
 * T-SQL function library): GETDATE, SYSDATETIME, NEWID, LEN, DATEADD, DATEDIFF, DATEPART, YEAR,
 * MONTH, DAY, CHARINDEX, LEFT/RIGHT, CONCAT, DB_ID, DB_NAME, SERVERPROPERTY, USER_NAME, @@ variables,
 * and the CAST/CONVERT target (__cast). Dates travel as text 'yyyy-MM-dd HH:mm:ss.fff'.
 */
using System;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServer
{
    static class Functions
    {
        public static void Register()
        {
            foreach (var t in typeof(Functions).GetNestedTypes(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
        }

        static bool Null(object v) { return v == null || v is DBNull; }
        static string Now(bool utc) { return SqlType.ToText(utc ? DateTime.UtcNow : DateTime.Now); }

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        class GetDate : SqliteFunction { public override object Invoke(object[] a) { return Now(false); } }
        [SqliteFunction(Name = "SYSDATETIME", Arguments = 0, FuncType = FunctionType.Scalar)]
        class SysDateTime : SqliteFunction { public override object Invoke(object[] a) { return Now(false); } }
        [SqliteFunction(Name = "GETUTCDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        class GetUtcDate : SqliteFunction { public override object Invoke(object[] a) { return Now(true); } }
        [SqliteFunction(Name = "SYSUTCDATETIME", Arguments = 0, FuncType = FunctionType.Scalar)]
        class SysUtcDateTime : SqliteFunction { public override object Invoke(object[] a) { return Now(true); } }
        [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
        class NewId : SqliteFunction { public override object Invoke(object[] a) { return Guid.NewGuid().ToString().ToUpperInvariant(); } }
        [SqliteFunction(Name = "NEWSEQUENTIALID", Arguments = 0, FuncType = FunctionType.Scalar)]
        class NewSequentialId : SqliteFunction { public override object Invoke(object[] a) { return Guid.NewGuid().ToString().ToUpperInvariant(); } }

        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Len : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)SqlType.ToText(a[0]).TrimEnd(' ').Length; } }
        [SqliteFunction(Name = "DATALENGTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        class DataLength : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? (object)DBNull.Value : a[0] is byte[] ? ((byte[])a[0]).Length : a[0] is string ? ((string)a[0]).Length * 2L : 8L; } }

        [SqliteFunction(Name = "__left", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Left : SqliteFunction { public override object Invoke(object[] a) { if (Null(a[0]) || Null(a[1])) return DBNull.Value; var s = SqlType.ToText(a[0]); return s.Substring(0, Math.Max(0, Math.Min(s.Length, Convert.ToInt32(a[1])))); } }
        [SqliteFunction(Name = "__right", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Right : SqliteFunction { public override object Invoke(object[] a) { if (Null(a[0]) || Null(a[1])) return DBNull.Value; var s = SqlType.ToText(a[0]); int n = Math.Max(0, Math.Min(s.Length, Convert.ToInt32(a[1]))); return s.Substring(s.Length - n); } }
        [SqliteFunction(Name = "CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
        class Concat : SqliteFunction { public override object Invoke(object[] a) { return string.Concat(a.Where(x => !Null(x)).Select(SqlType.ToText)); } }
        [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
        class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0]) || Null(a[1])) return DBNull.Value;
                int start = a.Length > 2 && !Null(a[2]) ? Math.Max(1, Convert.ToInt32(a[2])) : 1;
                string s = SqlType.ToText(a[1]);
                return start > s.Length ? 0L : s.IndexOf(SqlType.ToText(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1L;
            }
        }

        static int Part(string part, DateTime d)
        {
            switch (part)
            {
                case "year": case "yy": case "yyyy": return d.Year;
                case "quarter": case "qq": case "q": return (d.Month - 1) / 3 + 1;
                case "month": case "mm": case "m": return d.Month;
                case "dayofyear": case "dy": case "y": return d.DayOfYear;
                case "day": case "dd": case "d": return d.Day;
                case "week": case "wk": case "ww": return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "weekday": case "dw": return (int)d.DayOfWeek + 1;
                case "hour": case "hh": return d.Hour;
                case "minute": case "mi": case "n": return d.Minute;
                case "second": case "ss": case "s": return d.Second;
                case "millisecond": case "ms": return d.Millisecond;
                default: throw new ArgumentException("Invalid parameter 1 specified for datepart: " + part);
            }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        class DatePart : SqliteFunction { public override object Invoke(object[] a) { return Null(a[1]) ? (object)DBNull.Value : (long)Part((string)a[0], SqlType.ToDate(a[1])); } }
        [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Year : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)SqlType.ToDate(a[0]).Year; } }
        [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Month : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)SqlType.ToDate(a[0]).Month; } }
        [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Day : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)SqlType.ToDate(a[0]).Day; } }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[1]) || Null(a[2])) return DBNull.Value;
                var d = SqlType.ToDate(a[2]);
                double n = Convert.ToDouble(a[1], CultureInfo.InvariantCulture);
                int i = (int)n;
                switch ((string)a[0])
                {
                    case "year": case "yy": case "yyyy": d = d.AddYears(i); break;
                    case "quarter": case "qq": case "q": d = d.AddMonths(3 * i); break;
                    case "month": case "mm": case "m": d = d.AddMonths(i); break;
                    case "week": case "wk": case "ww": d = d.AddDays(7 * i); break;
                    case "hour": case "hh": d = d.AddHours(i); break;
                    case "minute": case "mi": case "n": d = d.AddMinutes(i); break;
                    case "second": case "ss": case "s": d = d.AddSeconds(i); break;
                    case "millisecond": case "ms": d = d.AddMilliseconds(i); break;
                    default: d = d.AddDays(i); break;
                }
                return SqlType.ToText(d);
            }
        }

        [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
        class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[1]) || Null(a[2])) return DBNull.Value;
                DateTime s = SqlType.ToDate(a[1]), e = SqlType.ToDate(a[2]);
                switch ((string)a[0])
                {
                    case "year": case "yy": case "yyyy": return (long)(e.Year - s.Year);
                    case "quarter": case "qq": case "q": return (long)((e.Year - s.Year) * 4 + (e.Month - 1) / 3 - (s.Month - 1) / 3);
                    case "month": case "mm": case "m": return (long)((e.Year - s.Year) * 12 + e.Month - s.Month);
                    case "week": case "wk": case "ww": return (long)Math.Floor(((e.Date - s.Date).Days + (int)s.DayOfWeek) / 7.0);
                    case "hour": case "hh": return (long)Math.Floor((e - s.Date.AddHours(s.Hour)).TotalHours - (e - e.Date.AddHours(e.Hour)).TotalHours + 1e-9);
                    case "minute": case "mi": case "n": return (long)Math.Floor(new TimeSpan(e.Ticks - e.Ticks % TimeSpan.TicksPerMinute - (s.Ticks - s.Ticks % TimeSpan.TicksPerMinute)).TotalMinutes);
                    case "second": case "ss": case "s": return (long)Math.Floor(new TimeSpan(e.Ticks - e.Ticks % TimeSpan.TicksPerSecond - (s.Ticks - s.Ticks % TimeSpan.TicksPerSecond)).TotalSeconds);
                    case "millisecond": case "ms": return (long)(e - s).TotalMilliseconds;
                    default: return (long)(e.Date - s.Date).Days;
                }
            }
        }

        [SqliteFunction(Name = "DB_ID", Arguments = -1, FuncType = FunctionType.Scalar)]
        class DbId : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string name = a.Length == 0 ? Engine.Current.Database : Null(a[0]) ? null : SqlType.ToText(a[0]);
                int id = name == null ? -1 : Engine.DbId(name);
                return id < 0 ? (object)DBNull.Value : (long)id;
            }
        }
        [SqliteFunction(Name = "DB_NAME", Arguments = -1, FuncType = FunctionType.Scalar)]
        class DbName : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a.Length == 0 || Null(a[0])) return Engine.Current.Database;
                return (object)Engine.Databases().FirstOrDefault(d => Engine.DbId(d) == Convert.ToInt32(a[0])) ?? DBNull.Value;
            }
        }
        [SqliteFunction(Name = "USER_NAME", Arguments = -1, FuncType = FunctionType.Scalar)]
        class UserName : SqliteFunction { public override object Invoke(object[] a) { return "dbo"; } }
        [SqliteFunction(Name = "SUSER_SNAME", Arguments = -1, FuncType = FunctionType.Scalar)]
        class SUserSName : SqliteFunction { public override object Invoke(object[] a) { return Engine.Current.User; } }

        [SqliteFunction(Name = "SERVERPROPERTY", Arguments = 1, FuncType = FunctionType.Scalar)]
        class ServerProperty : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                switch (SqlType.ToText(a[0]).ToLowerInvariant())
                {
                    case "engineedition": return 3L;   // 3 = the full engine (not Azure's 5)
                    case "edition": return "Developer Edition (64-bit)";
                    case "productversion": return Program.Version;
                    case "productlevel": return "RTM";
                    case "collation": return "SQL_Latin1_General_CP1_CI_AS";
                    case "servername": case "machinename": return Environment.MachineName;
                    default: return DBNull.Value;
                }
            }
        }

        [SqliteFunction(Name = "__sysvar", Arguments = 1, FuncType = FunctionType.Scalar)]
        class SysVar : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                switch ((string)a[0])
                {
                    case "TRANCOUNT": return (long)Engine.Current.TranCount;
                    case "VERSION": return "Microsoft SQL Server " + Program.Version + " (stand-in over SQLite)";
                    case "SERVERNAME": return Environment.MachineName;
                    case "ERROR": case "FETCH_STATUS": return 0L;
                    case "SPID": return 52L;
                    default: return DBNull.Value;
                }
            }
        }

        /// <summary>CAST(v AS type) / CONVERT(type, v): the value in the stored form of that type.</summary>
        /// <summary>The date format of a CONVERT style (101 mm/dd/yyyy, 103 dd/mm/yyyy, 112 yyyymmdd, 120 ODBC, ...).</summary>
        static string StyleFormat(long style)
        {
            switch (style)
            {
                case 1: case 101: return "MM/dd/yyyy";
                case 2: case 102: return "yyyy.MM.dd";
                case 3: case 103: return "dd/MM/yyyy";
                case 4: case 104: return "dd.MM.yyyy";
                case 5: case 105: return "dd-MM-yyyy";
                case 10: case 110: return "MM-dd-yyyy";
                case 11: case 111: return "yyyy/MM/dd";
                case 12: case 112: return "yyyyMMdd";
                case 8: case 108: return "HH:mm:ss";
                case 20: case 120: return "yyyy-MM-dd HH:mm:ss";
                case 23: return "yyyy-MM-dd";
                case 126: case 127: return "yyyy-MM-ddTHH:mm:ss.fff";
                default: return "yyyy-MM-dd HH:mm:ss.fff";
            }
        }

        [SqliteFunction(Name = "__cast", Arguments = -1, FuncType = FunctionType.Scalar)]
        class Cast : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                object v = a[0];
                if (Null(v)) return DBNull.Value;
                var t = SqlType.FromName((string)a[1]);
                if (t == null) throw new ArgumentException("Type " + a[1] + " is not a defined system type.");
                var inv = CultureInfo.InvariantCulture;
                if (a.Length > 2 && !Null(a[2]))
                {
                    // CONVERT with a style: dates to text in that format, or text in that format to dates.
                    string format = StyleFormat(Convert.ToInt64(a[2]));
                    DateTime d;
                    if (t.Tds == 0xE7 && DateTime.TryParseExact(SqlType.ToText(v), "yyyy-MM-dd HH:mm:ss.FFFFFFF", inv, DateTimeStyles.None, out d))
                        v = d.ToString(format, inv);
                    else if ((t.Tds == 0x6F || t.Tds == 0x28 || t.Tds == 0x2A) && DateTime.TryParseExact(SqlType.ToText(v), format, inv, DateTimeStyles.None, out d))
                        v = d;
                }
                switch (t.Tds)
                {
                    case 0x26: return v is string ? (long)decimal.Parse(((string)v).Trim(), NumberStyles.Float, inv) : Convert.ToInt64(Math.Truncate(Convert.ToDouble(v, inv)));
                    case 0x68: return v is string ? (((string)v).Trim() == "1" || ((string)v).Trim().ToLowerInvariant() == "true" ? 1L : 0L) : Convert.ToDouble(v, inv) != 0 ? 1L : 0L;
                    case 0x6C: return Math.Round(Convert.ToDouble(v, inv), t.Scale, MidpointRounding.AwayFromZero);
                    case 0x6D: return Convert.ToDouble(v, inv);
                    case 0x28: return SqlType.ToText(SqlType.ToDate(v).Date);
                    case 0x6F: case 0x2A: case 0x2B: return SqlType.ToText(SqlType.ToDate(v));
                    case 0x29: return SqlType.ToDate(v).TimeOfDay.ToString("c");
                    case 0x24: return new Guid(SqlType.ToText(v)).ToString().ToUpperInvariant();
                    case 0xA5: return v is byte[] ? v : System.Text.Encoding.Unicode.GetBytes(SqlType.ToText(v));
                    default:
                        string s = SqlType.ToText(v);
                        return t.Len != 0xFFFF && s.Length > t.Len / 2 ? s.Substring(0, t.Len / 2) : s;
                }
            }
        }
    }
}
