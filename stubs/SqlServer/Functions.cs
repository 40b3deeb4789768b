/*
 * SQL Server stand-in, part 4: SQL Server's built-in functions registered on SQLite (replaces the
 * T-SQL function library), those the project's SQL and EF6's SQL call: GETDATE, LEN, DATEADD (day),
 * DB_ID, and the CAST target (__cast). Dates travel as text 'yyyy-MM-dd HH:mm:ss.fff'.
 */
using System;
using System.Globalization;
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

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        class GetDate : SqliteFunction { public override object Invoke(object[] a) { return SqlType.ToText(DateTime.Now); } }

        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Len : SqliteFunction { public override object Invoke(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)SqlType.ToText(a[0]).TrimEnd(' ').Length; } }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                // Only the exact lowercase word day is accepted, whereas SQL Server takes other
                // dateparts, abbreviations like dd, and any letter case.
                if ((string)a[0] != "day") throw new ArgumentException("The stand-in adds days only.");
                if (Null(a[1]) || Null(a[2])) return DBNull.Value;
                return SqlType.ToText(SqlType.ToDate(a[2]).AddDays(Convert.ToInt32(a[1], CultureInfo.InvariantCulture)));
            }
        }

        [SqliteFunction(Name = "DB_ID", Arguments = 1, FuncType = FunctionType.Scalar)]
        class DbId : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                int id = Null(a[0]) ? -1 : Engine.DbId(SqlType.ToText(a[0]));
                return id < 0 ? (object)DBNull.Value : (long)id;
            }
        }

        /// <summary>CAST(v AS type): the value in the stored form of that type.</summary>
        [SqliteFunction(Name = "__cast", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Cast : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                object v = a[0];
                if (Null(v)) return DBNull.Value;
                var t = SqlType.FromName((string)a[1]);
                if (t == null) throw new ArgumentException("Type " + a[1] + " is not a defined system type.");
                switch (t.Tds)
                {
                    case 0x26: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    // A string such as 'TRUE' fails here, whereas SQL Server casts TRUE and FALSE
                    // strings to bit.
                    case 0x68: return Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0 ? 1L : 0L;
                    case 0x28: return SqlType.ToText(SqlType.ToDate(v).Date);
                    default: throw new ArgumentException("The stand-in casts to int, bigint, bit and date only.");
                }
            }
        }
    }
}
