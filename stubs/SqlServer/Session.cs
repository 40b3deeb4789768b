/*
 * SQL Server stand-in, part 5: one client connection (replaces SQL Server's session handling).
 * PRELOGIN (answers "encryption not supported", so no TLS), LOGIN7 (checks user and password, opens
 * the database), SQL_BATCH, RPC (sp_executesql with typed parameters) and transaction manager
 * requests (begin, commit, rollback; no DTC). Also the stored procedures: CREATE PROCEDURE keeps the
 * text in the database's __procedures table, a batch that names one runs it.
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

        public Session(TcpClient client) { io = new TdsStream(client.GetStream()); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] payload;
                    byte type = io.Read(out payload);
                    var w = new TdsWriter();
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
                        // Any other packet type, including an attention (0x06) that asks to cancel
                        // a request, closes the connection here, while SQL Server answers an
                        // attention with a DONE token flagged as its acknowledgement.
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
            w.EnvChange(1, engine.Database, "master");
            w.EnvChange(7, SqlType.Collation, new byte[0]);
            w.EnvChange(4, "8000", "4096");
            w.Token(0xAD, t =>
            {
                t.B(1);
                t.Bytes(new byte[] { 0x74, 0, 0, 4 });
                t.BVarChar("Microsoft SQL Server");
                t.Bytes(new byte[] { 16, 0, 0x10, 0x7A });   // 16.0.4218
            });
            w.Done(0xFD, 0, 0);
            return true;
        }

        /// <summary>sp_executesql (the one RPC SqlClient sends for parameterized commands): statement, declarations, values.</summary>
        void Rpc(TdsReader r, TdsWriter w)
        {
            r.AllHeaders();
            // Only sp_executesql given by its number passes here, while SQL Server also runs other
            // procedures named or numbered in an RPC request.
            if (r.U16() != 0xFFFF || r.U16() != 10) throw new NotSupportedException("The stand-in runs no RPC but sp_executesql.");
            r.U16();   // option flags
            var pars = new List<KeyValuePair<string, object>>();
            while (r.More)
            {
                string name = r.BVarChar();
                r.B();   // status flags
                var type = SqlType.ReadTypeInfo(r);
                pars.Add(new KeyValuePair<string, object>(name, type.ReadValue(r)));
            }
            var values = pars.Skip(2).ToDictionary(x => x.Key.TrimStart('@').ToLowerInvariant(), x => x.Value);
            bool ok = engine.Execute(pars.Count > 0 ? Convert.ToString(pars[0].Value) : "", values, w, true);
            w.B(0x79); w.I32(0);   // RETURNSTATUS
            w.Done(0xFE, ok ? 0 : 0x02, 0);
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
                    case 7: case 8: engine.End(w, type == 7); break;                          // TM_COMMIT_XACT / TM_ROLLBACK_XACT
                    // A savepoint request (type 9) also ends here with an error, though SQL Server
                    // supports it.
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

    /// <summary>Stored procedures: CREATE PROCEDURE name @a type, ... AS body; run by a batch "name @x, ...".</summary>
    static class Procedures
    {
        public static void Create(Engine e, List<Token> st)
        {
            string name = st.Skip(2).TakeWhile(x => x.Kind != 'p' && !x.Is("AS") && !x.Op("(")).Last(x => x.Kind == 'w').Name;
            var pars = new Dictionary<string, object> { { "n", name }, { "d", TSql.Render(st) } };
            e.Execute("CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY, definition TEXT)", null, new TdsWriter(), true);
            if (!e.Execute("INSERT INTO __procedures VALUES (@n, @d)", pars, new TdsWriter(), true))
                throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
        }

        /// <summary>A batch that names a procedure: its arguments are the batch's variables, by position.</summary>
        public static void ExecFromBatch(Engine e, List<Token> st, IDictionary<string, object> pars, TdsWriter w)
        {
            string def = Definition(e, st[0].Name);
            if (def == null) throw new SqlError(2812, "Could not find stored procedure '" + st[0].Name + "'.");
            var t = TSql.Tokenize(def);
            int asAt = t.FindIndex(x => x.Is("AS"));
            var declared = t.Take(asAt).Where(x => x.Kind == 'p').ToList();
            // Only @variables count as arguments here, by position, so a literal argument is
            // skipped and @name = @value gives two positional ones, while SQL Server matches named
            // arguments by name and accepts literals.
            var given = st.Skip(1).Where(x => x.Kind == 'p').ToList();
            if (given.Count > declared.Count) throw new SqlError(8144, "Procedure " + st[0].Name + " has too many arguments specified.");
            var values = new Dictionary<string, object>();
            for (int k = 0; k < declared.Count; k++)
            {
                // A parameter with no argument gets NULL here and its declared default is never
                // read, while SQL Server uses the default or raises an error when there is none.
                object v = DBNull.Value;
                if (k < given.Count && !pars.TryGetValue(given[k].Text.TrimStart('@').ToLowerInvariant(), out v))
                    throw new SqlError(137, "Must declare the scalar variable \"" + given[k].Text + "\".", 15);
                values[declared[k].Text.TrimStart('@').ToLowerInvariant()] = v;
            }
            if (!e.Execute(TSql.Render(t.Skip(asAt + 1)), values, w, true)) throw new SqlError(-1, "already reported");
        }

        static string Definition(Engine e, string name)
        {
            try
            {
                using (var c = e.Command("SELECT definition FROM __procedures WHERE name = @n"))
                {
                    c.Parameters.Add(new SqliteParameter("@n", name));
                    return c.ExecuteScalar() as string;
                }
            }
            catch (SqliteException) { return null; }
        }
    }
}
