/*
 * SQL Server stand-in, part 3: databases and statement execution (replaces SQL Server's storage
 * engine). Each database is one SQLite file <name>.sqlite in the data folder; the others are
 * ATTACHed under their names so that three-part names work. Runs the statements of a batch, keeps
 * the transaction, and writes each result as TDS tokens with SQL Server column types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServer
{
    class SqlError : Exception
    {
        public readonly int Number, Class;
        public SqlError(int number, string message, int cls = 16) : base(message) { Number = number; Class = cls; }
    }

    class Engine : IDisposable
    {
        public static string Folder;
        static long nextTx;

        public string Database;
        public int TranCount;
        public long TxId;
        SqliteConnection conn;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, Dictionary<string, string>> columns;

        public static string FileOf(string db)
        {
            if (string.IsNullOrEmpty(db) || db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return null;
            return Directory.GetFiles(Folder, "*.sqlite").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), db, StringComparison.OrdinalIgnoreCase));
        }

        public static List<string> Databases()
        {
            var all = Directory.GetFiles(Folder, "*.sqlite").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList();
            all.Remove("master");
            all.Insert(0, "master");
            return all;
        }

        public static void CreateDatabase(string name)
        {
            lock (typeof(Engine))
            {
                if (FileOf(name) != null) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                using (var c = new SqliteConnection("Data Source=" + Path.Combine(Folder, name + ".sqlite")))
                {
                    c.Open();
                    using (var cmd = new SqliteCommand("PRAGMA journal_mode=WAL", c)) cmd.ExecuteNonQuery();
                }
            }
        }

        public void Use(string db)
        {
            string file = FileOf(db);
            if (file == null) throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            conn?.Dispose();
            attached.Clear();
            columns = null;
            conn = new SqliteConnection("Data Source=" + file);
            conn.Open();
            Database = Path.GetFileNameWithoutExtension(file);
            Run("PRAGMA foreign_keys=ON");
            foreach (var other in Databases().Where(d => !d.Equals(Database, StringComparison.OrdinalIgnoreCase)))
                Attach(other);
        }

        void Attach(string db)
        {
            // No more than nine other databases are attached, so three-part names reach only those
            // nine, whereas SQL Server reaches any database on the server this way.
            if (attached.Count >= 9) return;
            Run("ATTACH DATABASE '" + FileOf(db).Replace("'", "''") + "' AS \"" + db + "\"");
            attached.Add(db);
            columns = null;
        }

        public SqliteCommand Command(string sql) { return new SqliteCommand(sql, conn); }

        void Run(string sql)
        {
            using (var cmd = new SqliteCommand(sql, conn)) cmd.ExecuteNonQuery();
        }

        public void Dispose() { conn?.Dispose(); }

        public void Begin(TdsWriter w)
        {
            if (TranCount++ > 0) return;
            // IMMEDIATE takes SQLite's write lock now: a transaction that reads and then writes
            // waits for the others instead of failing on a stale snapshot.
            Run("BEGIN IMMEDIATE");
            TxId = System.Threading.Interlocked.Increment(ref nextTx);
            w.EnvChange(8, BitConverter.GetBytes(TxId), new byte[0]);
        }

        public void End(TdsWriter w, bool commit)
        {
            if (commit && --TranCount > 0) return;
            TranCount = 0;
            Run(commit ? "COMMIT" : "ROLLBACK");
            w.EnvChange(commit ? 9 : 10, new byte[0], BitConverter.GetBytes(TxId));
        }

        /// <summary>Runs a batch; each statement ends with DONE (or DONEINPROC in an RPC). False after an error.</summary>
        public bool Execute(string batch, IDictionary<string, object> pars, TdsWriter w, bool inProc)
        {
            pars = pars ?? new Dictionary<string, object>();
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") != null) Console.Error.WriteLine("BATCH: " + batch);
            var statements = TSql.Split(TSql.Tokenize(batch));
            byte done = (byte)(inProc ? 0xFF : 0xFD);
            try
            {
                foreach (var st in statements)
                {
                    long count = ExecuteStatement(st, pars, w);
                    int cmd = st[0].Is("INSERT") ? 0xC3 : st[0].Is("DELETE") ? 0xC4 : st[0].Is("UPDATE") ? 0xC5 : 0xC1;
                    w.Done(done, 0x01 | (count >= 0 ? 0x10 : 0), Math.Max(count, 0), cmd);
                }
            }
            catch (Exception e)
            {
                var err = Map(e);
                if (err.Number != -1) w.Message(0xAA, err.Number, err.Class, err.Message);
                w.Done(done, (inProc ? 0x01 : 0) | 0x02, 0);
                return false;
            }
            if (!inProc) w.Done(done, 0, 0);   // the final DONE; each statement's DONE says more follows
            return true;
        }

        /// <summary>Runs one statement; returns the row count to report, or -1 for none.</summary>
        long ExecuteStatement(List<Token> st, IDictionary<string, object> pars, TdsWriter w)
        {
            Token f = st[0], s1 = st.Count > 1 ? st[1] : new Token("", 'o');
            if (f.Is("USE")) { string old = Database; Use(s1.Name); w.EnvChange(1, Database, old); return -1; }
            if (f.Is("BEGIN") && s1.Is("TRAN", "TRANSACTION")) { Begin(w); return -1; }
            if (f.Is("COMMIT", "ROLLBACK")) { End(w, f.Is("COMMIT")); return -1; }
            if (f.Is("CREATE") && s1.Is("DATABASE")) { CreateDatabase(st[2].Name); return -1; }
            if (f.Is("CREATE") && s1.Is("PROC", "PROCEDURE")) { Procedures.Create(this, st); return -1; }
            // A batch that starts with a procedure's name runs it.
            if (!f.Is("SELECT", "INSERT", "UPDATE", "DELETE", "CREATE")) { Procedures.ExecFromBatch(this, st, pars, w); return -1; }

            string identity = null;
            if (f.Is("CREATE")) { st = Ddl(st, out identity); columns = null; }

            using (var cmd = Prepare(st, pars))
            {
                using (var r = cmd.ExecuteReader())
                    if (r.FieldCount > 0) return WriteResult(r, st, w);
                if (identity != null) Run(identity);
                if (!f.Is("INSERT", "UPDATE", "DELETE")) return -1;
                using (var changes = new SqliteCommand("SELECT changes()", conn)) return Convert.ToInt64(changes.ExecuteScalar());
            }
        }

        /// <summary>The statement rewritten for SQLite, with its parameters bound.</summary>
        SqliteCommand Prepare(List<Token> st, IDictionary<string, object> pars)
        {
            string sql = TSql.Rewrite(st, IsText, d => FileOf(d) != null);
            var cmd = new SqliteCommand(sql, conn);
            foreach (var tk in TSql.Tokenize(sql).Where(x => x.Kind == 'p').Select(x => x.Text).Distinct())
            {
                object v;
                if (!pars.TryGetValue(tk.Substring(3), out v)) throw new SqlError(137, "Must declare the scalar variable \"@" + tk.Substring(3) + "\".", 15);
                cmd.Parameters.Add(new SqliteParameter(tk, Storage(v)));
            }
            return cmd;
        }

        /// <summary>CREATE TABLE in SQLite's dialect: IDENTITY becomes a trigger, text compares without case.</summary>
        List<Token> Ddl(List<Token> st, out string identityTrigger)
        {
            identityTrigger = null;
            var t = new List<Token>();
            int depth = 0, colStart = -1;
            bool table = st[1].Is("TABLE");
            string identityCol = null;
            for (int i = 0; i < st.Count; i++)
            {
                var tk = st[i];
                if (tk.Op("(")) { depth++; if (depth == 1) colStart = t.Count + 1; }
                else if (tk.Op(")")) depth--;
                else if (tk.Op(",") && depth == 1) colStart = t.Count + 1;
                // The seed and increment inside IDENTITY(...) are skipped, and the trigger copies
                // rowid, so numbering follows rowid whatever IDENTITY(100,10) says. The trigger
                // fills the column only when it is NULL, so an insert with an explicit value is
                // accepted, where SQL Server refuses it unless IDENTITY_INSERT is on.
                if (table && tk.Is("IDENTITY"))
                {
                    // IDENTITY(1,1) NOT NULL: the trigger fills the column after the insert.
                    identityCol = t[colStart].Name;
                    while (!st[i].Op(")")) i++;
                    if (i + 2 < st.Count && st[i + 1].Is("NOT") && st[i + 2].Is("NULL")) i += 2;
                    continue;
                }
                t.Add(tk);
                // A text column compares without case, as under SQL Server's default collation.
                if (table && depth == 1 && t.Count == colStart + 2 && SqlType.FromName(tk.Name)?.Tds == 0xE7)
                {
                    if (i + 1 < st.Count && st[i + 1].Op("(")) { while (!st[i].Op(")")) t.Add(st[++i]); }
                    // SQLite's NOCASE folds only ASCII letters, so non-ASCII letters that differ
                    // only in case still compare as different, unlike under SQL Server's default
                    // case-insensitive collation.
                    t.Add(new Token("COLLATE NOCASE", 'w'));
                }
            }
            if (identityCol != null)
            {
                string tb = "\"" + st.Take(st.FindIndex(x => x.Op("("))).Last(x => x.Kind == 'w').Name + "\"", col = "\"" + identityCol + "\"";
                identityTrigger = "CREATE TRIGGER \"identity_" + tb.Trim('"') + "\" AFTER INSERT ON " + tb + " FOR EACH ROW WHEN NEW." + col +
                                  " IS NULL BEGIN UPDATE " + tb + " SET " + col + " = NEW.rowid WHERE rowid = NEW.rowid; END";
            }
            return t;
        }

        bool IsText(Token tk)
        {
            return tk.Kind == 'w' && Columns().Values.Any(table => { string type; return table.TryGetValue(tk.Name, out type) && SqlType.FromName(type)?.Tds == 0xE7; });
        }

        /// <summary>The declared SQL Server type of a table's column (the current database first).</summary>
        SqlType ColumnType(string table, string column)
        {
            Dictionary<string, string> cols;
            string type;
            return Columns().TryGetValue(table, out cols) && cols.TryGetValue(column, out type) ? SqlType.FromName(type) : null;
        }

        /// <summary>Table -> column -> declared type, over this database and the attached ones; remade when a schema changes.</summary>
        Dictionary<string, Dictionary<string, string>> Columns()
        {
            if (columns != null) return columns;
            var schemas = new[] { "main" }.Concat(attached.Select(a => "\"" + a + "\"")).ToList();
            columns = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var schema in schemas)
            {
                var tables = new List<string>();
                using (var cmd = new SqliteCommand("SELECT name FROM " + schema + ".sqlite_master WHERE type IN ('table','view')", conn))
                using (var r = cmd.ExecuteReader()) while (r.Read()) tables.Add(r.GetString(0));
                foreach (var table in tables.Where(x => !columns.ContainsKey(x)))
                {
                    var cols = columns[table] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    using (var cmd = new SqliteCommand("PRAGMA " + schema + ".table_info(\"" + table + "\")", conn))
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) cols[Convert.ToString(r["name"])] = Convert.ToString(r["type"]);
                }
            }
            return columns;
        }

        /// <summary>master is 1; user databases count from 5, as on SQL Server.</summary>
        public static int DbId(string name)
        {
            int i = Databases().FindIndex(d => d.Equals(name, StringComparison.OrdinalIgnoreCase));
            return i < 0 ? -1 : i == 0 ? 1 : i + 4;
        }

        /// <summary>The value as the stand-in stores it in SQLite.</summary>
        public static object Storage(object v)
        {
            if (v is DateTime) return SqlType.ToText(v);
            if (v is bool) return (bool)v ? 1L : 0L;
            return v;
        }

        long WriteResult(SqliteDataReader r, List<Token> st, TdsWriter w)
        {
            List<bool> named;
            var hints = TSql.SelectTypes(st, out named, ColumnType);
            int n = r.FieldCount;
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = r.GetValue(i);
                rows.Add(row);
            }
            var types = new SqlType[n];
            for (int i = 0; i < n; i++)
            {
                types[i] = SqlType.FromName(r.GetDataTypeName(i)) ?? (hints != null && hints.Count == n ? hints[i] : null) ?? Infer(rows, i);
            }
            w.B(0x81);
            w.U16(n);
            for (int i = 0; i < n; i++)
            {
                w.I32(0);
                w.U16(0x0001);
                types[i].WriteTypeInfo(w);
                w.BVarChar(hints != null && hints.Count == n && !named[i] ? "" : r.GetName(i));
            }
            foreach (var row in rows)
            {
                w.B(0xD1);
                for (int i = 0; i < n; i++) types[i].WriteValue(w, row[i]);
            }
            return rows.Count;
        }

        static SqlType Infer(List<object[]> rows, int i)
        {
            var vals = rows.Select(x => x[i]).Where(x => x != null && !(x is DBNull)).ToList();
            if (vals.Any(x => x is string)) return SqlType.NVarChar(Math.Max(1, vals.Max(x => Convert.ToString(x).Length)));
            return vals.All(x => Convert.ToInt64(x) >= int.MinValue && Convert.ToInt64(x) <= int.MaxValue) ? SqlType.Int(4) : SqlType.Int(8);
        }

        /// <summary>SQLite's error as a SQL Server error.</summary>
        static SqlError Map(Exception e)
        {
            // Any exception that is not a SqlError, such as a duplicate key or a foreign key
            // failure, is reported as error 50000 with SQLite's text. SQL Server gives these their
            // own numbers, for example 2627 or 547.
            return e as SqlError ?? new SqlError(50000, e.Message.Split('\n').Last().Trim());
        }
    }
}
