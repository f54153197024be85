// Stand-in for SQL Server used by Kronos on this machine: turns the T-SQL that Kronos sends into
// PostgreSQL, statement by statement.
using System.Text;

namespace SqlServerStandIn;

enum Kind { Space, Word, Quoted, Param, Literal, Other }

/// <summary>A token; for Quoted ([x] or "x") the text is the name inside.</summary>
readonly record struct Token(Kind Kind, string Text);

static class SqlText
{
    /// <summary>Splits a batch into statements on ';' outside strings, quoted names and
    /// comments; each statement comes as its tokens.</summary>
    public static List<List<Token>> Split(string sql)
    {
        var statements = new List<List<Token>>();
        var current = new List<Token>();
        for (int i = 0; i < sql.Length;)
        {
            char c = sql[i];
            int start = i;
            Kind kind = Kind.Other;
            string text = null;
            if (char.IsWhiteSpace(c)) { while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++; kind = Kind.Space; }
            else if (sql.AsSpan(i).StartsWith("--")) { i = End(sql, i, "\n"); kind = Kind.Space; }
            else if (sql.AsSpan(i).StartsWith("/*")) { i = End(sql, i + 2, "*/"); kind = Kind.Space; }
            else if (c == '\'') { i = Quoted(sql, i, '\'', out _); kind = Kind.Literal; }
            else if (c is '[' or '"') { i = Quoted(sql, i, c == '[' ? ']' : '"', out text); kind = Kind.Quoted; }
            else if (c == '@' || IsWordChar(c))
            {
                do i++; while (i < sql.Length && IsWordChar(sql[i]));
                kind = c == '@' ? Kind.Param : Kind.Word;
            }
            else if (c == ';')
            {
                if (current.Any(t => t.Kind != Kind.Space)) statements.Add(current);
                current = new();
                i++;
                continue;
            }
            else i++;
            current.Add(new Token(kind, text ?? sql[start..i]));
        }
        if (current.Any(t => t.Kind != Kind.Space)) statements.Add(current);
        return statements;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c is '_' or '$' or '#';

    static int End(string sql, int from, string end)
    {
        int at = sql.IndexOf(end, from, StringComparison.Ordinal);
        return at < 0 ? sql.Length : at + end.Length;
    }

    /// <summary>Reads a quoted token starting at the opening character; a doubled closing
    /// character stands for itself. Returns the position after it.</summary>
    static int Quoted(string sql, int i, char close, out string inner)
    {
        var sb = new StringBuilder();
        for (i++; i < sql.Length; i++)
        {
            if (sql[i] == close)
            {
                if (i + 1 < sql.Length && sql[i + 1] == close) i++;
                else { i++; break; }
            }
            sb.Append(sql[i]);
        }
        inner = sb.ToString();
        return i;
    }

    /// <summary>Rewrites one statement for PostgreSQL: names of the catalog in its own spelling,
    /// double-quoted; [Sara].[dbo].X loses the database; SELECT TOP n becomes LIMIT n; after a
    /// UNION, ORDER BY t.col becomes ORDER BY col; @name becomes $1..$n. Returns the text and the
    /// parameter names in the order of $1..$n.</summary>
    public static (string Text, List<string> Parameters) Rewrite(List<Token> t, Dictionary<string, string> names)
    {
        var o = new StringBuilder();
        var used = new List<string>();
        string limit = null, previous = "";
        bool union = false, orderByAfterUnion = false;
        for (int i = 0; i < t.Count; i++)
        {
            Token k = t[i];
            int next = Next(t, i);
            switch (k.Kind)
            {
                case Kind.Word or Kind.Quoted:
                    string upper = k.Text.ToUpperInvariant();
                    if (Is(t, next, ".") && Is(t, Next(t, next), "dbo") && Is(t, Next(t, Next(t, next)), "."))
                    {
                        i = next;  // database part of a three-part name
                        continue;
                    }
                    if (k.Kind == Kind.Word && upper == "TOP" && previous == "SELECT" && next < t.Count)
                    {
                        limit = t[next].Text;
                        i = next;
                        previous = "TOP";
                        continue;
                    }
                    union |= k.Kind == Kind.Word && upper == "UNION";
                    orderByAfterUnion |= union && upper == "BY" && previous == "ORDER";
                    if (orderByAfterUnion && Is(t, next, "."))
                    {
                        i = next;  // qualifier of an ORDER BY column after UNION
                        continue;
                    }
                    o.Append(names.TryGetValue(k.Text, out var real) ? Quote(real) : k.Kind == Kind.Quoted ? Quote(k.Text) : k.Text);
                    previous = upper;
                    break;
                case Kind.Param:
                    string name = k.Text[1..];
                    int n = used.FindIndex(p => p.Equals(name, StringComparison.OrdinalIgnoreCase));
                    if (n < 0) { used.Add(name); n = used.Count - 1; }
                    o.Append('$').Append(n + 1);
                    previous = "";
                    break;
                default:
                    o.Append(k.Text);
                    if (k.Kind != Kind.Space) previous = k.Text;
                    break;
            }
        }
        if (limit != null) o.Append(" LIMIT ").Append(limit);
        return (o.ToString(), used);
    }

    static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    static int Next(List<Token> t, int i)
    {
        do i++; while (i < t.Count && t[i].Kind == Kind.Space);
        return i;
    }

    static bool Is(List<Token> t, int i, string text) =>
        i < t.Count && t[i].Kind != Kind.Literal && t[i].Text.Equals(text, StringComparison.OrdinalIgnoreCase);
}
