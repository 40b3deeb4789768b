/*
 * SQL Server stand-in, part 2: T-SQL in front of SQLite (replaces SQL Server's language layer).
 * Tokenizes a batch, splits it into statements (T-SQL needs no semicolons), and rewrites each only
 * as far as SQLite needs: TOP / OFFSET-FETCH to LIMIT, INSERT without INTO, DELETE without FROM,
 * dbo. and three-part names, N'..', (max), IDENTITY, string + to ||, CAST/CONVERT, ISNULL,
 * DATEADD/DATEDIFF parts, @@ROWCOUNT / SCOPE_IDENTITY, sys.databases. It also tells the SQL Server
 * type of each select-list item that is a CAST, a CONVERT or a function of known type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    class Token
    {
        public string Text;
        public char Kind;   // w word, s string, n number, p @param, v @@variable, o operator
        public Token(string text, char kind) { Text = text; Kind = kind; }
        public override string ToString() { return Text; }

        /// <summary>The identifier without [..] or ".." quoting.</summary>
        public string Name
        {
            get
            {
                if (Kind == 'w' && Text.Length > 1 && (Text[0] == '[' || Text[0] == '"'))
                    return Text.Substring(1, Text.Length - 2).Replace(Text[0] == '[' ? "]]" : "\"\"", Text[0] == '[' ? "]" : "\"");
                return Text;
            }
        }

        /// <summary>True for an unquoted keyword among the given ones.</summary>
        public bool Is(params string[] kw)
        {
            return Kind == 'w' && Text[0] != '[' && Text[0] != '"' && kw.Any(k => string.Equals(k, Text, StringComparison.OrdinalIgnoreCase));
        }
        public bool Op(string o) { return Kind == 'o' && Text == o; }
    }

    static class TSql
    {
        public static List<Token> Tokenize(string sql)
        {
            var t = new List<Token>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int s = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') { i++; s++; }
                    for (i++; i < n; i++)
                        if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') i++; else break; }
                    i++;
                    t.Add(new Token(sql.Substring(s, Math.Min(i, n) - s), 's'));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    for (i++; i < n; i++)
                        if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) i++; else break; }
                    i++;
                    t.Add(new Token(sql.Substring(s, Math.Min(i, n) - s), 'w'));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.' || ((sql[i] == '+' || sql[i] == '-') && (sql[i - 1] == 'e' || sql[i - 1] == 'E') && !sql.Substring(s, i - s).StartsWith("0x")))) i++;
                    t.Add(new Token(sql.Substring(s, i - s), 'n'));
                    continue;
                }
                if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    i++;
                    if (c == '@' && i < n && sql[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    string w = sql.Substring(s, i - s);
                    t.Add(new Token(w, w.StartsWith("@@") ? 'v' : c == '@' ? 'p' : 'w'));
                    continue;
                }
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "||" || two == "!<" || two == "!>") { t.Add(new Token(two, 'o')); i += 2; continue; }
                t.Add(new Token(c.ToString(), 'o'));
                i++;
            }
            return t;
        }

        /// <summary>Splits a batch into statements at semicolons and at keywords that start a new statement.</summary>
        public static List<List<Token>> Split(List<Token> all)
        {
            var result = new List<List<Token>>();
            var cur = new List<Token>();
            int depth = 0, cases = 0;
            bool insertOpen = false, updateNoSet = false;
            for (int i = 0; i < all.Count; i++)
            {
                var tk = all[i];
                if (tk.Op("(")) depth++;
                if (tk.Op(")")) depth--;
                if (tk.Is("CASE")) cases++;
                // END and ELSE of a block (not of a CASE) stand as statements of their own.
                if (depth == 0 && cases == 0 && tk.Is("END", "ELSE") && cur.Count > 0) { result.Add(cur); cur = new List<Token>(); }
                if (tk.Is("END") && cases > 0) cases--;
                if (depth == 0 && tk.Op(";")) { if (cur.Count > 0) result.Add(cur); cur = new List<Token>(); continue; }
                if (depth == 0 && cur.Count > 0 && StartsStatement(tk, cur, insertOpen, updateNoSet))
                {
                    result.Add(cur);
                    cur = new List<Token>();
                }
                if (cur.Count == 0)
                {
                    insertOpen = tk.Is("INSERT");
                    updateNoSet = tk.Is("UPDATE");
                    // A procedure body runs to the end of the batch, as in SQL Server.
                    if (tk.Is("CREATE", "ALTER") && i + 1 < all.Count && all[i + 1].Is("PROC", "PROCEDURE"))
                    {
                        cur.AddRange(all.Skip(i));
                        break;
                    }
                }
                else if (depth == 0 && tk.Is("VALUES", "SELECT", "EXEC", "EXECUTE", "DEFAULT")) insertOpen = false;
                else if (depth == 0 && tk.Is("SET")) updateNoSet = false;
                cur.Add(tk);
            }
            if (cur.Count > 0) result.Add(cur);
            return result;
        }

        static bool StartsStatement(Token tk, List<Token> cur, bool insertOpen, bool updateNoSet)
        {
            var prev = cur[cur.Count - 1];
            if (prev.Is("ON", "FOR", "INSTEAD", "OF", "AS", "UNION", "ALL", "EXCEPT", "INTERSECT", "THEN", "ELSE") || prev.Op("(")) return false;
            // INSERT ... SELECT and WITH x AS (...) SELECT keep their SELECT.
            if (tk.Is("IF") && prev.Is("TABLE", "VIEW", "INDEX", "PROC", "PROCEDURE", "DATABASE", "TRIGGER", "FUNCTION", "SCHEMA")) return false;
            if (tk.Is("SELECT")) return !insertOpen && !(cur[0].Is("WITH") && !TopLevel(cur).Any(x => x.Is("SELECT", "INSERT", "UPDATE", "DELETE")));
            // UPDATE t SET ..., and ALTER TABLE ... ON DELETE SET NULL.
            if (tk.Is("SET")) return !updateNoSet && !prev.Is("DELETE", "UPDATE");
            return tk.Is("INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "DECLARE", "EXEC", "EXECUTE", "USE", "PRINT", "TRUNCATE", "COMMIT", "ROLLBACK", "BEGIN", "MERGE", "GRANT", "IF")
                || prev.Is("END") && cur.Count == 1;
        }

        static IEnumerable<Token> TopLevel(List<Token> t)
        {
            int d = 0;
            foreach (var x in t)
            {
                if (x.Op("(")) d++;
                else if (x.Op(")")) d--;
                else if (d == 0) yield return x;
            }
        }

        public static string Render(IEnumerable<Token> t)
        {
            return string.Join(" ", t.Select(x => x.Text));
        }

        static int Close(List<Token> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Op("(")) d++;
                else if (t[i].Op(")") && --d == 0) return i;
            }
            return t.Count - 1;
        }

        /// <summary>Rewrites one statement for SQLite. isString tells whether a column or parameter holds text.</summary>
        public static string Rewrite(List<Token> src, string currentDb, Func<Token, bool> isString, Func<string, bool> isDatabase)
        {
            var t = new List<Token>(src);
            // Names: dbo.X -> X; db.dbo.X / db..X -> db.X (an ATTACHed database); sys views.
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != 'w') continue;
                bool three = i + 4 < t.Count && t[i + 1].Op(".") && t[i + 2].Kind == 'w' && t[i + 3].Op(".") && t[i + 4].Kind == 'w';
                bool dbDotDot = i + 3 < t.Count && t[i + 1].Op(".") && t[i + 2].Op(".") && t[i + 3].Kind == 'w';
                if ((three || dbDotDot) && isDatabase(t[i].Name))
                {
                    var db = string.Equals(t[i].Name, currentDb, StringComparison.OrdinalIgnoreCase) ? "main" : "\"" + t[i].Name + "\"";
                    t.RemoveRange(i, three ? 3 : 2);
                    t.Insert(i, new Token(db, 'w'));
                    continue;
                }
                if (t[i].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].Op(".") && t[i + 2].Kind == 'w' && (i == 0 || !t[i - 1].Op(".")))
                {
                    t.RemoveRange(i, 2);
                    i--;
                    continue;
                }
                if (t[i].Is("sys", "INFORMATION_SCHEMA") && i + 2 < t.Count && t[i + 1].Op("."))
                {
                    string view = t[i + 2].Name.ToLowerInvariant();
                    string with = view == "databases" ? "(SELECT name, database_id FROM temp.sys_databases)"
                                : view == "tables" ? "(SELECT name COLLATE NOCASE AS name, name COLLATE NOCASE AS TABLE_NAME, 'dbo' AS TABLE_SCHEMA, 'BASE TABLE' AS TABLE_TYPE, rowid AS object_id FROM main.sqlite_master WHERE type = 'table')"
                                : null;
                    if (with != null) { t.RemoveRange(i, 3); t.Insert(i, new Token(with, 'w')); }
                }
            }

            t = JoinedDml(t);
            for (int i = 0; i < t.Count; i++)
            {
                var tk = t[i];
                bool call = i + 1 < t.Count && t[i + 1].Op("(");
                // ODBC escapes { d '2024-01-31' }, { ts '...' }, { t '...' } -> the literal
                if (tk.Op("{") && i + 3 < t.Count && t[i + 1].Is("d", "ts", "t") && t[i + 2].Kind == 's' && t[i + 3].Op("}"))
                {
                    var literal = t[i + 2];
                    t.RemoveRange(i, 4);
                    t.Insert(i, literal);
                    tk = literal;
                }
                if (tk.Kind == 's' && tk.Text[0] != '\'') continue;
                if (tk.Kind == 'p') { t[i] = new Token("@p_" + tk.Text.Substring(1).ToLowerInvariant(), 'p'); continue; }
                if (tk.Kind == 'n' && tk.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                {
                    string hex = tk.Text.Substring(2);
                    t[i] = new Token("X'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'", 's');
                    continue;
                }
                if (tk.Kind == 'w' && tk.Text.StartsWith("#")) { t[i] = new Token("temp.\"" + tk.Text + "\"", 'w'); continue; }
                if (tk.Kind == 'v')
                {
                    string v = tk.Text.ToUpperInvariant();
                    t[i] = new Token(v == "@@ROWCOUNT" ? "changes()" : v == "@@IDENTITY" ? "last_insert_rowid()" : "__sysvar('" + v.Substring(2) + "')", 'w');
                    continue;
                }
                if (tk.Is("INSERT") && i + 1 < t.Count && !t[i + 1].Is("INTO")) t.Insert(i + 1, new Token("INTO", 'w'));
                else if (tk.Is("DELETE") && (i == 0) && i + 1 < t.Count && !t[i + 1].Is("FROM")) t.Insert(i + 1, new Token("FROM", 'w'));
                else if (tk.Is("ISNULL") && call) t[i] = new Token("IFNULL", 'w');
                else if (tk.Is("CURRENT_TIMESTAMP")) t[i] = new Token("GETDATE()", 'w');
                else if (tk.Is("SCOPE_IDENTITY", "IDENT_CURRENT") && call) { int c = Close(t, i + 1); t.RemoveRange(i, c - i + 1); t.Insert(i, new Token("last_insert_rowid()", 'w')); }
                else if (tk.Is("OBJECT_ID") && call && i + 2 < t.Count && t[i + 2].Kind == 's')
                {
                    // OBJECT_ID('dbo.X') -> the rowid of X in this database's catalog, or NULL
                    string name = t[i + 2].Text.Trim('\'').Split('.').Last().Trim('[', ']').Replace("'", "''");
                    int c = Close(t, i + 1);
                    t.RemoveRange(i, c - i + 1);
                    t.Insert(i, new Token("(SELECT rowid FROM main.sqlite_master WHERE name = '" + name + "' COLLATE NOCASE)", 'w'));
                }
                else if (tk.Is("LEFT", "RIGHT") && call) t[i] = new Token("__" + tk.Text.ToLowerInvariant(), 'w');
                else if (tk.Is("COUNT_BIG") && call) t[i] = new Token("count", 'w');
                else if (tk.Is("DATEADD", "DATEDIFF", "DATEPART", "DATENAME") && call && i + 2 < t.Count && t[i + 2].Kind == 'w')
                    t[i + 2] = new Token("'" + t[i + 2].Name.ToLowerInvariant() + "'", 's');
                else if (tk.Is("CAST") && call)
                {
                    int c = Close(t, i + 1), a = LastTopLevel(t, i + 2, c, "AS");
                    string type = Render(t.Skip(a + 1).Take(c - a - 1)).Replace(" ", "");
                    t[c] = new Token(", '" + type + "')", 'o');
                    t.RemoveRange(a, c - a);
                    t[i] = new Token("__cast", 'w');
                }
                else if (tk.Is("CONVERT") && call)
                {
                    int c = Close(t, i + 1), comma = NextTopLevel(t, i + 2, c, ",");
                    string type = Render(t.Skip(i + 2).Take(comma - i - 2)).Replace(" ", "");
                    int end = NextTopLevel(t, comma + 1, c, ",");
                    t.Insert(end, new Token(", '" + type + "'", 'o'));   // __cast(value, 'type'[, style])
                    t.RemoveRange(i + 2, comma - i - 1);
                    t[i] = new Token("__cast", 'w');
                }
                else if (tk.Is("TOP") && i > 0 && (t[i - 1].Is("SELECT", "DISTINCT")))
                {
                    // SELECT TOP n ... -> SELECT ... LIMIT n, at the end of this SELECT's scope.
                    int len = t[i + 1].Op("(") ? Close(t, i + 1) - i : 1;
                    var limit = t.Skip(i + 1).Take(len).ToList();
                    t.RemoveRange(i, len + 1);
                    int d = 0, j = i;
                    for (; j < t.Count; j++)
                    {
                        if (t[j].Op("(")) d++;
                        else if (t[j].Op(")") && --d < 0) break;
                        else if (d == 0 && t[j].Is("UNION", "EXCEPT", "INTERSECT")) break;
                    }
                    t.InsertRange(j, new[] { new Token("LIMIT", 'w') }.Concat(limit));
                    i--;
                }
                else if (tk.Is("OFFSET") && i + 2 < t.Count && t[i + 2].Is("ROWS", "ROW"))
                {
                    // OFFSET x ROWS FETCH NEXT y ROWS ONLY -> LIMIT y OFFSET x
                    Token off = t[i + 1], lim = new Token("-1", 'n');
                    int len = 3;
                    if (i + 5 < t.Count && t[i + 3].Is("FETCH")) { lim = t[i + 5]; len = 8; }
                    t.RemoveRange(i, Math.Min(len, t.Count - i));
                    t.InsertRange(i, new[] { new Token("LIMIT", 'w'), lim, new Token("OFFSET", 'w'), off });
                }
                else if (tk.Is("WITH") && call && i + 2 < t.Count && t[i + 2].Is("NOLOCK", "ROWLOCK", "UPDLOCK", "READUNCOMMITTED", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX"))
                    t.RemoveRange(i, Close(t, i + 1) - i + 1);
                else if (tk.Is("MAX") && i > 0 && t[i - 1].Op("(") && i + 1 < t.Count && t[i + 1].Op(")") && i > 1 && SqlType.FromName(t[i - 2].Name) != null)
                    t[i] = new Token("-1", 'n');
                else if (tk.Op("+")) ConcatAt(t, i, isString);
            }
            return Render(t);
        }

        /// <summary>
        /// UPDATE t SET .. FROM t a JOIN .. WHERE .. and DELETE a FROM t a JOIN .. WHERE .. become
        /// UPDATE t SET .. WHERE rowid IN (SELECT a.rowid FROM t a JOIN .. WHERE ..).
        /// </summary>
        static List<Token> JoinedDml(List<Token> t)
        {
            bool update = t[0].Is("UPDATE"), delete = t[0].Is("DELETE");
            if (!update && !delete) return t;
            int set = update ? NextTopLevel(t, 1, t.Count, "SET") : -1;
            int targetStart = delete && t.Count > 1 && t[1].Is("FROM") ? 2 : 1;
            int targetEnd = update ? set : NextTopLevel(t, targetStart, t.Count, "FROM");
            int from = update ? NextTopLevel(t, set + 1, t.Count, "FROM") : delete && targetEnd < t.Count ? targetEnd : t.Count;
            if (from >= t.Count || targetEnd <= targetStart) return t;
            int where = NextTopLevel(t, from + 1, t.Count, "WHERE");
            string target = t[targetEnd - 1].Name;
            var fromClause = t.Skip(from + 1).Take(where - from - 1).ToList();
            List<Token> table = null;
            string alias = null;
            string[] notAlias = { "INNER", "LEFT", "RIGHT", "FULL", "OUTER", "CROSS", "JOIN", "ON", "WHERE", "AS", "FROM" };
            for (int i = 0; i < fromClause.Count && table == null; i++)
            {
                if (fromClause[i].Kind != 'w' || !fromClause[i].Name.Equals(target, StringComparison.OrdinalIgnoreCase)) continue;
                int n = i + 1 < fromClause.Count && fromClause[i + 1].Is("AS") ? i + 2 : i + 1;
                bool prevIsTable = i > 0 && fromClause[i - 1].Kind == 'w' && !fromClause[i - 1].Is(notAlias);
                if (prevIsTable || (i > 0 && fromClause[i - 1].Is("AS")))
                {
                    int ts = i - (fromClause[i - 1].Is("AS") ? 2 : 1);
                    while (ts >= 2 && fromClause[ts - 1].Op(".")) ts -= 2;
                    table = fromClause.Skip(ts).Take(i - ts - (fromClause[i - 1].Is("AS") ? 1 : 0)).ToList();
                    alias = fromClause[i].Text;
                }
                else
                {
                    int ts = i;
                    while (ts >= 2 && fromClause[ts - 1].Op(".")) ts -= 2;
                    table = fromClause.Skip(ts).Take(i - ts + 1).ToList();
                    alias = n < fromClause.Count && fromClause[n].Kind == 'w' && !fromClause[n].Is(notAlias) ? fromClause[n].Text : fromClause[i].Text;
                }
            }
            if (table == null) return t;
            var r = new List<Token> { t[0] };
            if (delete) r.Add(new Token("FROM", 'w'));
            r.AddRange(table);
            if (update)
                for (int i = set; i < from; i++)
                {
                    if (t[i].Kind == 'w' && i + 1 < from && t[i + 1].Op(".") && t[i].Name.Equals(alias.Trim('[', ']', '"'), StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                    r.Add(t[i]);
                }
            r.Add(new Token("WHERE rowid IN ( SELECT " + alias + " . rowid FROM", 'w'));
            r.AddRange(t.Skip(from + 1));
            r.Add(new Token(")", 'o'));
            return r;
        }

        static int NextTopLevel(List<Token> t, int from, int end, string op)
        {
            int d = 0;
            for (int i = from; i < end; i++)
            {
                if (t[i].Op("(")) d++;
                else if (t[i].Op(")")) d--;
                else if (d == 0 && (t[i].Op(op) || t[i].Is(op))) return i;
            }
            return end;
        }

        static int LastTopLevel(List<Token> t, int from, int end, string kw)
        {
            int found = end, d = 0;
            for (int i = from; i < end; i++)
            {
                if (t[i].Op("(")) d++;
                else if (t[i].Op(")")) d--;
                else if (d == 0 && t[i].Is(kw)) found = i;
            }
            return found;
        }

        /// <summary>Turns + into || in a chain of operands where one operand is text.</summary>
        static void ConcatAt(List<Token> t, int plus, Func<Token, bool> isString)
        {
            // Walk back to the start of the chain, then forward over operand (+ operand)*.
            var pluses = new List<int>();
            bool text = false;
            int i = plus;
            while (true)
            {
                int ls = OperandStart(t, i - 1);
                if (ls < 0) break;
                if (ls > 0 && (t[ls - 1].Op("+") || t[ls - 1].Op("||"))) { i = ls - 1; continue; }
                break;
            }
            for (int p = i; p < t.Count && (t[p].Op("+") || t[p].Op("||")); )
            {
                pluses.Add(p);
                text |= IsText(t, OperandStart(t, p - 1), p - 1, isString);
                int re = OperandEnd(t, p + 1);
                if (re < 0) break;
                text |= IsText(t, p + 1, re, isString);
                p = re + 1;
            }
            if (text)
                foreach (int p in pluses) t[p] = new Token("||", 'o');
        }

        static int OperandStart(List<Token> t, int end)
        {
            if (end < 0) return -1;
            if (t[end].Op(")"))
            {
                int d = 0, j = end;
                for (; j >= 0; j--)
                {
                    if (t[j].Op(")")) d++;
                    else if (t[j].Op("(") && --d == 0) break;
                }
                if (j > 0 && t[j - 1].Kind == 'w' && !t[j - 1].Is("AND", "OR", "NOT", "IN", "WHEN", "THEN", "ELSE", "SELECT", "WHERE", "ON")) j--;
                return j;
            }
            if (t[end].Is("END")) { int d = 0; for (int j = end; j >= 0; j--) { if (t[j].Is("END")) d++; else if (t[j].Is("CASE") && --d == 0) return j; } }
            int s = end;
            while (s >= 2 && t[s - 1].Op(".") && t[s - 2].Kind == 'w') s -= 2;
            return t[end].Kind == 'o' ? -1 : s;
        }

        static int OperandEnd(List<Token> t, int start)
        {
            if (start >= t.Count) return -1;
            if (t[start].Op("(")) return Close(t, start);
            if (t[start].Is("CASE")) { int d = 0; for (int j = start; j < t.Count; j++) { if (t[j].Is("CASE")) d++; else if (t[j].Is("END") && --d == 0) return j; } }
            if (t[start].Kind == 'w' && start + 1 < t.Count && t[start + 1].Op("(")) return Close(t, start + 1);
            int e = start;
            while (e + 2 < t.Count && t[e + 1].Op(".") && t[e + 2].Kind == 'w') e += 2;
            return t[start].Kind == 'o' ? -1 : e;
        }

        static readonly string[] TextFunctions = { "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "REPLACE", "SUBSTRING", "__left", "__right", "CONCAT", "CHAR", "NCHAR", "STR", "SPACE", "REPLICATE", "DB_NAME", "REVERSE", "FORMAT", "QUOTENAME" };

        static bool IsText(List<Token> t, int s, int e, Func<Token, bool> isString)
        {
            if (s < 0 || e < s) return false;
            var first = t[s];
            if (s == e) return first.Kind == 's' || isString(first);
            if (first.Is(TextFunctions)) return true;
            if (first.Is("__cast")) return t[e - 1].Kind == 's' && t[e - 1].Text.ToUpperInvariant().Contains("CHAR");
            if (first.Kind == 'w' && t[e - 1].Op(".")) return isString(t[e]);
            if (t[e].Kind == 'w' && s + 2 <= e && t[e - 1].Op(".")) return isString(t[e]);
            // A group, CASE or ISNULL/COALESCE: text when one of its top-level operands is.
            int d = 0;
            for (int i = s; i <= e; i++)
            {
                if (t[i].Op("(")) d++;
                else if (t[i].Op(")")) d--;
                else if (d <= 1 && (t[i].Kind == 's' || (t[i].Kind != 'o' && isString(t[i]))) && !(i > 0 && t[i - 1].Is("__cast"))) return true;
            }
            return false;
        }

        /// <summary>
        /// The SQL Server type of each select-list item that is a CAST/CONVERT, a CASE whose first
        /// branch is one, or a function of known type; null where the column or value decides.
        /// </summary>
        public static List<SqlType> SelectTypes(List<Token> t, out List<bool> named)
        {
            named = new List<bool>();
            int s = t.FindIndex(x => x.Is("SELECT"));
            if (s < 0) return null;
            int i = s + 1;
            if (i < t.Count && t[i].Is("DISTINCT", "ALL")) i++;
            if (i < t.Count && t[i].Is("TOP")) i += t[i + 1].Op("(") ? Close(t, i + 1) - i + 1 : 2;
            var result = new List<SqlType>();
            int d = 0, itemStart = i;
            for (; i <= t.Count; i++)
            {
                bool end = i == t.Count || (d == 0 && t[i].Is("FROM", "WHERE", "UNION", "ORDER", "GROUP", "INTO", "EXCEPT", "INTERSECT", "HAVING"));
                if (!end && t[i].Op("(")) d++;
                else if (!end && t[i].Op(")")) d--;
                if (end || (d == 0 && t[i].Op(",")))
                {
                    if (i > itemStart && t[i - 1].Op("*")) return null;
                    result.Add(ItemType(t, itemStart, i));
                    // An expression without alias has no column name under SQL Server.
                    named.Add(i > itemStart && t[i - 1].Kind == 'w' && !t[i - 1].Is("END", "NULL"));
                    itemStart = i + 1;
                    if (end) break;
                }
            }
            return result;
        }

        static SqlType ItemType(List<Token> t, int s, int e)
        {
            if (s >= e) return null;
            var f = t[s];
            if (f.Is("CASE"))
            {
                int th = t.FindIndex(s, e - s, x => x.Is("THEN"));
                return th < 0 ? null : ItemType(t, th + 1, e);
            }
            if (f.Op("(") ) return ItemType(t, s + 1, Close(t, s));
            if (f.Is("CURRENT_TIMESTAMP")) return SqlType.TDateTime;
            if (f.Kind == 'v') return f.Text.ToUpperInvariant() == "@@IDENTITY" ? SqlType.Decimal(38, 0) : SqlType.Int(4);
            if (f.Kind != 'w' || s + 1 >= e || !t[s + 1].Op("(")) return null;
            int c = Close(t, s + 1);
            switch (f.Text.ToUpperInvariant())
            {
                case "CAST": int a = LastTopLevel(t, s + 2, c, "AS"); return SqlType.FromName(Render(t.Skip(a + 1).Take(c - a - 1)).Replace(" ", ""));
                case "CONVERT": return SqlType.FromName(Render(t.Skip(s + 2).Take(NextTopLevel(t, s + 2, c, ",") - s - 2)).Replace(" ", ""));
                case "GETDATE": case "GETUTCDATE": case "DATEADD": return SqlType.TDateTime;
                case "SYSDATETIME": case "SYSUTCDATETIME": return SqlType.TDateTime2;
                case "NEWID": case "NEWSEQUENTIALID": return SqlType.TGuid;
                case "COUNT": case "LEN": case "DATEDIFF": case "DATEPART": case "CHARINDEX": case "DATALENGTH": case "YEAR": case "MONTH": case "DAY": case "DB_ID": case "OBJECT_ID": return SqlType.Int(4);
                case "COUNT_BIG": return SqlType.Int(8);
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Decimal(38, 0);
                case "ISNULL": case "COALESCE":
                    // The first argument's type; a date fallback (isnull(x, cast('..' as date))) reads as datetime.
                    int comma = NextTopLevel(t, s + 2, c, ",");
                    var first = ItemType(t, s + 2, comma);
                    var other = first ?? ItemType(t, comma + 1, NextTopLevel(t, comma + 1, c, ","));
                    return first ?? (other == SqlType.TDate ? SqlType.TDateTime : other);
                default: return null;
            }
        }
    }
}
