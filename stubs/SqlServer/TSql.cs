/*
 * Rewrites T-SQL batches into SQLite statements. Translate tokenizes the batch, and Split cuts it
 * into statements at semicolons or at an outer-level statement word. TranslateStatement then
 * rewrites each statement: Top moves select top N to a trailing LIMIT, and CreateTable rewrites
 * table definitions. Statements that are left empty are dropped.
 */
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Turns the T-SQL this site writes into SQLite statements. It knows only the forms that
/// EvvoTo and setup/mssql.sql use: it is no general T-SQL engine.
/// </summary>
static class TSql
{
    enum Kind { Word, Number, Str, Punct, Space }

    sealed class Tok
    {
        public Kind Kind;
        public string Text;
        public Tok(Kind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) => Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    }

    static readonly HashSet<string> TextTypes = new(StringComparer.OrdinalIgnoreCase)
    {
        "char", "varchar", "nchar", "nvarchar", "text", "ntext",
    };

    /// <summary>Words that begin a statement when T-SQL runs several without a semicolon.</summary>
    static readonly HashSet<string> StatementWords = new(StringComparer.OrdinalIgnoreCase)
    {
        "select", "insert", "update", "delete", "create",
    };

    /// <summary>Splits a batch into statements and translates each one.</summary>
    public static List<string> Translate(string batch)
    {
        var result = new List<string>();
        foreach (var stmt in Split(Tokenize(batch)))
        {
            string sql = TranslateStatement(stmt);
            if (sql.Length > 0)
                result.Add(sql);
        }
        return result;
    }

    static List<Tok> Tokenize(string s)
    {
        var list = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            int start = i;
            if (char.IsWhiteSpace(c))
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                list.Add(new Tok(Kind.Space, " "));
            }
            else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
            {
                while (i < s.Length && s[i] != '\n') i++;
                list.Add(new Tok(Kind.Space, " "));
            }
            else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
            {
                int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? s.Length : end + 2;
                list.Add(new Tok(Kind.Space, " "));
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
            {
                // N'...' is the same string to SQLite.
                if (c != '\'') i++;
                var sb = new StringBuilder("'");
                i++;
                while (i < s.Length)
                {
                    if (s[i] == '\'')
                    {
                        if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append("''"); i += 2; continue; }
                        i++;
                        break;
                    }
                    sb.Append(s[i++]);
                }
                list.Add(new Tok(Kind.Str, sb.Append('\'').ToString()));
            }
            else if (c == '[')
            {
                int end = s.IndexOf(']', i);
                if (end < 0) end = s.Length - 1;
                string name = s.Substring(i + 1, end - i - 1);
                i = end + 1;
                list.Add(new Tok(Kind.Word, "\"" + name + "\""));
            }
            else if (c == '"')
            {
                int end = s.IndexOf('"', i + 1);
                if (end < 0) end = s.Length - 1;
                i = end + 1;
                list.Add(new Tok(Kind.Word, s.Substring(start, i - start)));
            }
            else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                list.Add(new Tok(Kind.Word, s.Substring(start, i - start)));
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
            {
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                list.Add(new Tok(Kind.Number, s.Substring(start, i - start)));
            }
            else
            {
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (two == "<>" || two == "<=" || two == ">=" || two == "!=") { i += 2; list.Add(new Tok(Kind.Punct, two)); }
                else { i++; list.Add(new Tok(Kind.Punct, c.ToString())); }
            }
        }
        return list;
    }

    /// <summary>
    /// Splits at semicolons and at the words that begin a new statement at the outer level
    /// (T-SQL needs no semicolon between statements).
    /// </summary>
    static List<List<Tok>> Split(List<Tok> toks)
    {
        var all = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        Tok first = null;
        foreach (var t in toks)
        {
            if (t.Kind == Kind.Punct && t.Text == "(") depth++;
            if (t.Kind == Kind.Punct && t.Text == ")") depth--;
            bool starts = false;
            if (depth == 0 && first != null && t.Kind == Kind.Word && StatementWords.Contains(t.Text))
                starts = !(t.Is("select") && first.Is("insert"));
            if (t.Kind == Kind.Punct && t.Text == ";" && depth == 0)
            {
                all.Add(cur); cur = new List<Tok>(); first = null;
                continue;
            }
            if (starts)
            {
                all.Add(cur); cur = new List<Tok>(); first = null;
            }
            if (first == null && t.Kind != Kind.Space)
                first = t;
            cur.Add(t);
        }
        all.Add(cur);
        return all.Where(s => s.Any(t => t.Kind != Kind.Space)).ToList();
    }

    static string TranslateStatement(List<Tok> t)
    {
        t = t.Where((x, i) => !(x.Kind == Kind.Space && (i == 0 || i == t.Count - 1))).ToList();
        var first = t.First(x => x.Kind != Kind.Space);

        var sb = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Kind == Kind.Word)
            {
                // @name: SQL Server matches parameter names without regard to case.
                if (x.Text.StartsWith('@') && !x.Text.StartsWith("@@"))
                {
                    sb.Add(new Tok(Kind.Word, x.Text.ToLowerInvariant()));
                    continue;
                }
                int next = NextSig(t, i);
                bool call = next >= 0 && t[next].Text == "(";
                // isnull(a,b) is ifnull(a,b) (ISNULL is an operator in SQLite).
                if (call && x.Is("isnull"))
                {
                    sb.Add(new Tok(Kind.Word, "ifnull"));
                    continue;
                }
                // DateDiff(d, a, b): the date part goes to the function as a string.
                if (call && x.Is("datediff"))
                {
                    int part = NextSig(t, next);
                    if (part >= 0 && t[part].Kind == Kind.Word)
                        t[part] = new Tok(Kind.Str, "'" + t[part].Text.ToLowerInvariant() + "'");
                }
            }
            sb.Add(x);
        }
        t = Top(sb);

        if (first.Is("create") && t.Any(x => x.Is("table")))
            return CreateTable(t);
        return Join(t);
    }

    static int NextSig(List<Tok> t, int i)
    {
        for (int j = i + 1; j < t.Count; j++)
            if (t[j].Kind != Kind.Space) return j;
        return -1;
    }

    static string Join(IEnumerable<Tok> t) => string.Concat(t.Select(x => x.Text)).Trim();

    /// <summary>
    /// select top N ... becomes select ... LIMIT N, the LIMIT put at the end
    /// of the same query: the end of the statement or the parenthesis that closes the subquery.
    /// </summary>
    static List<Tok> Top(List<Tok> t)
    {
        var r = new List<Tok>();
        var pending = new Stack<(int depth, string limit)>();
        int depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Kind == Kind.Punct && x.Text == "(") depth++;
            if (x.Kind == Kind.Punct && x.Text == ")")
            {
                if (pending.Count > 0 && pending.Peek().depth == depth)
                    r.Add(new Tok(Kind.Word, " LIMIT " + pending.Pop().limit));
                depth--;
            }
            if (x.Is("top") && PrevIsSelect(t, i))
            {
                i = NextSig(t, i);
                pending.Push((depth, t[i].Text));
                continue;
            }
            r.Add(x);
        }
        while (pending.Count > 0)
            r.Add(new Tok(Kind.Word, " LIMIT " + pending.Pop().limit));
        return r;
    }

    static bool PrevIsSelect(List<Tok> t, int i)
    {
        for (int j = i - 1; j >= 0; j--)
        {
            if (t[j].Kind == Kind.Space) continue;
            return t[j].Is("select");
        }
        return false;
    }

    /// <summary>
    /// CREATE TABLE: "name int identity(1,1) primary key" becomes INTEGER PRIMARY KEY AUTOINCREMENT,
    /// and text columns compare without case, as SQL Server's default collation does.
    /// </summary>
    static string CreateTable(List<Tok> t)
    {
        int open = t.FindIndex(x => x.Kind == Kind.Punct && x.Text == "(");
        var parts = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        for (int i = open + 1; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Kind == Kind.Punct && x.Text == "(") depth++;
            if (x.Kind == Kind.Punct && x.Text == ")" && depth-- == 0) break;
            if (depth == 0 && x.Kind == Kind.Punct && x.Text == ",") { parts.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(x);
        }
        parts.Add(cur);

        var defs = new List<string>();
        foreach (var p in parts)
        {
            var sig = p.Where(x => x.Kind != Kind.Space).ToList();
            if (sig.Count == 0) continue;
            int id = sig.FindIndex(x => x.Is("identity"));
            if (id >= 0)
            {
                // name int identity(1,1) primary key [rest]
                var rest = sig.Skip(id + 1).SkipWhile(x => x.Text != ")").Skip(1)
                    .Where(x => !x.Is("primary") && !x.Is("key"));
                // The seed and increment inside identity(...) are dropped, so identity(100,5)
                // numbers rows 1, 2, 3 here, while SQL Server would start at 100 and step by 5.
                defs.Add(sig[0].Text + " INTEGER PRIMARY KEY AUTOINCREMENT " + string.Join(" ", rest));
                continue;
            }
            string def = Join(p);
            // SQLite's NOCASE folds only the ASCII letters A to Z, so unlike a case-insensitive
            // SQL Server collation, accented or full-width letters of different case still compare
            // as different here.
            if (sig.Count > 1 && TextTypes.Contains(sig[1].Text))
                def += " COLLATE NOCASE";
            defs.Add(def);
        }
        return Join(t.Take(open)) + " (\n  " + string.Join(",\n  ", defs) + "\n)";
    }
}
