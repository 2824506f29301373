// Stand-in for Microsoft SQL Server: rewrites the T-SQL the program sends into PostgreSQL SQL.
// A tokenizer-based rewriter, not a parser: it knows the statement forms and T-SQL features
// Fenrorex's callers use (see shared/notes/schema.md) and leaves the rest to PostgreSQL.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace TdsServer;

/// <summary>
/// N'...' loses its N and becomes a plain string token here, so every string reaches PostgreSQL as
/// text; SQL Server types an N'' literal nvarchar and a bare one varchar.
/// </summary>
enum Tk { Word, Name, Str, Num, Op }

/// <summary>A token: Word = plain identifier or keyword, Name = [bracketed] or "quoted" name.</summary>
record Token(Tk Kind, string Text)
{
    public bool Is(string word) => Kind == Tk.Word && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == Tk.Op && Text == op;
    public bool IsName => Kind == Tk.Name || Kind == Tk.Word && !Translator.Keywords.Contains(Text) && !Text.StartsWith('@');
}

/// <summary>Names of the current database: tables and views with their columns and PostgreSQL types.</summary>
class Catalog
{
    public readonly Dictionary<string, List<string>> Spellings = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, string> ColumnType = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Dictionary<string, string>> Tables = new(StringComparer.OrdinalIgnoreCase);

    public void Add(string table, string column, string type)
    {
        AddName(table); AddName(column);
        ColumnType.TryAdd(column, type);
        if (!Tables.TryGetValue(table, out var cols)) Tables[table] = cols = new(StringComparer.OrdinalIgnoreCase);
        cols.TryAdd(column, type);
    }

    public void AddName(string name)
    {
        if (!Spellings.TryGetValue(name, out var list)) Spellings[name] = list = [];
        if (!list.Contains(name)) list.Add(name);
    }

    public string Resolve(string name) =>
        Spellings.TryGetValue(name, out var list) ? (list.Contains(name) ? name : list[0]) : null;
}

static class Translator
{
    public static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "select", "from", "where", "and", "or", "not", "on", "join", "inner", "left", "right", "full", "outer",
        "cross", "apply", "group", "by", "order", "having", "union", "all", "distinct", "top", "as", "is", "null",
        "like", "in", "exists", "between", "case", "when", "then", "else", "end", "insert", "into", "values",
        "update", "set", "delete", "asc", "desc", "with", "create", "table", "database", "use", "drop", "exec",
        "execute", "if", "primary", "key", "default", "constraint", "collate", "identity", "clustered",
        "nonclustered", "unique", "index", "go", "true", "false", "escape", "lateral", "limit", "ilike", "nolock",
    };
    static readonly string[] SetOptions = ["fmtonly", "no_browsetable", "nocount", "ansi_nulls", "quoted_identifier",
        "textsize", "ansi_warnings", "ansi_padding", "arithabort", "concat_null_yields_null", "language",
        "dateformat", "datefirst", "transaction", "implicit_transactions", "xact_abort", "numeric_roundabort",
        "ansi_null_dflt_on", "cursor_close_on_commit", "lock_timeout", "deadlock_priority", "rowcount"];

    public static List<Token> Tokenize(string sql, IReadOnlyDictionary<string, Token> parameters = null)
    {
        var list = new List<Token>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = e < 0 ? n : e + 2; continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; continue; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                for (i++; i < n; i++)
                {
                    if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i++; } else break; }
                    else sb.Append(sql[i]);
                }
                i++;
                list.Add(new Token(c == '\'' ? Tk.Str : Tk.Name, sb.ToString()));
                continue;
            }
            if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))
            {
                int s = i;
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E')) { i++; if (i < n && (sql[i] == '+' || sql[i] == '-')) i++; while (i < n && char.IsDigit(sql[i])) i++; }
                list.Add(new Token(Tk.Num, sql[s..i]));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                int s = i;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] is '_' or '@' or '#' or '$')) i++;
                string w = sql[s..i];
                if (parameters != null && w.StartsWith('@') && parameters.TryGetValue(w, out var p)) list.Add(p);
                else list.Add(new Token(Tk.Word, w));
                continue;
            }
            string op = i + 1 < n ? sql.Substring(i, 2) : "";
            if (op is "<>" or "<=" or ">=" or "!=" or "!<" or "!>") { list.Add(new Token(Tk.Op, op)); i += 2; continue; }
            list.Add(new Token(Tk.Op, c.ToString()));
            i++;
        }
        return list;
    }

    /// <summary>Splits a batch into statements at ';' and before a "SET option" the client appends.</summary>
    public static List<List<Token>> Split(List<Token> tokens)
    {
        var result = new List<List<Token>>();
        var cur = new List<Token>();
        int depth = 0;
        for (int i = 0; i < tokens.Count; i++)
        {
            var t = tokens[i];
            if (t.IsOp("(")) depth++;
            if (t.IsOp(")")) depth--;
            bool setOption = depth == 0 && t.Is("set") && i + 1 < tokens.Count && tokens[i + 1].Kind == Tk.Word
                && SetOptions.Contains(tokens[i + 1].Text.ToLowerInvariant());
            if (t.IsOp(";") && depth == 0 || setOption)
            {
                if (cur.Count > 0) result.Add(cur);
                cur = [];
                if (!setOption) continue;
            }
            cur.Add(t);
        }
        if (cur.Count > 0) result.Add(cur);
        return result;
    }

    public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    static string Literal(string s) => "'" + s.Replace("'", "''") + "'";

    static int Close(List<Token> t, int open)
    {
        for (int d = 0, i = open; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")") && --d == 0) return i;
        }
        return t.Count - 1;
    }

    /// <summary>A T-SQL literal becomes what PostgreSQL needs for a column of the given type:
    /// 0/1 into bit, '' into int (0).</summary>
    static Token Coerce(string pgType, Token lit)
    {
        if (pgType == "bool" && lit.Kind == Tk.Num) return new Token(Tk.Word, decimal.Parse(lit.Text, CultureInfo.InvariantCulture) != 0 ? "true" : "false");
        // '' into numeric also gives 0 here; SQL Server gives 0 only for the integer types and
        // raises a conversion error for numeric and decimal.
        if (pgType is "int4" or "int2" or "int8" or "numeric" && lit.Kind == Tk.Str && lit.Text.Trim() == "") return new Token(Tk.Num, "0");
        return lit;
    }

    static bool IsLiteral(Token t) => t.Kind is Tk.Str or Tk.Num;

    /// <summary>Rewrites one DML/SELECT statement.</summary>
    public static string Statement(List<Token> src, Catalog cat)
    {
        var t = new List<Token>(src);
        // INSERT without INTO; dbo. prefixes; CROSS APPLY.
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Is("insert") && i + 1 < t.Count && !t[i + 1].Is("into")) t.Insert(i + 1, new Token(Tk.Word, "INTO"));
            if ((t[i].Is("dbo") || t[i].Kind == Tk.Name && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && i + 1 < t.Count && t[i + 1].IsOp(".")) { t.RemoveRange(i, 2); i--; continue; }
            if (t[i].Is("information_schema") && i + 1 < t.Count && t[i + 1].IsOp(".")) t[i] = new Token(Tk.Word, "tsql");
            if (t[i].Is("cross") && i + 1 < t.Count && t[i + 1].Is("apply")) { t[i] = new Token(Tk.Op, "CROSS JOIN LATERAL"); t.RemoveAt(i + 1); }
        }
        CoerceLiterals(t, cat);

        var after = new Dictionary<int, string>();   // text emitted after token i
        var aliasDef = new HashSet<int>();            // tokens that define an alias (keep exact spelling)
        var skip = new HashSet<int>();
        var columnAlias = new HashSet<int>();        // aliases of SELECT list items: their spelling is the column name
        var names = new Catalog();
        foreach (var kv in cat.Spellings) foreach (var s in kv.Value) names.AddName(s);

        // Alias definitions: a name after AS, or right after a value, name or ')'. CAST(x AS type) is no alias.
        var castParens = new Stack<bool>();
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) castParens.Push(i > 0 && (t[i - 1].Is("cast") || t[i - 1].Is("convert")));
            if (t[i].IsOp(")") && castParens.Count > 0) castParens.Pop();
            if (i == 0 || !t[i].IsName || i + 1 < t.Count && (t[i + 1].IsOp("(") || t[i + 1].IsOp("."))) continue;
            var p = t[i - 1];
            bool inCast = castParens.Count > 0 && castParens.Peek();
            bool afterTop = IsLiteral(p) && i > 1 && t[i - 2].Is("top") || p.IsOp(")") && i > 3 && t[i - 4].Is("top");
            if (p.Is("as") ? !inCast : (p.IsOp(")") || p.IsName || IsLiteral(p) || p.Is("end")) && !afterTop)
            {
                aliasDef.Add(i);
                names.AddName(t[i].Text);
            }
        }
        // SELECT lists: TOP n → LIMIT n; bare column names keep their spelling; expressions get no name.
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("select")) continue;
            int depth = 0, j = i + 1, itemStart = j;
            if (j < t.Count && (t[j].Is("distinct") || t[j].Is("all"))) itemStart = ++j;
            if (j < t.Count && t[j].Is("top"))
            {
                int k = j + 1;
                string n = t[k].IsOp("(") ? t[k + 1].Text : t[k].Text;
                int end = t[k].IsOp("(") ? k + 2 : k;
                for (int m = j; m <= end; m++) skip.Add(m);
                // The LIMIT goes before the ')' that closes this SELECT's scope, or at the end.
                int d = 0, close = t.Count;
                for (int m = end + 1; m < t.Count; m++)
                {
                    if (t[m].IsOp("(")) d++;
                    else if (t[m].IsOp(")") && --d < 0) { close = m; break; }
                }
                after[close - 1] = (after.TryGetValue(close - 1, out var a) ? a : "") + " LIMIT " + n;
                j = itemStart = end + 1;
            }
            for (; j <= t.Count; j++)
            {
                bool stop = j == t.Count || depth == 0 && (t[j].Is("from") || t[j].Is("where") || t[j].Is("union")
                    || t[j].Is("group") || t[j].Is("order") || t[j].Is("into") || t[j].Is("having") || t[j].IsOp(")") || t[j].IsOp(";"));
                if (stop || depth == 0 && t[j].IsOp(","))
                {
                    NameItem(t, itemStart, j - 1, aliasDef, skip, after);
                    if (aliasDef.Contains(j - 1)) columnAlias.Add(j - 1);
                    if (stop) break;
                    itemStart = j + 1;
                    continue;
                }
                if (t[j].IsOp("(")) depth++;
                if (t[j].IsOp(")")) depth--;
            }
        }

        // Table aliases are one name whatever their spelling (zk / ZK).
        var tables = new Catalog();
        foreach (int i in aliasDef) if (!columnAlias.Contains(i)) tables.AddName(tables.Resolve(t[i].Text) ?? t[i].Text);
        foreach (var kv in cat.Tables) tables.AddName(kv.Key);
        var sb = new StringBuilder();
        for (int i = 0; i < t.Count; i++)
        {
            var tok = t[i];
            if (!skip.Contains(i))
            {
                string text;
                bool call = i + 1 < t.Count && t[i + 1].IsOp("(") && !(i > 0 && t[i - 1].Is("into"));
                bool qualifier = i + 1 < t.Count && t[i + 1].IsOp(".");
                if (columnAlias.Contains(i)) text = Quote(tok.Text);
                else if (aliasDef.Contains(i) || qualifier && tables.Resolve(tok.Text) != null) text = Quote(tables.Resolve(tok.Text));
                else if (tok.Kind == Tk.Name) text = Quote(names.Resolve(tok.Text) ?? tok.Text);
                else if (tok.Kind == Tk.Str) text = Literal(tok.Text);
                else if (tok.Kind == Tk.Word && tok.Text.Equals("@@identity", StringComparison.OrdinalIgnoreCase)) text = "tsql.identity()::numeric(38,0)";
                else if (tok.Kind == Tk.Word && tok.Text.StartsWith('@')) throw new TsqlException($"Must declare the scalar variable \"{tok.Text}\".");
                else if (tok.Is("like")) text = "ILIKE";
                else if (tok.Is("isnull") && call) text = "coalesce";
                else if (tok.Is("convert") && call && i + 3 < t.Count && t[i + 3].IsOp(","))
                {
                    text = "tsql.convert_" + t[i + 2].Text.ToLowerInvariant() + "(";
                    skip.Add(i + 1); skip.Add(i + 2); skip.Add(i + 3);
                }
                else if (tok.Kind == Tk.Word && !call && !Keywords.Contains(tok.Text) && names.Resolve(tok.Text) is string r) text = Quote(r);
                else text = tok.Text;
                if (sb.Length > 0 && !tok.IsOp(".") && !tok.IsOp(",") && !(i > 0 && t[i - 1].IsOp(".")) && !tok.IsOp(")") && !(i > 0 && t[i - 1].IsOp("("))) sb.Append(' ');
                sb.Append(text);
            }
            if (after.TryGetValue(i, out var suffix)) sb.Append(suffix);
        }
        // T-SQL gives a CASE of type int for "THEN '' ELSE CAST(x AS int)": '' becomes 0.
        return Regex.Replace(sb.ToString(), @"THEN ''\s+ELSE (cast\s*\([^()]*AS int\)) END", "THEN 0 ELSE $1 END", RegexOptions.IgnoreCase);
    }

    /// <summary>A bare column in a SELECT list is named as the query spells it; an expression without
    /// alias gets no name (sent as "").</summary>
    static void NameItem(List<Token> t, int s, int e, HashSet<int> aliasDef, HashSet<int> skip, Dictionary<int, string> after)
    {
        while (s <= e && skip.Contains(s)) s++;
        if (s > e || aliasDef.Contains(e) || t[e].IsOp("*")) return;
        bool bare = t[e].IsName;
        for (int k = e - 1; bare && k >= s; k -= 2) bare = k - 1 >= s && t[k].IsOp(".") && t[k - 1].IsName;
        after[e] = (after.TryGetValue(e, out var a) ? a : "") + " AS " + Quote(bare ? t[e].Text : "?column?");
    }

    /// <summary>Literal coercion by column type: "col = literal", "SET col = literal", INSERT (cols) VALUES (literals).</summary>
    static void CoerceLiterals(List<Token> t, Catalog cat)
    {
        for (int i = 0; i + 2 < t.Count; i++)
            if (t[i].IsName && (t[i + 1].IsOp("=") || t[i + 1].IsOp("<>") || t[i + 1].IsOp("!=")) && IsLiteral(t[i + 2])
                && cat.ColumnType.TryGetValue(t[i].Text, out var type))
                t[i + 2] = Coerce(type, t[i + 2]);
        int ins = t.FindIndex(x => x.Is("into"));
        int vals = t.FindIndex(x => x.Is("values"));
        if (ins < 0 || vals < 0 || ins + 2 >= t.Count || !t[ins + 2].IsOp("(") || !cat.Tables.TryGetValue(t[ins + 1].Text, out var cols)) return;
        var names = t.GetRange(ins + 3, Close(t, ins + 2) - ins - 3).Where(x => x.IsName).Select(x => x.Text).ToList();
        int v = vals + 1, col = 0;
        if (v >= t.Count || !t[v].IsOp("(")) return;
        for (int k = v + 1, start = k, d = 0; k < t.Count && col < names.Count; k++)
        {
            if (t[k].IsOp("(")) d++;
            else if (t[k].IsOp(")") && d > 0) d--;
            else if (d == 0 && (t[k].IsOp(",") || t[k].IsOp(")")))
            {
                if (k - start == 1 && IsLiteral(t[start]) && cols.TryGetValue(names[col], out var type)) t[start] = Coerce(type, t[start]);
                col++; start = k + 1;
                if (t[k].IsOp(")")) break;
            }
        }
    }

    /// <summary>
    /// tinyint maps to smallint, so values below 0 or above 255 are stored where SQL Server rejects
    /// them. datetime keeps whole milliseconds where SQL Server rounds to .000, .003 or .007
    /// seconds, and smalldatetime keeps seconds where SQL Server rounds to the minute.
    /// </summary>
    static readonly Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase)
    {
        ["int"] = "integer", ["bigint"] = "bigint", ["smallint"] = "smallint", ["tinyint"] = "smallint",
        ["bit"] = "boolean", ["money"] = "numeric(19,4)", ["smallmoney"] = "numeric(10,4)", ["float"] = "double precision",
        ["real"] = "real", ["datetime"] = "timestamp(3)", ["smalldatetime"] = "timestamp(0)", ["datetime2"] = "timestamp",
        ["date"] = "date", ["uniqueidentifier"] = "uuid", ["varbinary"] = "bytea", ["image"] = "bytea",
    };

    /// <summary>CREATE TABLE [dbo].[X] (...) ON [PRIMARY]: names keep their spelling; each column's T-SQL type
    /// is kept as its comment (INFORMATION_SCHEMA.columns reads it).</summary>
    public static string CreateTable(List<Token> t, Catalog cat)
    {
        int i = 2;
        if (t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].IsOp(".")) i += 2;
        string table = t[i].Text;
        int open = i + 1, close = Close(t, open);
        var defs = new List<string>();
        var after = new List<string>();   // statements run once the table exists
        for (int s = open + 1, k = s, d = 0; k <= close; k++)
        {
            if (t[k].IsOp("(")) d++;
            if (t[k].IsOp(")")) d--;
            if (d == 0 && t[k].IsOp(",") || k == close)
            {
                var item = t.GetRange(s, k - s);
                s = k + 1;
                if (item.Count == 0) continue;
                if (item[0].Is("constraint") || item[0].Is("primary") || item[0].Is("unique"))
                    defs.Add(TableConstraint(item));
                else if (item[1].Is("as"))
                    after.Add(Computed(table, item, cat));
                else
                {
                    var (def, sqlType) = Column(item, cat);
                    defs.Add(def);
                    after.Add($"COMMENT ON COLUMN {Quote(table)}.{Quote(item[0].Text)} IS {Literal(sqlType)}");
                }
            }
        }
        return $"CREATE TABLE {Quote(table)} ({string.Join(", ", defs)});\n" + string.Join(";\n", after);
    }

    static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> FunctionTypes = new(StringComparer.OrdinalIgnoreCase);
    static string PgType(string type) => Types.TryGetValue(type, out var m) ? m : "citext";

    /// <summary>CREATE FUNCTION [dbo].f(@p type, ...) RETURNS type AS BEGIN RETURN (expr) END: a PostgreSQL SQL
    /// function (name folded to lower case, as calls send it) over $1...</summary>
    public static string CreateFunction(List<Token> t, Catalog cat)
    {
        int i = t[2].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[3].IsOp(".") ? 4 : 2, close = Close(t, i + 1);
        var body = new List<Token>(t);
        var args = new List<string>();
        for (int k = i + 2; k < close; k++)
            if (t[k].Text.StartsWith('@'))
            {
                args.Add(PgType(t[k + 1].Text));
                for (int m = close; m < body.Count; m++)
                    if (body[m].Kind == Tk.Word && body[m].Text.Equals(t[k].Text, StringComparison.OrdinalIgnoreCase)) body[m] = new Token(Tk.Word, "$" + args.Count);
            }
        int ret = t.FindIndex(close, x => x.Is("returns")), start = t.FindIndex(ret, x => x.Is("return")), end = t.FindLastIndex(x => x.Is("end"));
        string type = PgType(t[ret + 1].Text);
        FunctionTypes[t[i].Text] = type;
        return $"CREATE FUNCTION {t[i].Text}({string.Join(", ", args)}) RETURNS {type} LANGUAGE sql STABLE SET search_path = public, tsql AS "
            + Literal("SELECT " + Statement(body.GetRange(start + 1, end - start - 1), cat));
    }

    /// <summary>A computed column "name AS expr" is worked out when it is read, as SQL Server does: a function over the
    /// table's row, which PostgreSQL calls for table.name (the program reads it qualified; SELECT * leaves it out).</summary>
    static string Computed(string table, List<Token> item, Catalog cat)
    {
        var expr = item.Skip(2).Select((x, j) => x.Kind == Tk.Word && x.IsName && !(j + 3 < item.Count && item[j + 3].IsOp("(")) ? new Token(Tk.Name, x.Text) : x).ToList();
        string pg = expr.Where(x => x.Kind == Tk.Word && FunctionTypes.ContainsKey(x.Text)).Select(x => FunctionTypes[x.Text]).FirstOrDefault("citext");
        // SQL Server lists a computed column in SELECT * like any stored column; here it is a
        // function over the row, so only a query that names it gets its value.
        return $"CREATE FUNCTION {item[0].Text}({Quote(table)}) RETURNS {pg} LANGUAGE sql STABLE SET search_path = public, tsql AS "
            + Literal($"SELECT {Statement(expr, cat)} FROM (SELECT ($1).*) r");
    }

    static string TableConstraint(List<Token> item)
    {
        var sb = new StringBuilder();
        for (int k = 0; k < item.Count; k++)
        {
            var x = item[k];
            if (x.Is("clustered") || x.Is("nonclustered") || x.Is("asc") || x.Is("desc")) continue;
            if (x.Is("with") && k + 1 < item.Count && item[k + 1].IsOp("(")) { k = Close(item, k + 1); continue; }
            if (x.Is("on")) break;
            sb.Append(x.Kind == Tk.Name || x.Kind == Tk.Word && !Keywords.Contains(x.Text) ? Quote(x.Text) : x.Text).Append(' ');
        }
        return sb.ToString().Trim();
    }

    static (string, string) Column(List<Token> item, Catalog cat)
    {
        string type = item[1].Text, sqlType = type.ToLowerInvariant();
        int k = 2;
        if (k < item.Count && item[k].IsOp("("))
        {
            int c = Close(item, k);
            sqlType += "(" + string.Join("", item.GetRange(k + 1, c - k - 1).Select(x => x.Text)) + ")";
            if (type.ToLowerInvariant() is "decimal" or "numeric") type = "numeric" + sqlType[sqlType.IndexOf('(')..];
            k = c + 1;
        }
        // Types neither in the map nor decimal/numeric, such as nvarchar(50) or char(10), become
        // citext and lose their length. A longer string is stored whole, where SQL Server by
        // default stops with a truncation error, and char values are not padded with spaces as SQL
        // Server pads them.
        string pgType = Types.TryGetValue(type, out var m) ? m : type.StartsWith("numeric") ? type : "citext";
        string kind = pgType switch { "boolean" => "bool", "integer" or "smallint" or "bigint" => "int4", _ when pgType.StartsWith("numeric") => "numeric", _ => "text" };
        var sb = new StringBuilder(Quote(item[0].Text) + " " + pgType);
        for (; k < item.Count; k++)
        {
            var x = item[k];
            if (x.Is("identity"))
            {
                // IDENTITY(seed, increment) loses its arguments, so numbering starts at 1 and
                // steps by 1 whatever they say. BY DEFAULT also takes an explicit value in an
                // INSERT, which SQL Server refuses unless IDENTITY_INSERT is on.
                sb.Append(" GENERATED BY DEFAULT AS IDENTITY");
                if (k + 1 < item.Count && item[k + 1].IsOp("(")) k = Close(item, k + 1);
            }
            else if (x.Is("collate")) k++;
            else if (x.Is("constraint")) { sb.Append(" CONSTRAINT " + Quote(item[k + 1].Text)); k++; }
            else if (x.Is("default"))
            {
                int e = k + 1;
                var expr = new List<Token>();
                if (item[e].IsOp("(")) { int c = Close(item, e); expr = item.GetRange(e, c - e + 1); k = c; }
                else { expr.Add(item[e]); k = e; }
                var lits = expr.Where(IsLiteral).ToList();
                string text = Statement(expr, cat);
                if (expr.Count(y => !y.IsOp("(") && !y.IsOp(")")) == 1 && lits.Count == 1)
                {
                    var lit = Coerce(kind, lits[0]);
                    text = lit.Kind == Tk.Str ? Literal(lit.Text) : lit.Text;
                }
                sb.Append(" DEFAULT (" + text + ")");
            }
            else sb.Append(' ').Append(x.Kind == Tk.Str ? Literal(x.Text) : x.Text);
        }
        return (sb.ToString(), sqlType);
    }
}

class TsqlException(string message) : Exception(message);
