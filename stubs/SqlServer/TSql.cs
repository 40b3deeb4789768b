/*
 * SQL Server stand-in, part 2: T-SQL in front of SQLite (replaces SQL Server's language layer).
 * Tokenizes a batch, splits it into statements (T-SQL needs no semicolons), and rewrites each only
 * as far as SQLite needs: TOP to LIMIT, INSERT without INTO, DELETE without FROM, UPDATE ... FROM
 * joins, dbo. and three-part names, N'..', (max), string + to ||, CAST, ISNULL, the DATEADD part,
 * {d '..'}, @@ROWCOUNT / SCOPE_IDENTITY. It also tells the SQL Server type of each select-list
 * item that is a CAST, a column or a function of known type.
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
                if (char.IsDigit(c))
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    t.Add(new Token(sql.Substring(s, i - s), 'n'));
                    continue;
                }
                // A name that starts with # (a temporary table) or holds $ or # splits into
                // several tokens here, unlike a T-SQL identifier.
                if (c == '@' || char.IsLetter(c) || c == '_')
                {
                    i++;
                    if (c == '@' && i < n && sql[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
                    string w = sql.Substring(s, i - s);
                    t.Add(new Token(w, w.StartsWith("@@") ? 'v' : c == '@' ? 'p' : 'w'));
                    continue;
                }
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                if (two == "<>" || two == ">=" || two == "<=" || two == "||") { t.Add(new Token(two, 'o')); i += 2; continue; }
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
            int depth = 0;
            bool insertOpen = false;
            for (int i = 0; i < all.Count; i++)
            {
                var tk = all[i];
                if (tk.Op("(")) depth++;
                if (tk.Op(")")) depth--;
                if (depth == 0 && tk.Op(";")) { if (cur.Count > 0) result.Add(cur); cur = new List<Token>(); continue; }
                // INSERT ... SELECT keeps its SELECT; INSERT ... VALUES (...) SELECT starts a new one.
                if (depth == 0 && cur.Count > 0 && !cur[cur.Count - 1].Op("(")
                    && (tk.Is("SELECT") ? !insertOpen : tk.Is("INSERT", "UPDATE", "DELETE", "CREATE", "USE", "COMMIT", "ROLLBACK", "BEGIN")))
                {
                    result.Add(cur);
                    cur = new List<Token>();
                }
                if (cur.Count == 0)
                {
                    insertOpen = tk.Is("INSERT");
                    // A procedure body runs to the end of the batch, as in SQL Server.
                    if (tk.Is("CREATE") && i + 1 < all.Count && all[i + 1].Is("PROC", "PROCEDURE"))
                    {
                        cur.AddRange(all.Skip(i));
                        break;
                    }
                }
                else if (depth == 0 && tk.Is("VALUES", "SELECT")) insertOpen = false;
                cur.Add(tk);
            }
            if (cur.Count > 0) result.Add(cur);
            return result;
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

        /// <summary>Rewrites one statement for SQLite. isString tells whether a column holds text.</summary>
        public static string Rewrite(List<Token> src, Func<Token, bool> isString, Func<string, bool> isDatabase)
        {
            var t = new List<Token>(src);
            // Names: dbo.X -> X; db.dbo.X -> db.X (an ATTACHed database).
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != 'w') continue;
                if (i + 4 < t.Count && t[i + 1].Op(".") && t[i + 2].Kind == 'w' && t[i + 3].Op(".") && t[i + 4].Kind == 'w' && isDatabase(t[i].Name))
                {
                    var db = new Token("\"" + t[i].Name + "\"", 'w');
                    t.RemoveRange(i, 3);
                    t.Insert(i, db);
                    continue;
                }
                // Only the dbo schema is dropped, so another two-part name such as sales.X stays,
                // and SQLite reads its first part as a database name.
                if (t[i].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].Op(".") && t[i + 2].Kind == 'w' && (i == 0 || !t[i - 1].Op(".")))
                {
                    t.RemoveRange(i, 2);
                    i--;
                }
            }

            t = JoinedUpdate(t);
            for (int i = 0; i < t.Count; i++)
            {
                var tk = t[i];
                bool call = i + 1 < t.Count && t[i + 1].Op("(");
                // ODBC escape { d '2024-01-31' } -> the literal
                if (tk.Op("{") && i + 3 < t.Count && t[i + 1].Is("d") && t[i + 2].Kind == 's' && t[i + 3].Op("}"))
                {
                    var literal = t[i + 2];
                    t.RemoveRange(i, 4);
                    t.Insert(i, literal);
                    tk = literal;
                }
                if (tk.Kind == 'p') { t[i] = new Token("@p_" + tk.Text.Substring(1).ToLowerInvariant(), 'p'); continue; }
                // SQLite's changes() counts only the rows changed by the last INSERT, UPDATE or
                // DELETE, while @@ROWCOUNT also counts the rows a SELECT returned.
                if (tk.Kind == 'v' && tk.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) { t[i] = new Token("changes()", 'w'); continue; }
                // ISNULL becomes IFNULL, which keeps the replacement's own type, while SQL Server
                // converts the result to the first argument's type. SCOPE_IDENTITY becomes
                // last_insert_rowid(), which keeps its value across batches on the connection and
                // gives a rowid for any table, while SCOPE_IDENTITY is NULL when no identity
                // insert happened in the current scope.
                if (tk.Is("INSERT") && i + 1 < t.Count && !t[i + 1].Is("INTO")) t.Insert(i + 1, new Token("INTO", 'w'));
                else if (tk.Is("DELETE") && (i == 0) && i + 1 < t.Count && !t[i + 1].Is("FROM")) t.Insert(i + 1, new Token("FROM", 'w'));
                else if (tk.Is("ISNULL") && call) t[i] = new Token("IFNULL", 'w');
                else if (tk.Is("SCOPE_IDENTITY") && call) { int c = Close(t, i + 1); t.RemoveRange(i, c - i + 1); t.Insert(i, new Token("last_insert_rowid()", 'w')); }
                else if (tk.Is("DATEADD") && call && i + 2 < t.Count && t[i + 2].Kind == 'w')
                    t[i + 2] = new Token("'" + t[i + 2].Name.ToLowerInvariant() + "'", 's');
                else if (tk.Is("CAST") && call)
                {
                    int c = Close(t, i + 1), a = LastTopLevel(t, i + 2, c, "AS");
                    string type = Render(t.Skip(a + 1).Take(c - a - 1)).Replace(" ", "");
                    t[c] = new Token(", '" + type + "')", 'o');
                    t.RemoveRange(a, c - a);
                    t[i] = new Token("__cast", 'w');
                }
                else if (tk.Is("TOP") && i > 0 && (t[i - 1].Is("SELECT", "DISTINCT")))
                {
                    // SELECT TOP n ... -> SELECT ... LIMIT n, at the end of this SELECT's scope.
                    int len = t[i + 1].Op("(") ? Close(t, i + 1) - i : 1;
                    // Only the count moves, so TOP n PERCENT and WITH TIES leave their extra words
                    // in the select list, and TOP after INSERT, UPDATE or DELETE is left in place,
                    // though SQL Server reads all of these.
                    var limit = t.Skip(i + 1).Take(len).ToList();
                    t.RemoveRange(i, len + 1);
                    int d = 0, j = i;
                    for (; j < t.Count; j++)
                    {
                        if (t[j].Op("(")) d++;
                        else if (t[j].Op(")") && --d < 0) break;
                    }
                    t.InsertRange(j, new[] { new Token("LIMIT", 'w') }.Concat(limit));
                    i--;
                }
                else if (tk.Is("MAX") && i > 0 && t[i - 1].Op("(") && i + 1 < t.Count && t[i + 1].Op(")") && i > 1 && SqlType.FromName(t[i - 2].Name) != null)
                    t[i] = new Token("-1", 'n');
                else if (tk.Op("+")) ConcatAt(t, i, isString);
            }
            return Render(t);
        }

        /// <summary>
        /// UPDATE t SET .. FROM t a JOIN .. WHERE .. becomes
        /// UPDATE t SET .. WHERE rowid IN (SELECT a.rowid FROM t a JOIN .. WHERE ..).
        /// </summary>
        static List<Token> JoinedUpdate(List<Token> t)
        {
            if (!t[0].Is("UPDATE")) return t;
            int set = NextTopLevel(t, 1, t.Count, "SET");
            int from = NextTopLevel(t, set + 1, t.Count, "FROM");
            if (from >= t.Count || set <= 1) return t;
            int where = NextTopLevel(t, from + 1, t.Count, "WHERE");
            string target = t[set - 1].Name;
            var fromClause = t.Skip(from + 1).Take(where - from - 1).ToList();
            int at = fromClause.FindIndex(x => x.Kind == 'w' && x.Name.Equals(target, StringComparison.OrdinalIgnoreCase));
            if (at < 0) return t;
            string[] notAlias = { "INNER", "LEFT", "RIGHT", "FULL", "OUTER", "CROSS", "JOIN", "ON", "WHERE" };
            string alias = at + 1 < fromClause.Count && fromClause[at + 1].Kind == 'w' && !fromClause[at + 1].Is(notAlias) ? fromClause[at + 1].Text : fromClause[at].Text;
            var r = new List<Token> { t[0], fromClause[at] };
            r.AddRange(t.Skip(set).Take(from - set));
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

        static bool IsText(List<Token> t, int s, int e, Func<Token, bool> isString)
        {
            if (s < 0 || e < s) return false;
            var first = t[s];
            if (s == e) return first.Kind == 's' || isString(first);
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

        /// <summary>A FROM-clause source: a table, or a derived table (SELECT ...) between Start and End.</summary>
        class Source { public string Table; public int Start, End; }

        static readonly string[] NotAlias = { "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "OUTER", "CROSS", "APPLY", "ON", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "WITH", "AS", "OPTION" };

        /// <summary>
        /// The SQL Server type of each select-list item, where the statement tells it: a CAST, a CASE
        /// whose branch is one, a function of known type, MAX of a typed expression, a subquery, or a
        /// column of a table or derived table (column gives a table column's declared type); null
        /// where only the value can tell. named: the item has a column name.
        /// </summary>
        public static List<SqlType> SelectTypes(List<Token> t, out List<bool> named, Func<string, string, SqlType> column)
        {
            var items = Select(t, 0, t.Count, column);
            named = items?.Select(x => x.Item2 != null).ToList();
            return items?.Select(x => x.Item1).ToList();
        }

        static List<Tuple<SqlType, string>> Select(List<Token> t, int s, int to, Func<string, string, SqlType> column)
        {
            if (s >= to || !t[s].Is("SELECT")) return null;
            int i = s + 1;
            if (i < to && t[i].Is("DISTINCT")) i++;
            if (i < to && t[i].Is("TOP")) i += t[i + 1].Op("(") ? Close(t, i + 1) - i + 1 : 2;
            var items = new List<int[]>();
            int d = 0, itemStart = i;
            for (; i <= to; i++)
            {
                bool end = i == to || (d == 0 && t[i].Is("FROM", "WHERE", "ORDER", "GROUP", "INTO", "HAVING"));
                if (!end && t[i].Op("(")) d++;
                else if (!end && t[i].Op(")")) d--;
                if (end || (d == 0 && t[i].Op(",")))
                {
                    items.Add(new[] { itemStart, i });
                    itemStart = i + 1;
                    if (end) break;
                }
            }
            // FROM clause: alias -> table or derived table.
            var scope = new Dictionary<string, Source>(StringComparer.OrdinalIgnoreCase);
            if (i < to && t[i].Is("FROM"))
            {
                int f1 = i + 1;
                for (d = 0; f1 < to && !(d == 0 && t[f1].Is("WHERE", "GROUP", "ORDER", "HAVING", "OPTION")); f1++)
                    d += t[f1].Op("(") ? 1 : t[f1].Op(")") ? -1 : 0;
                for (int k = i + 1; k < f1; k++)
                {
                    if (t[k].Op("("))
                    {
                        int c = Close(t, k), a = c + 1 < f1 && t[c + 1].Is("AS") ? c + 2 : c + 1;
                        if (t[k + 1].Is("SELECT") && a < f1 && t[a].Kind == 'w' && !t[a].Is(NotAlias)) scope[t[a].Name] = new Source { Start = k + 1, End = c };
                        k = c;
                    }
                    else if (t[k].Kind == 'w' && !t[k].Is(NotAlias) && (k == i + 1 || t[k - 1].Is("JOIN", "APPLY") || t[k - 1].Op(",")))
                    {
                        int j = k;
                        while (j + 2 < f1 && t[j + 1].Op(".") && (t[j + 2].Kind == 'w' || t[j + 2].Op("."))) j += t[j + 2].Op(".") ? 1 : 2;
                        int a = j + 1 < f1 && t[j + 1].Is("AS") ? j + 2 : j + 1;
                        string alias = a < f1 && t[a].Kind == 'w' && !t[a].Is(NotAlias) ? t[a].Name : t[j].Name;
                        scope[alias] = new Source { Table = t[j].Name };
                        k = j;
                    }
                }
            }
            return items.Select(x => Item(t, x[0], x[1], scope, column)).ToList();
        }

        /// <summary>One select-list item: its type (or null) and its column name (or null).</summary>
        static Tuple<SqlType, string> Item(List<Token> t, int s, int e, Dictionary<string, Source> scope, Func<string, string, SqlType> column)
        {
            string name = null;
            int x = e;
            if (e - s >= 3 && t[e - 2].Is("AS")) { name = t[e - 1].Name; x = e - 2; }
            // A column reference: C, or A.C
            if (x - s == 1 && t[s].Kind == 'w' && !t[s].Is("NULL")) name = name ?? t[s].Name;
            if (x - s == 3 && t[s].Kind == 'w' && t[s + 1].Op(".") && t[s + 2].Kind == 'w') name = name ?? t[s + 2].Name;
            return Tuple.Create(ItemType(t, s, x, scope, column), name);
        }

        static SqlType ItemType(List<Token> t, int s, int e, Dictionary<string, Source> scope, Func<string, string, SqlType> column)
        {
            if (s >= e) return null;
            var f = t[s];
            // Only the first branch of known type counts here, while SQL Server types a CASE by
            // the highest-precedence type among all its branches.
            if (f.Is("CASE"))
            {
                // The first THEN or ELSE branch whose type is known.
                for (int k = s + 1, d = 0; k < e; k++)
                {
                    if (t[k].Is("CASE")) d++;
                    else if (t[k].Is("END")) d--;
                    else if (d == 0 && t[k].Is("THEN", "ELSE"))
                    {
                        int end = k + 1;
                        for (int dd = 0; end < e && !(dd == 0 && t[end].Is("WHEN", "ELSE", "END")); end++)
                            dd += t[end].Is("CASE") ? 1 : t[end].Is("END") ? -1 : 0;
                        var type = ItemType(t, k + 1, end, scope, column);
                        if (type != null) return type;
                    }
                }
                return null;
            }
            if (f.Op("(") && Close(t, s) == e - 1) return Select(t, s + 1, e - 1, column)?.FirstOrDefault()?.Item1;
            // Every literal is typed nvarchar of the quoted text's length here: Tokenize drops an
            // N prefix, and a doubled quote counts as two characters. SQL Server types 'abc' as
            // varchar(3) and N'abc' as nvarchar(3).
            if (f.Kind == 's' && s + 1 == e) return SqlType.NVarChar(f.Text.Length - 2);
            var top = TopLevel(t.GetRange(s, e - s)).ToList();
            if (top.Any(x => x.Op("+")) && top.Any(x => x.Kind == 's')) return SqlType.NVarChar(4000);   // 'a' + b
            if (f.Kind == 'w' && (s + 1 == e || (s + 3 == e && t[s + 1].Op(".") && t[s + 2].Kind == 'w')))
                return ColumnType(t, s + 1 == e ? null : f.Name, t[e - 1].Name, scope, column);
            if (f.Kind != 'w' || s + 1 >= e || !t[s + 1].Op("(")) return null;
            int c = Close(t, s + 1);
            if (c != e - 1) return null;
            switch (f.Text.ToUpperInvariant())
            {
                case "CAST": int a = LastTopLevel(t, s + 2, c, "AS"); return SqlType.FromName(Render(t.Skip(a + 1).Take(c - a - 1)).Replace(" ", ""));
                case "COUNT": case "DB_ID": return SqlType.Int(4);
                case "MAX": return ItemType(t, s + 2, c, scope, column);
                case "ISNULL": return ItemType(t, s + 2, NextTopLevel(t, s + 2, c, ","), scope, column);   // the first argument's type
                default: return null;
            }
        }

        /// <summary>The type of column C of source A (or of the only source that has it).</summary>
        static SqlType ColumnType(List<Token> t, string alias, string col, Dictionary<string, Source> scope, Func<string, string, SqlType> column)
        {
            foreach (var kv in scope)
            {
                if (alias != null && !kv.Key.Equals(alias, StringComparison.OrdinalIgnoreCase)) continue;
                var src = kv.Value;
                SqlType type = src.Table != null ? column(src.Table, col)
                    : Select(t, src.Start, src.End, column)?.FirstOrDefault(x => string.Equals(x.Item2, col, StringComparison.OrdinalIgnoreCase))?.Item1;
                if (type != null || alias != null) return type;
            }
            return null;
        }
    }
}
