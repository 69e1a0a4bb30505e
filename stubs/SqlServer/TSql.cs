/*
 * Part of the stand-in for Microsoft SQL Server (see SqlDb.cs): the translator from the T-SQL the
 * forms send to PostgreSQL. It tokenizes the batch (string literals, quoted and [bracketed]
 * identifiers and comments respected), splits it into statements at top-level statement keywords
 * (T-SQL needs no semicolons) and rewrites only what PostgreSQL cannot take as written:
 * convert(type, x[, style]), the bare date parts of dateadd/datediff, select top N, select … into
 * #tmp, update … from T inner join …, a bare stored-procedure call, like (case-insensitive in
 * SQL Server), NULL ordering, and '' given for a number or a date. The functions PostgreSQL can
 * define itself (getdate, isnull, day, dateadd, datediff, tsql_style, date ± days) are in
 * db/00_compat.sql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    /// <summary>Kind of a token; a Group is a parenthesised list of tokens.</summary>
    internal enum TokKind { Word, QIdent, Str, Num, Param, Op, Comma, Semi, Group }

    internal sealed class Tok
    {
        public TokKind K;
        public string T;
        public List<Tok> Items;   // Group only

        public Tok(TokKind k, string t) { K = k; T = t; }
        public static Tok Group(List<Tok> items) { return new Tok(TokKind.Group, null) { Items = items }; }

        /// <summary>A word (keyword or unquoted name) equal to w, ignoring case.</summary>
        public bool Is(string w) { return K == TokKind.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase); }
        public bool IsOp(string o) { return K == TokKind.Op && T == o; }
        /// <summary>A string literal holding nothing but blanks ('' or '  ').</summary>
        public bool IsBlankStr { get { return K == TokKind.Str && T.Substring(1, T.Length - 2).Trim().Length == 0; } }
        public override string ToString() { return TSql.Emit(new List<Tok> { this }); }
    }

    /// <summary>Translates a T-SQL batch to PostgreSQL statements.</summary>
    internal static class TSql
    {
        /// <summary>Column name → PostgreSQL type name of a table or view, or null when there is no such relation.</summary>
        internal delegate IDictionary<string, string> ColumnLookup(string relation);

        static readonly HashSet<string> StatementWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "select", "insert", "update", "delete", "exec", "execute", "create", "drop", "alter", "truncate" };

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "insert", "update", "delete", "exec", "execute", "from", "where", "group", "order", "by",
            "having", "join", "inner", "left", "right", "full", "outer", "cross", "on", "and", "or", "not", "as",
            "union", "all", "set", "values", "into", "top", "distinct", "case", "when", "then", "else", "end",
            "in", "is", "null", "like", "between", "exists", "with", "asc", "desc", "limit",
            "create", "drop", "alter", "truncate", "declare", "if", "begin"
        };

        /// <summary>The PostgreSQL statements (without semicolons) that run the T-SQL batch.</summary>
        public static List<string> Translate(string sql, ColumnLookup columns)
        {
            var result = new List<string>();
            foreach (var st in Split(Parse(Tokenize(sql))))
            {
                var s = Statement(st, columns);
                if (s.Count > 0) result.Add(Emit(s));
            }
            return result;
        }

        // ---------------------------------------------------------------- tokens

        static List<Tok> Tokenize(string s)
        {
            var toks = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''
                    && (toks.Count == 0 || !IsWordChar(s[i - 1]))))
                {
                    if (c != '\'') i++;   // N'…': text is Unicode in PostgreSQL anyway
                    int j = i + 1;
                    var sb = new StringBuilder("'");
                    while (true)
                    {
                        if (j >= n) throw new ArgumentException("Unclosed quotation mark in: " + s);
                        if (s[j] == '\'')
                        {
                            if (j + 1 < n && s[j + 1] == '\'') { sb.Append("''"); j += 2; continue; }
                            break;
                        }
                        sb.Append(s[j++]);
                    }
                    sb.Append('\'');
                    toks.Add(new Tok(TokKind.Str, sb.ToString()));
                    i = j + 1;
                    continue;
                }
                if (c == '"' || c == '[')
                {
                    char close = c == '"' ? '"' : ']';
                    // The name ends at the first closing character. A doubled ]] inside brackets
                    // or a doubled "" inside double quotes, which SQL Server reads as one literal
                    // bracket or quote, therefore cuts the name short here.
                    int j = s.IndexOf(close, i + 1);
                    if (j < 0) throw new ArgumentException("Unclosed identifier in: " + s);
                    // Only bracketed names are lower-cased. A "double-quoted" name keeps its case
                    // and so matches case-sensitively in PostgreSQL, while SQL Server under its
                    // default case-insensitive collation matches it in any case.
                    string name = s.Substring(i + 1, j - i - 1);
                    // [x] is a case-insensitive name in T-SQL: fold it as PostgreSQL folds unquoted names
                    if (c == '[') name = name.ToLowerInvariant();
                    toks.Add(new Tok(TokKind.QIdent, "\"" + name.Replace("\"", "\"\"") + "\""));
                    i = j + 1;
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int j = i;
                    while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < n && (s[j] == 'e' || s[j] == 'E') && j + 1 < n
                        && (char.IsDigit(s[j + 1]) || ((s[j + 1] == '+' || s[j + 1] == '-') && j + 2 < n && char.IsDigit(s[j + 2]))))
                    {
                        j += 2;
                        while (j < n && char.IsDigit(s[j])) j++;
                    }
                    toks.Add(new Tok(TokKind.Num, s.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
                {
                    int j = i + 1;
                    while (j < n && IsWordChar(s[j])) j++;
                    string w = s.Substring(i, j - i);
                    toks.Add(new Tok(c == '@' ? TokKind.Param : TokKind.Word, w));
                    i = j;
                    continue;
                }
                if (c == ',') { toks.Add(new Tok(TokKind.Comma, ",")); i++; continue; }
                if (c == ';') { toks.Add(new Tok(TokKind.Semi, ";")); i++; continue; }
                if (i + 1 < n)
                {
                    string two = s.Substring(i, 2);
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||" || two == "::")
                    {
                        toks.Add(new Tok(TokKind.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two));
                        i += 2;
                        continue;
                    }
                }
                toks.Add(new Tok(TokKind.Op, c.ToString()));
                i++;
            }
            return toks;
        }

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '@' || c == '$'; }

        /// <summary>Nests the tokens between parentheses into Group tokens.</summary>
        static List<Tok> Parse(List<Tok> toks)
        {
            var stack = new Stack<List<Tok>>();
            var cur = new List<Tok>();
            foreach (var t in toks)
            {
                if (t.IsOp("(")) { stack.Push(cur); cur = new List<Tok>(); }
                else if (t.IsOp(")"))
                {
                    if (stack.Count == 0) throw new ArgumentException("Unbalanced ')' in the SQL text");
                    var g = Tok.Group(cur);
                    cur = stack.Pop();
                    cur.Add(g);
                }
                else cur.Add(t);
            }
            if (stack.Count != 0) throw new ArgumentException("Unbalanced '(' in the SQL text");
            return cur;
        }

        internal static string Emit(List<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks)
            {
                if (sb.Length > 0 && t.K != TokKind.Comma) sb.Append(' ');
                if (t.K == TokKind.Group) sb.Append('(').Append(Emit(t.Items)).Append(')');
                else sb.Append(t.T);
            }
            return sb.ToString();
        }

        // ---------------------------------------------------------------- statements

        /// <summary>Splits a batch at semicolons and at top-level statement keywords.</summary>
        static List<List<Tok>> Split(List<Tok> toks)
        {
            var list = new List<List<Tok>>();
            var cur = new List<Tok>();
            bool insertOpen = false;   // insert whose values/select part has not begun
            foreach (var t in toks)
            {
                if (t.K == TokKind.Semi)
                {
                    if (cur.Count > 0) list.Add(cur);
                    cur = new List<Tok>();
                    continue;
                }
                // INSERT … EXEC is one statement in SQL Server. Here the exec word starts a new
                // statement, because only a select can continue an open insert.
                if (cur.Count > 0 && t.K == TokKind.Word && StatementWords.Contains(t.T))
                {
                    var prev = cur[cur.Count - 1];
                    bool continues = t.Is("select") && (prev.Is("union") || prev.Is("all") || prev.Is("except")
                        || prev.Is("intersect") || prev.Is("as") || insertOpen);
                    if (!continues)
                    {
                        list.Add(cur);
                        cur = new List<Tok>();
                    }
                }
                if (cur.Count == 0) insertOpen = t.Is("insert");
                else if (t.Is("values") || t.Is("select")) insertOpen = false;
                cur.Add(t);
            }
            if (cur.Count > 0) list.Add(cur);
            return list;
        }

        static List<Tok> Statement(List<Tok> st, ColumnLookup columns)
        {
            if (st[0].Is("exec") || st[0].Is("execute")) st = st.Skip(1).ToList();
            if (st.Count == 0) return st;
            if (st[0].K == TokKind.Word && !Keywords.Contains(st[0].T))
                return ProcCall(st, columns);

            if (st[0].Is("select")) st = SelectInto(st);
            else if (st[0].Is("update")) st = UpdateFrom(st);
            else if (st[0].Is("insert") && st.Count > 1 && !st[1].Is("into")) st.Insert(1, new Tok(TokKind.Word, "into"));
            else if (st[0].Is("delete") && st.Count > 1 && !st[1].Is("from")) st.Insert(1, new Tok(TokKind.Word, "from"));

            if (columns != null && HasBlankStr(st)) BlankLiterals(st, columns);
            return Expressions(st);
        }

        /// <summary>
        /// _sp_x 'a',1 → select * from _sp_x('a',1): db/ defines the procedures as set-returning
        /// functions. An argument that is itself a T-SQL batch (the procedure runs it, as
        /// _sp_printlable does) is translated too, its statements joined by semicolons.
        /// </summary>
        static List<Tok> ProcCall(List<Tok> st, ColumnLookup columns)
        {
            // Arguments are passed on by position as plain tokens. SQL Server's named form @p =
            // value reaches the function as the expression @p = value, and an output marker is
            // passed through as a word. SQL Server binds each of these to a parameter instead.
            var args = Expressions(st.Skip(1).ToList());
            for (int i = 0; i < args.Count; i++)
            {
                if (args[i].K != TokKind.Str) continue;
                string text = args[i].T.Substring(1, args[i].T.Length - 2).Replace("''", "'");
                var first = Tokenize(text).FirstOrDefault();
                if (first == null || !(first.Is("select") || first.Is("insert") || first.Is("update") || first.Is("delete"))) continue;
                string pg = string.Join("; ", Translate(text, columns));
                args[i] = new Tok(TokKind.Str, "'" + pg.Replace("'", "''") + "'");
            }
            return new List<Tok>
            {
                new Tok(TokKind.Word, "select"), new Tok(TokKind.Op, "*"), new Tok(TokKind.Word, "from"),
                st[0], Tok.Group(args)
            };
        }

        /// <summary>select … into #t from … → create temp table t as select … from ….</summary>
        static List<Tok> SelectInto(List<Tok> st)
        {
            int into = -1;
            for (int i = 1; i < st.Count; i++)
            {
                if (st[i].Is("from") || st[i].Is("union")) break;
                if (st[i].Is("into")) { into = i; break; }
            }
            if (into < 0 || into + 1 >= st.Count) return st;
            var name = st[into + 1];
            bool temp = name.K == TokKind.Word && name.T.StartsWith("#");
            var res = new List<Tok> { new Tok(TokKind.Word, "create") };
            if (temp) res.Add(new Tok(TokKind.Word, "temp"));
            res.Add(new Tok(TokKind.Word, "table"));
            res.Add(name);
            res.Add(new Tok(TokKind.Word, "as"));
            res.AddRange(st.Take(into));
            res.AddRange(st.Skip(into + 2));
            return res;
        }

        /// <summary>
        /// update A set t.c=… from T A inner join X on c where w → update T A set c=… from X where (c) and (w);
        /// also drops the table qualifier of each set target, which PostgreSQL does not allow.
        /// </summary>
        static List<Tok> UpdateFrom(List<Tok> st)
        {
            int set = IndexOf(st, "set", 1), from = IndexOf(st, "from", set + 1);
            if (set < 0) return st;
            int setEnd = from >= 0 ? from : IndexOf(st, "where", set + 1);
            if (setEnd < 0) setEnd = st.Count;
            // set t1.c = … → set c = …
            for (int i = set + 1; i < setEnd; i++)
            {
                bool itemStart = i == set + 1 || st[i - 1].K == TokKind.Comma;
                if (itemStart && i + 3 < setEnd && st[i + 1].IsOp(".") && st[i + 3].IsOp("="))
                {
                    st.RemoveRange(i, 2);
                    setEnd -= 2;
                    if (from >= 0) from -= 2;
                }
            }
            if (from < 0 || set != 2) return st;

            var target = st[1];
            int where = IndexOf(st, "where", from + 1);
            int fromEnd = where >= 0 ? where : st.Count;
            var fl = st.GetRange(from + 1, fromEnd - from - 1);
            if (fl.Count == 0 || fl[0].K != TokKind.Word) return st;
            // first from item: name [as] [alias]
            var rel = fl[0];
            int k = 1;
            if (k < fl.Count && fl[k].Is("as")) k++;
            Tok alias = null;
            if (k < fl.Count && fl[k].K == TokKind.Word && !Keywords.Contains(fl[k].T)) alias = fl[k++];
            bool same = alias != null ? Same(alias, target) : Same(rel, target);
            if (!same) return st;

            var head = new List<Tok> { st[0], rel };
            if (alias != null) head.Add(alias);
            head.AddRange(st.GetRange(set, from - set));   // set … (before from)

            var rest = fl.Skip(k).ToList();
            List<Tok> cond = null;
            if (rest.Count > 0 && rest[0].K == TokKind.Comma) rest.RemoveAt(0);
            else if (rest.Count > 0)
            {
                int j = 0;
                if (rest[j].Is("inner")) j++;
                if (j >= rest.Count || !rest[j].Is("join")) return st;   // only an inner join can move to where
                j++;
                int on = IndexOf(rest, "on", j);
                if (on < 0) return st;
                int onEnd = on + 1;
                while (onEnd < rest.Count && !rest[onEnd].Is("inner") && !rest[onEnd].Is("join") && !rest[onEnd].Is("left")
                    && !rest[onEnd].Is("right") && !rest[onEnd].Is("full") && !rest[onEnd].Is("cross")) onEnd++;
                cond = rest.GetRange(on + 1, onEnd - on - 1);
                var joined = rest.GetRange(j, on - j);
                rest = joined.Concat(rest.Skip(onEnd)).ToList();
            }
            var res = new List<Tok>(head);
            if (rest.Count > 0) { res.Add(st[from]); res.AddRange(rest); }
            var w = where >= 0 ? st.Skip(where + 1).ToList() : new List<Tok>();
            if (cond != null || w.Count > 0)
            {
                res.Add(new Tok(TokKind.Word, "where"));
                if (cond != null) res.Add(Tok.Group(cond));
                if (cond != null && w.Count > 0) res.Add(new Tok(TokKind.Word, "and"));
                if (w.Count > 0) res.Add(Tok.Group(w));
            }
            return res;
        }

        static bool Same(Tok a, Tok b)
        {
            return (a.K == TokKind.Word || a.K == TokKind.QIdent) && b.K == a.K && string.Equals(a.T, b.T, StringComparison.OrdinalIgnoreCase);
        }

        static int IndexOf(List<Tok> l, string word, int start)
        {
            for (int i = Math.Max(start, 0); i < l.Count; i++) if (l[i].Is(word)) return i;
            return -1;
        }

        // ---------------------------------------------------------------- expressions

        /// <summary>Rewrites function calls and clauses in a token list and, recursively, in its groups.</summary>
        static List<Tok> Expressions(List<Tok> l)
        {
            var res = new List<Tok>();
            string limit = null;
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                var next = i + 1 < l.Count ? l[i + 1] : null;
                if (t.K == TokKind.Group) { res.Add(Tok.Group(Expressions(t.Items))); continue; }
                if (t.Is("convert") && next != null && next.K == TokKind.Group)
                {
                    res.AddRange(Convert(next.Items));
                    i++;
                    continue;
                }
                if ((t.Is("dateadd") || t.Is("datediff")) && next != null && next.K == TokKind.Group
                    && next.Items.Count > 0 && next.Items[0].K == TokKind.Word)
                {
                    // the bare date part (mm, d, month …) becomes a text argument of the db/ function
                    var items = new List<Tok>(next.Items);
                    items[0] = new Tok(TokKind.Str, "'" + items[0].T.ToLowerInvariant() + "'");
                    res.Add(t);
                    res.Add(Tok.Group(Expressions(items)));
                    i++;
                    continue;
                }
                // Only a literal count becomes a limit. With top (@n), SQL Server takes the
                // variable's value as the row count, but here top and its group stay as written.
                // With top N percent, SQL Server returns N percent of the rows, but here N becomes
                // a plain row limit and the word percent is left in place.
                if (t.Is("top") && res.Count > 0 && (res[res.Count - 1].Is("select") || res[res.Count - 1].Is("distinct"))
                    && next != null && (next.K == TokKind.Num || (next.K == TokKind.Group && next.Items.Count == 1 && next.Items[0].K == TokKind.Num)))
                {
                    limit = next.K == TokKind.Num ? next.T : next.Items[0].T;
                    i++;
                    continue;
                }
                // SQL Server's LIKE also reads [abc] and [a-z] in a pattern as character sets.
                // PostgreSQL's ilike has no such sets and matches the brackets as plain
                // characters.
                if (t.Is("like")) { res.Add(new Tok(TokKind.Word, "ilike")); continue; }
                if (t.K == TokKind.Word && t.T.StartsWith("#")) { res.Add(new Tok(TokKind.Word, t.T.TrimStart('#'))); continue; }
                if (t.Is("order") && next != null && next.Is("by"))
                {
                    res.Add(t);
                    res.Add(next);
                    i = OrderBy(l, i + 2, res);
                    continue;
                }
                res.Add(t);
            }
            if (limit != null)
            {
                res.Add(new Tok(TokKind.Word, "limit"));
                res.Add(new Tok(TokKind.Num, limit));
            }
            return res;
        }

        /// <summary>
        /// Copies the order by items starting at l[start] to res, each with the NULL ordering of SQL
        /// Server (NULLs first ascending, last descending); returns the index of the last item token.
        /// </summary>
        static int OrderBy(List<Tok> l, int start, List<Tok> res)
        {
            int i = start;
            var item = new List<Tok>();
            Action flush = () =>
            {
                if (item.Count == 0) return;
                var last = item[item.Count - 1];
                bool explicitNulls = item.Count >= 2 && item[item.Count - 2].Is("nulls");
                res.AddRange(Expressions(item));
                if (!explicitNulls)
                {
                    res.Add(new Tok(TokKind.Word, "nulls"));
                    res.Add(new Tok(TokKind.Word, last.Is("desc") ? "last" : "first"));
                }
                item.Clear();
            };
            for (; i < l.Count; i++)
            {
                var t = l[i];
                if (t.Is("limit") || t.Is("offset") || t.Is("union") || t.Is("for") || t.Is("option")) break;
                if (t.K == TokKind.Comma) { flush(); res.Add(t); continue; }
                item.Add(t);
            }
            flush();
            return i - 1;
        }

        /// <summary>convert(type, x[, style]) → cast(x as type'), with tsql_style(x, style) for a style.</summary>
        static List<Tok> Convert(List<Tok> args)
        {
            var parts = SplitCommas(args);
            if (parts.Count < 2) throw new ArgumentException("convert needs a type and a value");
            var type = PgType(parts[0]);
            var value = Expressions(parts[1]);
            if (parts.Count > 2)
            {
                var style = new List<Tok>(value) { new Tok(TokKind.Comma, ",") };
                style.AddRange(Expressions(parts[2]));
                value = new List<Tok> { new Tok(TokKind.Word, "tsql_style"), Tok.Group(style) };
            }
            var inner = new List<Tok>(value) { new Tok(TokKind.Word, "as") };
            inner.AddRange(type);
            return new List<Tok> { new Tok(TokKind.Word, "cast"), Tok.Group(inner) };
        }

        /// <summary>A T-SQL type name as PostgreSQL writes it.</summary>
        static List<Tok> PgType(List<Tok> t)
        {
            if (t.Count == 0 || t[0].K != TokKind.Word) throw new ArgumentException("convert: no type");
            string name = t[0].T.ToLowerInvariant();
            var size = t.Count > 1 && t[1].K == TokKind.Group ? t[1] : null;
            string pg;
            // SQL Server's convert accepts many more target types, such as char, float, date,
            // datetime2, money and smallint. Here, any name outside these seven throws, so such a
            // conversion fails before it reaches the database.
            switch (name)
            {
                case "bit": pg = "boolean"; size = null; break;
                case "int": pg = "integer"; break;
                case "decimal": case "numeric": pg = "numeric"; break;
                case "datetime": pg = "timestamp"; size = null; break;
                case "varchar": case "nvarchar":
                    pg = "varchar";
                    // varchar without a length is varchar(30) in convert
                    if (size == null) size = Tok.Group(new List<Tok> { new Tok(TokKind.Num, "30") });
                    break;
                default: throw new ArgumentException("convert: type " + name + " is not translated");
            }
            var res = new List<Tok> { new Tok(TokKind.Word, pg) };
            if (size != null) res.Add(size);
            return res;
        }

        static List<List<Tok>> SplitCommas(List<Tok> l)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in l)
            {
                if (t.K == TokKind.Comma) parts.Add(new List<Tok>());
                else parts[parts.Count - 1].Add(t);
            }
            return parts;
        }

        // ---------------------------------------------------------------- '' for a number or a date

        static bool HasBlankStr(List<Tok> l)
        {
            foreach (var t in l)
                if (t.IsBlankStr || (t.K == TokKind.Group && HasBlankStr(t.Items))) return true;
            return false;
        }

        /// <summary>
        /// SQL Server turns '' (or blanks) into 0 for an int, float or money column and into
        /// 1900-01-01 for a datetime column; PostgreSQL rejects it. Where a blank literal is inserted
        /// into, assigned to or compared with a number or date column, it is replaced by that value
        /// (numeric columns, which stand for the amounts, take 0 like money).
        /// </summary>
        static void BlankLiterals(List<Tok> st, ColumnLookup columns)
        {
            // Only a blank literal in a recognised position is replaced, which means an inserted
            // value, a set assignment, or one side of a comparison with a plain column. SQL Server
            // converts '' implicitly wherever the target type is numeric or a date. A blank in any
            // other place, for example a function argument, reaches PostgreSQL unchanged.
            var rels = new List<KeyValuePair<string, string>>();   // alias (or name) → relation
            Relations(st, rels);
            Func<string, string, string> typeOf = (qual, col) =>
            {
                foreach (var r in rels)
                {
                    if (qual != null && !string.Equals(r.Key, qual, StringComparison.OrdinalIgnoreCase)) continue;
                    var cols = columns(r.Value);
                    string ty;
                    if (cols != null && cols.TryGetValue(col.ToLowerInvariant(), out ty)) return ty;
                }
                return null;
            };

            // insert into T (cols) values (…),(…) / insert into T (cols) select …
            var relCols = st[0].Is("insert") && st.Count > 3 ? columns(Name(st[2])) : null;
            if (relCols != null)
            {
                int k = 3;
                var names = relCols.Keys.ToList();
                if (st[k].K == TokKind.Group)
                {
                    names = SplitCommas(st[k].Items).Select(p => p.Count > 0 ? Name(p[p.Count - 1]) : "").ToList();
                    k++;
                }
                if (k < st.Count && st[k].Is("values"))
                {
                    for (int j = k + 1; j < st.Count; j++)
                        if (st[j].K == TokKind.Group) Positional(st[j].Items, 0, st[j].Items.Count, names, relCols);
                }
                else if (k < st.Count && st[k].Is("select"))
                {
                    int end = IndexOf(st, "from", k);
                    Positional(st, k + 1, end < 0 ? st.Count : end, names, relCols);
                }
            }
            Comparisons(st, typeOf);
        }

        /// <summary>Replaces each blank item of l[start..end) (a values row or a select list) by the value for its column.</summary>
        static void Positional(List<Tok> l, int start, int end, List<string> names, IDictionary<string, string> relCols)
        {
            int c = 0;
            for (int i = start; i < end; i++)
            {
                if (l[i].K == TokKind.Comma) { c++; continue; }
                bool itemStart = i == start || l[i - 1].K == TokKind.Comma;
                bool itemEnd = i + 1 >= end || l[i + 1].K == TokKind.Comma || (i + 2 >= end || l[i + 2].K == TokKind.Comma) && IsName(l[i + 1]);
                string ty;
                if (l[i].IsBlankStr && itemStart && itemEnd && c < names.Count && relCols.TryGetValue(names[c], out ty))
                    ReplaceBlank(l, i, ty);
            }
        }

        /// <summary>col op '' / '' op col (also set col = '') anywhere in the statement.</summary>
        static void Comparisons(List<Tok> l, Func<string, string, string> typeOf)
        {
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                if (t.K == TokKind.Group) { Comparisons(t.Items, typeOf); continue; }
                if (!t.IsBlankStr) continue;
                bool cmp(Tok o) => o.K == TokKind.Op && (o.T == "=" || o.T == "<>" || o.T == "!=" || o.T == "<" || o.T == ">" || o.T == "<=" || o.T == ">=");
                string qual = null, col = null;
                if (i >= 2 && cmp(l[i - 1]) && IsName(l[i - 2]))
                {
                    col = Name(l[i - 2]);
                    if (i >= 4 && l[i - 3].IsOp(".") && IsName(l[i - 4])) qual = Name(l[i - 4]);
                }
                else if (i + 2 < l.Count && cmp(l[i + 1]) && IsName(l[i + 2]))
                {
                    col = Name(l[i + 2]);
                    if (i + 4 < l.Count && l[i + 3].IsOp(".") && IsName(l[i + 4])) { qual = col; col = Name(l[i + 4]); }
                }
                if (col != null) ReplaceBlank(l, i, typeOf(qual, col));
            }
        }

        static bool IsName(Tok t) { return (t.K == TokKind.Word && !Keywords.Contains(t.T)) || t.K == TokKind.QIdent; }

        static string Name(Tok t)
        {
            if (t.K == TokKind.QIdent) return t.T.Substring(1, t.T.Length - 2).Replace("\"\"", "\"");
            return t.T.ToLowerInvariant();
        }

        static void ReplaceBlank(List<Tok> l, int i, string pgType)
        {
            switch (pgType)
            {
                // Only these six numeric type names and the three date types are mapped. A blank
                // compared with or assigned to any other column type is left as it is.
                case "int2": case "int4": case "int8": case "float4": case "float8": case "numeric":
                    l[i] = new Tok(TokKind.Num, "0");
                    break;
                case "timestamp": case "timestamptz": case "date":
                    l[i] = new Tok(TokKind.Str, "'1900-01-01'");
                    break;
            }
        }

        /// <summary>The relations a statement names after from / join / update / into, with their aliases.</summary>
        static void Relations(List<Tok> l, List<KeyValuePair<string, string>> rels)
        {
            bool inFrom = false;
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                if (t.K == TokKind.Group) { Relations(t.Items, rels); continue; }
                if (t.Is("from")) inFrom = true;
                else if (t.Is("where") || t.Is("group") || t.Is("order") || t.Is("having") || t.Is("set") || t.Is("union") || t.Is("values") || t.Is("select")) inFrom = false;
                bool relPos = i > 0 && (l[i - 1].Is("from") || l[i - 1].Is("join") || l[i - 1].Is("update") || l[i - 1].Is("into")
                    || (inFrom && l[i - 1].K == TokKind.Comma));
                if (!relPos || !IsName(t)) continue;
                string rel = Name(t);
                int k = i + 1;
                if (k < l.Count && l[k].Is("as")) k++;
                string alias = k < l.Count && IsName(l[k]) ? Name(l[k]) : rel;
                rels.Add(new KeyValuePair<string, string>(alias, rel));
                if (alias != rel) rels.Add(new KeyValuePair<string, string>(rel, rel));
            }
        }
    }
}
