/*
 * SQL Server stand-in, part 5: one client connection (replaces SQL Server's session handling).
 * PRELOGIN (answers "encryption not supported", so no TLS), LOGIN7 (checks user and password, opens
 * the database), SQL_BATCH, RPC (sp_executesql with typed parameters, stored procedures by name),
 * transaction manager requests (begin, commit, rollback; no DTC) and ATTENTION. Also the stored
 * procedures: CREATE PROCEDURE keeps the text in the database's __procedures table, EXEC runs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using Mono.Data.Sqlite;

namespace SqlServer
{
    class Session
    {
        readonly TdsStream io;
        readonly Engine engine = new Engine();
        string loginDb;

        public Session(TcpClient client) { io = new TdsStream(client.GetStream()); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] payload; byte status;
                    byte type = io.Read(out payload, out status);
                    var w = new TdsWriter();
                    // RESETCONNECTION (a pooled connection reused): a transaction left open is rolled
                    // back (unless 0x10 keeps it), and the session returns to the login database.
                    if ((status & 0x18) == 0x08 && engine.TranCount > 0) engine.End(new TdsWriter(), false);
                    if ((status & 0x08) != 0 && engine.TranCount == 0 && loginDb != null && !loginDb.Equals(engine.Database, StringComparison.OrdinalIgnoreCase))
                        engine.Use(loginDb);
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: if (!Login(payload, w)) { io.Write(w.ToArray()); return; } break;
                        case 0x01:
                            var r = new TdsReader(payload);
                            r.AllHeaders();
                            engine.Execute(r.Unicode((payload.Length - r.Pos) / 2), null, w, false);
                            break;
                        case 0x03:
                            try { Rpc(new TdsReader(payload), w); }
                            catch (NotSupportedException e) { w.Message(0xAA, 8009, 16, e.Message); w.Done(0xFD, 0x02, 0); }
                            break;
                        case 0x0E: Transaction(new TdsReader(payload), w); break;
                        case 0x06: w.Done(0xFD, 0x20, 0); break;
                        default: return;
                    }
                    io.Write(w.ToArray());
                }
            }
            catch (System.IO.IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { engine.Dispose(); }
        }

        static void PreLogin(TdsWriter w)
        {
            // VERSION, ENCRYPTION = 2 (not supported), INSTOPT, THREADID (empty), MARS
            w.Bytes(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
                                 16, 0, 0x10, 0x7A, 0, 0, 2, 0, 0 });
        }

        bool Login(byte[] p, TdsWriter w)
        {
            var r = new TdsReader(p);
            string Field(int at, bool password = false)
            {
                r.Pos = at;
                int off = r.U16(), len = r.U16();
                var b = new byte[len * 2];
                Array.Copy(p, off, b, 0, b.Length);
                if (password) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x >> 4) | (x << 4)); }
                return System.Text.Encoding.Unicode.GetString(b);
            }
            string user = Field(40), password = Field(44, true), db = Field(68);
            if (!string.Equals(user, Program.User, StringComparison.OrdinalIgnoreCase) || password != Program.Password)
            {
                w.Message(0xAA, 18456, 14, "Login failed for user '" + user + "'.");
                w.Done(0xFD, 0x02, 0);
                return false;
            }
            try { engine.Use(string.IsNullOrEmpty(db) ? "master" : db); }
            catch (SqlError)
            {
                w.Message(0xAA, 4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
                w.Done(0xFD, 0x02, 0);
                return false;
            }
            engine.User = user;
            loginDb = engine.Database;
            w.EnvChange(1, engine.Database, "master");
            w.EnvChange(7, SqlType.Collation, new byte[0]);
            w.EnvChange(4, "8000", "4096");
            w.Token(0xAD, t =>
            {
                t.B(1);
                t.Bytes(new byte[] { 0x74, 0, 0, 4 });
                t.BVarChar("Microsoft SQL Server");
                t.Bytes(new byte[] { 16, 0, 0x10, 0x7A });   // 16.0.4218, as Program.Version
            });
            w.Done(0xFD, 0, 0);
            return true;
        }

        void Rpc(TdsReader r, TdsWriter w)
        {
            r.AllHeaders();
            while (r.More)
            {
                int nameLen = r.U16();
                string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Unicode(nameLen);
                r.U16();   // option flags
                var pars = new List<Param>();
                while (r.More && r.PeekBatchEnd() == false)
                {
                    var prm = new Param { Name = r.BVarChar(), Output = (r.B() & 0x01) != 0 };
                    prm.Type = SqlType.ReadTypeInfo(r);
                    prm.Value = prm.Type.ReadValue(r);
                    pars.Add(prm);
                }
                if (r.More) r.B();   // batch separator between RPCs
                bool ok;
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var values = pars.Skip(2).ToDictionary(x => x.Name.TrimStart('@').ToLowerInvariant(), x => x.Value);
                    ok = engine.Execute(pars.Count > 0 ? Convert.ToString(pars[0].Value) : "", values, w, true);
                    ReturnValues(pars.Skip(2), values, w);
                }
                else
                    try { ok = Procedures.Exec(engine, proc, pars, w); }
                    catch (SqlError e) { w.Message(0xAA, e.Number, e.Class, e.Message); w.Done(0xFF, 0x03, 0); ok = false; }
                w.B(0x79); w.I32(0);   // RETURNSTATUS
                w.Done(0xFE, ok ? 0 : 0x02, 0);
            }
        }

        /// <summary>RETURNVALUE for each output parameter, with the value it holds at the end.</summary>
        public static void ReturnValues(IEnumerable<Param> pars, IDictionary<string, object> values, TdsWriter w)
        {
            int ordinal = 0;
            foreach (var p in pars)
            {
                ordinal++;
                if (!p.Output) continue;
                w.B(0xAC); w.U16(ordinal); w.BVarChar(p.Name); w.B(1); w.I32(0); w.U16(0x0001);
                p.Type.WriteTypeInfo(w);
                p.Type.WriteValue(w, values[p.Name.TrimStart('@').ToLowerInvariant()]);
            }
        }

        void Transaction(TdsReader r, TdsWriter w)
        {
            r.AllHeaders();
            int type = r.U16();
            try
            {
                switch (type)
                {
                    case 5: engine.Begin(w); break;                                          // TM_BEGIN_XACT
                    case 7: case 8:                                                           // TM_COMMIT_XACT / TM_ROLLBACK_XACT
                        r.BVarChar();
                        bool again = r.More && (r.B() & 0x01) != 0;
                        engine.End(w, type == 7);
                        if (type == 8) engine.TranCount = 0;
                        if (again) engine.Begin(w);
                        break;
                    case 9: break;                                                            // TM_SAVE_XACT
                    default: throw new SqlError(8501, "Distributed transactions are not supported by this server.");
                }
                w.Done(0xFD, 0, 0);
            }
            catch (SqlError e)
            {
                w.Message(0xAA, e.Number, e.Class, e.Message);
                w.Done(0xFD, 0x02, 0);
            }
        }
    }

    class Param
    {
        public string Name;
        public bool Output;
        public SqlType Type;
        public object Value;
    }

    /// <summary>Stored procedures: CREATE PROCEDURE name @a type [= default] [OUTPUT], ... AS body.</summary>
    static class Procedures
    {
        public static void Create(Engine e, List<Token> st)
        {
            int asAt = st.FindIndex(x => x.Is("AS"));
            string name = st.Skip(2).TakeWhile(x => x.Kind != 'p' && !x.Is("AS") && !x.Op("(")).Last(x => x.Kind == 'w').Name;
            var ddl = new List<Token> { new Token("CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT)", 'w') };
            var pars = new Dictionary<string, object> { { "n", name }, { "d", TSql.Render(st) } };
            e.Execute(TSql.Render(ddl), null, new TdsWriter(), true);
            var w = new TdsWriter();
            if (!e.Execute((st[0].Is("CREATE") ? "INSERT" : "REPLACE") + " INTO __procedures VALUES (@n, @d)", pars, w, true))
                throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
        }

        /// <summary>Runs a procedure with RPC parameters (by name, or by position when unnamed).</summary>
        public static bool Exec(Engine e, string name, List<Param> given, TdsWriter w)
        {
            string def = Definition(e, name);
            if (def == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var t = TSql.Tokenize(def);
            int asAt = t.FindIndex(x => x.Is("AS"));
            var declared = new List<Param>();
            var values = new Dictionary<string, object>();
            for (int i = 2; i < asAt; i++)
            {
                if (t[i].Kind != 'p') continue;
                var p = new Param { Name = t[i].Text };
                int j = i + 1;
                for (; j < asAt && !t[j].Op(",") && !t[j].Op("="); j++) if (t[j].Is("OUTPUT", "OUT")) p.Output = true;
                if (j < asAt && t[j].Op("=")) { p.Value = Literal(t[j + 1]); for (; j < asAt && !t[j].Op(","); j++) if (t[j].Is("OUTPUT", "OUT")) p.Output = true; }
                p.Type = SqlType.FromName(TSql.Render(t.Skip(i + 1).TakeWhile(x => !x.Op(",") && !x.Op("=") && !x.Is("OUTPUT", "OUT", "AS"))).Replace(" ", "")) ?? SqlType.NVarChar(-1);
                declared.Add(p);
            }
            for (int k = 0; k < given.Count; k++)
            {
                var d = given[k].Name.Length > 0 ? declared.FirstOrDefault(x => x.Name.Equals(given[k].Name, StringComparison.OrdinalIgnoreCase)) : k < declared.Count ? declared[k] : null;
                if (d == null) throw new SqlError(8145, given[k].Name + " is not a parameter for procedure " + name + ".");
                d.Value = given[k].Value;
                given[k].Name = d.Name;
            }
            foreach (var d in declared) values[d.Name.TrimStart('@').ToLowerInvariant()] = d.Value ?? DBNull.Value;
            var body = t.Skip(asAt + 1).ToList();
            if (body.Count > 1 && body[0].Is("BEGIN") && body[body.Count - 1].Is("END")) body = body.Skip(1).Take(body.Count - 2).ToList();
            bool ok = e.Execute(TSql.Render(body), values, w, true);
            Session.ReturnValues(given, values, w);
            return ok;
        }

        /// <summary>EXEC name @a = value, value ... inside a batch.</summary>
        public static void ExecFromBatch(Engine e, List<Token> st, IDictionary<string, object> pars, TdsWriter w)
        {
            int i = 1;
            var nameParts = new List<string>();
            for (; i < st.Count && (st[i].Kind == 'w' || st[i].Op(".")); i++) if (st[i].Kind == 'w') nameParts.Add(st[i].Name);
            var given = new List<Param>();
            for (; i < st.Count; i++)
            {
                if (st[i].Op(",")) continue;
                var p = new Param { Name = "" };
                if (st[i].Kind == 'p' && i + 1 < st.Count && st[i + 1].Op("=")) { p.Name = st[i].Text; i += 2; }
                object v;
                p.Value = st[i].Kind == 'p' ? (pars.TryGetValue(st[i].Text.TrimStart('@').ToLowerInvariant(), out v) ? v : DBNull.Value) : Literal(st[i]);
                given.Add(p);
            }
            if (nameParts.Last().Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && given.Count > 0)
            {
                // EXEC sp_executesql N'statement', N'@a int', @a = 1
                var values = given.Skip(2).ToDictionary(x => x.Name.TrimStart('@').ToLowerInvariant(), x => x.Value);
                if (!e.Execute(Convert.ToString(given[0].Value), values, w, true)) throw new SqlError(-1, "already reported");
                return;
            }
            if (!Exec(e, nameParts.Last(), given, w)) throw new SqlError(-1, "already reported");
        }

        static object Literal(Token t)
        {
            if (t.Kind == 's') return t.Text.Substring(1, t.Text.Length - 2).Replace("''", "'");
            if (t.Kind == 'n') return t.Text.Contains(".") ? (object)double.Parse(t.Text, System.Globalization.CultureInfo.InvariantCulture) : long.Parse(t.Text);
            return DBNull.Value;
        }

        static string Definition(Engine e, string name)
        {
            try
            {
                using (var c = e.Command("SELECT definition FROM __procedures WHERE name = @n"))
                {
                    c.Parameters.Add(new SqliteParameter("@n", name.Split('.').Last().Trim('[', ']')));
                    return c.ExecuteScalar() as string;
                }
            }
            catch (SqliteException) { return null; }
        }
    }
}
