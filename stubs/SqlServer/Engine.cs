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
        [ThreadStatic] public static Engine Current;

        public string Database, User;
        public int TranCount;
        public long TxId;
        SqliteConnection conn;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        HashSet<string> textColumns;
        long textVersion;
        bool schemaChecked;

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
                if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new SqlError(102, "Incorrect syntax near '" + name + "'.", 15);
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
            if (TranCount > 0) throw new SqlError(226, "USE statement not allowed within multi-statement transaction.");
            conn?.Dispose();
            attached.Clear();
            textColumns = null;
            conn = new SqliteConnection("Data Source=" + file);
            conn.Open();
            Database = Path.GetFileNameWithoutExtension(file);
            Run("PRAGMA foreign_keys=ON");
            foreach (var other in Databases().Where(d => !d.Equals(Database, StringComparison.OrdinalIgnoreCase)))
                Attach(other);
        }

        void Attach(string db)
        {
            if (attached.Contains(db) || db.Equals(Database, StringComparison.OrdinalIgnoreCase) || attached.Count >= 9) return;
            if (TranCount > 0) throw new SqlError(208, "Database '" + db + "' was created after this transaction began.");
            Run("ATTACH DATABASE '" + FileOf(db).Replace("'", "''") + "' AS \"" + db + "\"");
            attached.Add(db);
            textColumns = null;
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
            Run("BEGIN");
            TxId = System.Threading.Interlocked.Increment(ref nextTx);
            w.EnvChange(8, BitConverter.GetBytes(TxId), new byte[0]);
        }

        public void End(TdsWriter w, bool commit)
        {
            if (TranCount == 0) throw new SqlError(commit ? 3902 : 3903, "The " + (commit ? "COMMIT" : "ROLLBACK") + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (commit && --TranCount > 0) return;
            TranCount = 0;
            Run(commit ? "COMMIT" : "ROLLBACK");
            w.EnvChange(commit ? 9 : 10, new byte[0], BitConverter.GetBytes(TxId));
        }

        /// <summary>Runs a batch; each statement ends with DONE (or DONEINPROC in an RPC). False after an error.</summary>
        public bool Execute(string batch, IDictionary<string, object> pars, TdsWriter w, bool inProc)
        {
            var saved = currentPars;
            currentPars = pars;
            try { return ExecuteBatch(batch, pars, w, inProc); }
            finally { currentPars = saved; }
        }

        bool ExecuteBatch(string batch, IDictionary<string, object> pars, TdsWriter w, bool inProc)
        {
            Current = this;
            currentPars = pars = pars ?? new Dictionary<string, object>();
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") != null) Console.Error.WriteLine("BATCH: " + batch);
            var statements = TSql.Split(TSql.Tokenize(batch));
            byte done = (byte)(inProc ? 0xFF : 0xFD);
            try
            {
                for (int k = 0; k < statements.Count; )
                    k = Run(statements, k, true, pars, w, done);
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

        /// <summary>
        /// Runs (or, with run false, skips) the statement at k, an IF with its branches, or a
        /// BEGIN ... END block; returns the index after it.
        /// </summary>
        int Run(List<List<Token>> all, int k, bool run, IDictionary<string, object> pars, TdsWriter w, byte done)
        {
            var st = all[k];
            if (st[0].Is("BEGIN") && !(st.Count > 1 && st[1].Is("TRAN", "TRANSACTION")))
            {
                for (k++; k < all.Count && !all[k][0].Is("END"); ) k = Run(all, k, run, pars, w, done);
                return k + 1;
            }
            if (st[0].Is("IF"))
            {
                bool cond = run && Convert.ToInt64(Scalar(new[] { new Token("CASE WHEN", 'w') }.Concat(st.Skip(1)).Concat(new[] { new Token("THEN 1 ELSE 0 END", 'w') }).ToList(), pars)) == 1;
                k = Run(all, k + 1, cond, pars, w, done);
                if (k < all.Count && all[k][0].Is("ELSE"))
                {
                    all[k] = all[k].Skip(1).ToList();
                    k = all[k].Count == 0 ? k + 1 : k;
                    k = Run(all, k, run && !cond, pars, w, done);
                }
                return k;
            }
            if (run)
            {
                long count = ExecuteStatement(st, pars, w);
                int cmd = st[0].Is("INSERT", "REPLACE") ? 0xC3 : st[0].Is("DELETE") ? 0xC4 : st[0].Is("UPDATE", "MERGE") ? 0xC5 : 0xC1;
                w.Done(done, 0x01 | (count >= 0 ? 0x10 : 0), Math.Max(count, 0), cmd);
            }
            return k + 1;
        }

        /// <summary>Runs one statement; returns the row count to report, or -1 for none.</summary>
        long ExecuteStatement(List<Token> st, IDictionary<string, object> pars, TdsWriter w)
        {
            schemaChecked = false;
            Token f = st[0], s1 = st.Count > 1 ? st[1] : new Token("", 'o');
            if (f.Is("USE")) { string old = Database; Use(s1.Name); w.EnvChange(1, Database, old); return -1; }
            if (f.Is("BEGIN") && s1.Is("TRAN", "TRANSACTION")) { Begin(w); return -1; }
            if (f.Is("COMMIT", "ROLLBACK")) { End(w, f.Is("COMMIT")); return -1; }
            if (f.Is("BEGIN", "END", "GO")) return -1;
            if (f.Is("ALTER") && s1.Is("DATABASE")) return -1;   // database options have no meaning for a SQLite file
            if (f.Is("SET") && s1.Kind == 'p' && st.Count > 3 && st[2].Op("="))
            {
                pars[Key(s1)] = Scalar(st.Skip(3).ToList(), pars);
                return -1;
            }
            if (f.Is("SET")) return -1;   // session options (NOCOUNT, ANSI_NULLS, XACT_ABORT, ...) have no effect here
            if (f.Is("PRINT")) { w.Message(0xAB, 0, 0, s1.Text.Trim('\'')); return -1; }
            if (f.Is("CREATE") && s1.Is("DATABASE")) { CreateDatabase(st[2].Name); return -1; }
            if (f.Is("DROP") && s1.Is("DATABASE"))
            {
                string file = FileOf(st[2].Name);
                if (file == null) throw new SqlError(3701, "Cannot drop the database '" + st[2].Name + "', because it does not exist or you do not have permission.");
                if (string.Equals(st[2].Name, Database, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3702, "Cannot drop database \"" + st[2].Name + "\" because it is currently in use.");
                if (attached.Remove(st[2].Name)) Run("DETACH DATABASE \"" + st[2].Name + "\"");
                File.Delete(file);
                return -1;
            }
            int afterName = 2;
            while (afterName + 1 < st.Count && st[afterName + 1].Op(".")) afterName += 2;
            afterName++;
            if (f.Is("ALTER") && s1.Is("TABLE") && afterName + 1 < st.Count && (st[afterName].Is("CHECK", "NOCHECK", "WITH") || st[afterName + 1].Is("CONSTRAINT")))
            {
                if (st.Any(x => x.Is("DEFAULT"))) throw new SqlError(50000, "The stand-in cannot add a DEFAULT to an existing table: declare it in CREATE TABLE.");
                return -1;   // foreign keys and checks added afterwards: SQLite cannot add them to a table
            }
            if (f.Is("CREATE", "ALTER") && s1.Is("PROC", "PROCEDURE")) { Procedures.Create(this, st); return -1; }
            if (f.Is("EXEC", "EXECUTE")) { Procedures.ExecFromBatch(this, st, pars, w); return -1; }
            if (f.Kind == 'w' && !f.Is("SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "WITH", "REPLACE", "TRUNCATE", "MERGE", "DECLARE", "GRANT"))
            {
                // A batch that starts with a procedure's name runs it, as EXEC would.
                Procedures.ExecFromBatch(this, new[] { new Token("EXEC", 'w') }.Concat(st).ToList(), pars, w);
                return -1;
            }
            if (f.Is("TRUNCATE")) st = new[] { new Token("DELETE", 'w'), new Token("FROM", 'w') }.Concat(st.Skip(2)).ToList();
            if (f.Is("DECLARE"))
            {
                // DECLARE @a int [= expr], @b nvarchar(10) ...
                for (int i = 1; i < st.Count; i++)
                {
                    if (st[i].Kind != 'p') continue;
                    if (i + 1 < st.Count && st[i + 1].Is("TABLE", "CURSOR")) throw new SqlError(50000, "The stand-in does not support table variables or cursors.");
                    int end = i + 1, d = 0;
                    for (; end < st.Count && !(d == 0 && st[end].Op(",")); end++) d += st[end].Op("(") ? 1 : st[end].Op(")") ? -1 : 0;
                    int eq = st.FindIndex(i, end - i, x => x.Op("="));
                    pars[Key(st[i])] = eq < 0 ? DBNull.Value : Scalar(st.Skip(eq + 1).Take(end - eq - 1).ToList(), pars);
                    i = end;
                }
                return -1;
            }
            if (f.Is("SELECT") && s1.Kind == 'p' && st.Count > 2 && st[2].Op("="))
            {
                // SELECT @a = expr, @b = expr FROM ...: the last row's values go into the variables.
                var names = new List<string>();
                var query = new List<Token> { f };
                int i = 1, d = 0;
                for (; i < st.Count && !(d == 0 && st[i].Is("FROM", "WHERE", "ORDER", "GROUP", "UNION")); i++)
                {
                    d += st[i].Op("(") ? 1 : st[i].Op(")") ? -1 : 0;
                    if (d == 0 && st[i].Kind == 'p' && i + 1 < st.Count && st[i + 1].Op("=") && (st[i - 1].Op(",") || i == 1)) { names.Add(Key(st[i])); i++; continue; }
                    query.Add(st[i]);
                }
                query.AddRange(st.Skip(i));
                using (var cmd = Prepare(query, pars))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        for (int k = 0; k < names.Count; k++) pars[names[k]] = r.GetValue(k);
                return -1;
            }

            string identity = null;
            if (f.Is("CREATE", "ALTER")) { st = Ddl(st, out identity); textColumns = null; }
            if (f.Is("DROP")) textColumns = null;
            // A database named in a three-part name (db.dbo.X, db..X) that this session has not attached yet.
            for (int i = 0; i + 3 < st.Count; i++)
                if (st[i].Kind == 'w' && st[i + 1].Op(".") && (st[i + 2].Op(".") || st[i + 3].Op(".")) && !attached.Contains(st[i].Name) && FileOf(st[i].Name) != null)
                    Attach(st[i].Name);

            using (var cmd = Prepare(st, pars))
            {
                using (var r = cmd.ExecuteReader())
                    if (r.FieldCount > 0) return WriteResult(r, st, w);
                if (identity != null) Run(identity);
                if (!f.Is("INSERT", "UPDATE", "DELETE", "MERGE", "REPLACE")) return -1;
                using (var changes = new SqliteCommand("SELECT changes()", conn)) return Convert.ToInt64(changes.ExecuteScalar());
            }
        }

        static string Key(Token p) { return p.Text.TrimStart('@').ToLowerInvariant(); }

        /// <summary>The statement rewritten for SQLite, with its parameters bound.</summary>
        SqliteCommand Prepare(List<Token> st, IDictionary<string, object> pars)
        {
            string sql = TSql.Rewrite(st, Database, IsText, d => FileOf(d) != null);
            if (sql.Contains("temp.sys_databases")) SysDatabases();
            var cmd = new SqliteCommand(sql, conn);
            foreach (var tk in TSql.Tokenize(sql).Where(x => x.Kind == 'p').Select(x => x.Text).Distinct())
            {
                object v;
                if (!pars.TryGetValue(tk.Substring(3), out v)) throw new SqlError(137, "Must declare the scalar variable \"@" + tk.Substring(3) + "\".", 15);
                cmd.Parameters.Add(new SqliteParameter(tk, Storage(v)));
            }
            return cmd;
        }

        /// <summary>The value of an expression (SET @a = expr).</summary>
        object Scalar(List<Token> expr, IDictionary<string, object> pars)
        {
            using (var cmd = Prepare(new[] { new Token("SELECT", 'w') }.Concat(expr).ToList(), pars))
                return cmd.ExecuteScalar() ?? DBNull.Value;
        }

        /// <summary>CREATE TABLE / INDEX in SQLite's dialect: IDENTITY becomes a trigger, text compares without case.</summary>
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
                if (tk.Is("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) continue;
                if (tk.Is("NOT") && i + 2 < st.Count && st[i + 1].Is("FOR") && st[i + 2].Is("REPLICATION")) { i += 2; continue; }
                if (tk.Is("ON", "TEXTIMAGE_ON") && i + 1 < st.Count && (st[i + 1].Name.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) || tk.Is("TEXTIMAGE_ON"))) { i++; continue; }
                if ((tk.Is("WITH") && i + 1 < st.Count && st[i + 1].Op("(") && i > 0 && st[i - 1].Op(")")) || tk.Is("INCLUDE"))
                {
                    int d = 0;
                    for (i++; i < st.Count; i++) { if (st[i].Op("(")) d++; else if (st[i].Op(")") && --d == 0) break; }
                    continue;
                }
                if (tk.Op("(")) { depth++; if (depth == 1) colStart = t.Count + 1; }
                else if (tk.Op(")")) depth--;
                else if (tk.Op(",") && depth == 1) colStart = t.Count + 1;
                if (table && tk.Is("IDENTITY"))
                {
                    identityCol = t[colStart].Name;
                    for (int j = t.Count - 2; j > colStart; j--)
                        if (t[j].Is("NOT") && t[j + 1].Is("NULL")) t.RemoveRange(j, 2);   // the trigger fills it after the insert
                    if (i + 1 < st.Count && st[i + 1].Op("(")) { while (!st[i].Op(")")) i++; }
                    continue;
                }
                if (table && identityCol != null && tk.Is("NOT") && i + 1 < st.Count && st[i + 1].Is("NULL") && t.Count > colStart && t[colStart].Name == identityCol) { i++; continue; }
                if (tk.Is("COLLATE") && i + 1 < st.Count) { t.Add(tk); t.Add(new Token(st[i + 1].Name.ToUpperInvariant().Contains("_CS") ? "BINARY" : "NOCASE", 'w')); i++; continue; }
                t.Add(tk);
                // A text or guid column compares without case, as under SQL Server's default collation.
                if (table && depth == 1 && t.Count == colStart + 2 && !st.Skip(i).TakeWhile(x => !x.Op(",")).Any(x => x.Is("COLLATE")))
                {
                    var type = SqlType.FromName(tk.Name);
                    if (type != null && (type.Tds == 0xE7 || type.Tds == 0x24))
                    {
                        if (i + 1 < st.Count && st[i + 1].Op("(")) { while (!st[i].Op(")")) t.Add(st[++i]); }
                        t.Add(new Token("COLLATE NOCASE", 'w'));
                    }
                }
            }
            if (identityCol != null)
            {
                int open = st.FindIndex(x => x.Op("("));
                var name = st.Take(open).Last(x => x.Kind == 'w');
                var names = st.Skip(2).Take(open - 2).Where(x => x.Kind == 'w').Select(x => x.Name).ToList();
                string schema = names.Count == 3 && FileOf(names[0]) != null && !names[0].Equals(Database, StringComparison.OrdinalIgnoreCase) ? "\"" + names[0] + "\"." : "";
                string tb = "\"" + name.Name + "\"", col = "\"" + identityCol + "\"";
                identityTrigger = "CREATE TRIGGER " + schema + "\"identity_" + name.Name + "\" AFTER INSERT ON " + tb + " FOR EACH ROW WHEN NEW." + col +
                                  " IS NULL BEGIN UPDATE " + tb + " SET " + col + " = NEW.rowid WHERE rowid = NEW.rowid; END";
            }
            int add = t.FindIndex(x => x.Is("ADD"));
            if (st[0].Is("ALTER") && table && add > 0 && add + 1 < t.Count && !t[add + 1].Is("COLUMN", "CONSTRAINT")) t.Insert(add + 1, new Token("COLUMN", 'w'));
            return t;
        }

        bool IsText(Token tk)
        {
            if (tk.Kind == 'p')
            {
                object v;
                string key = tk.Text.StartsWith("@p_") ? tk.Text.Substring(3) : tk.Text.Substring(1).ToLowerInvariant();
                return currentPars != null && currentPars.TryGetValue(key, out v) && v is string;
            }
            if (tk.Kind != 'w') return false;
            if (!schemaChecked)
            {
                // Another session may have changed a schema since the list was made.
                schemaChecked = true;
                long version = 0;
                foreach (var schema in new[] { "main" }.Concat(attached.Select(a => "\"" + a + "\"")))
                    using (var cmd = new SqliteCommand("PRAGMA " + schema + ".schema_version", conn)) version += Convert.ToInt64(cmd.ExecuteScalar());
                if (version != textVersion) textColumns = null;
                textVersion = version;
            }
            if (textColumns == null)
            {
                textColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (var schema in new[] { "main" }.Concat(attached.Select(a => "\"" + a + "\"")))
                {
                    var tables = new List<string>();
                    using (var cmd = new SqliteCommand("SELECT name FROM " + schema + ".sqlite_master WHERE type IN ('table','view')", conn))
                    using (var r = cmd.ExecuteReader()) while (r.Read()) tables.Add(r.GetString(0));
                    foreach (var table in tables)
                        using (var cmd = new SqliteCommand("PRAGMA " + schema + ".table_info(\"" + table + "\")", conn))
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                            {
                                var type = SqlType.FromName(Convert.ToString(r["type"]));
                                if (type != null && type.Tds == 0xE7) textColumns.Add(Convert.ToString(r["name"]));
                            }
                }
            }
            return textColumns.Contains(tk.Name);
        }

        IDictionary<string, object> currentPars;

        void SysDatabases()
        {
            Run("CREATE TEMP TABLE IF NOT EXISTS sys_databases (name NVARCHAR(128) COLLATE NOCASE, database_id INT)");
            Run("DELETE FROM temp.sys_databases");
            var all = Databases();
            for (int i = 0; i < all.Count; i++)
                using (var cmd = new SqliteCommand("INSERT INTO temp.sys_databases VALUES (@n, @i)", conn))
                {
                    cmd.Parameters.Add(new SqliteParameter("@n", all[i]));
                    cmd.Parameters.Add(new SqliteParameter("@i", (long)DbId(all[i])));
                    cmd.ExecuteNonQuery();
                }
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
            if (v is DateTimeOffset) return ((DateTimeOffset)v).ToString("yyyy-MM-dd HH:mm:ss.fffffff zzz");
            if (v is TimeSpan) return ((TimeSpan)v).ToString("c");
            if (v is Guid) return v.ToString().ToUpperInvariant();
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal) return (double)(decimal)v;
            if (v is int || v is short || v is byte) return Convert.ToInt64(v);
            return v ?? DBNull.Value;
        }

        long WriteResult(SqliteDataReader r, List<Token> st, TdsWriter w)
        {
            List<bool> named;
            var hints = TSql.SelectTypes(st, out named);
            int n = r.FieldCount;
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++)
                    try { row[i] = r.GetValue(i); } catch (FormatException) { row[i] = DBNull.Value; }
                rows.Add(row);
            }
            var types = new SqlType[n];
            for (int i = 0; i < n; i++)
            {
                types[i] = SqlType.FromName(r.GetDataTypeName(i)) ?? (hints != null && hints.Count == n ? hints[i] : null) ?? Infer(rows, i);
                if (types[i].Tds == 0xE7 && types[i].Len != 0xFFFF && rows.Any(x => x[i] is string && ((string)x[i]).Length * 2 > types[i].Len))
                    types[i] = SqlType.NVarChar(rows.Max(x => x[i] is string ? ((string)x[i]).Length : 0));
                if (types[i].Tds == 0xA5 && types[i].Len != 0xFFFF && rows.Any(x => x[i] is byte[] && ((byte[])x[i]).Length > types[i].Len))
                    types[i] = SqlType.VarBinary(-1);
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
            if (vals.Count == 0) return SqlType.Int(4);
            if (vals.Any(x => x is string)) return SqlType.NVarChar(Math.Max(1, vals.Max(x => Convert.ToString(x).Length)));
            if (vals.Any(x => x is byte[])) return SqlType.VarBinary(vals.Max(x => x is byte[] ? ((byte[])x).Length : 16));
            if (vals.All(x => x is bool)) return SqlType.Bit;
            if (vals.All(x => x is DateTime)) return SqlType.TDateTime;
            if (vals.All(x => x is Guid)) return SqlType.TGuid;
            if (vals.All(x => x is decimal)) return SqlType.Decimal(38, vals.Max(x => (decimal.GetBits((decimal)x)[3] >> 16) & 0xFF));
            if (vals.All(x => x is long || x is int || x is short || x is byte))
                return vals.All(x => Convert.ToInt64(x) >= int.MinValue && Convert.ToInt64(x) <= int.MaxValue) ? SqlType.Int(4) : SqlType.Int(8);
            return SqlType.Float;
        }

        /// <summary>SQLite's error as the SQL Server error number callers know.</summary>
        static SqlError Map(Exception e)
        {
            if (e is SqlError) return (SqlError)e;
            string m = e.Message.Split('\n').Last().Trim();
            string Arg(string after) { int p = m.IndexOf(after); return p < 0 ? m : m.Substring(p + after.Length).Trim(); }
            if (m.Contains("UNIQUE constraint failed") || m.Contains("PRIMARY KEY")) return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + Arg("failed:") + ").", 14);
            if (m.Contains("NOT NULL constraint failed")) return new SqlError(515, "Cannot insert the value NULL into column '" + Arg("failed:") + "'; column does not allow nulls. INSERT fails.");
            if (m.Contains("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
            if (m.Contains("no such table")) return new SqlError(208, "Invalid object name '" + Arg("no such table:") + "'.");
            if (m.Contains("no such column")) return new SqlError(207, "Invalid column name '" + Arg("no such column:") + "'.");
            if (m.Contains("no such function")) return new SqlError(195, "'" + Arg("no such function:") + "' is not a recognized built-in function name.", 15);
            if (m.Contains("already exists")) return new SqlError(2714, "There is already an object named " + Arg("table") + " in the database.");
            if (m.Contains("syntax error") || m.Contains("incomplete input")) return new SqlError(102, "Incorrect syntax: " + m, 15);
            return new SqlError(50000, m);
        }
    }
}
