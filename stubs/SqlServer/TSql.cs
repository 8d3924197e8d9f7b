// Stands in for SQL Server (no SQL Server can be had here): reading T-SQL and rewriting it for
// SQLite, and the T-SQL functions registered in SQLite.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    enum K { Word, Name, Str, Num, Var, Sys, Bin, Op }

    /// <summary>A T-SQL token; Pos is where it starts in the batch text.</summary>
    class Tok
    {
        public K K;
        public string S;
        public int Pos;

        public bool Is(string word) => (K == K.Word || K == K.Name) && string.Equals(S, word, StringComparison.OrdinalIgnoreCase);
        public bool Op(string op) => K == K.Op && S == op;
    }

    /// <summary>
    /// A statement: a block (Body), an IF (T is the condition, Then and Else), or a simple statement
    /// (T, its first token the keyword).
    /// </summary>
    class Stmt
    {
        public List<Tok> T;
        public List<Stmt> Body;
        public Stmt Then, Else;
    }

    class Param
    {
        public string Name, Type;
        public List<Tok> Default;
    }

    class Proc
    {
        public string Name;
        public List<Param> Params = new List<Param>();
        public List<Stmt> Body;
    }

    static class TSql
    {
        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "IF", "ELSE", "BEGIN", "END", "RETURN", "EXEC",
            "EXECUTE", "CREATE", "ALTER", "DROP", "USE", "BACKUP", "RESTORE", "PRINT", "COMMIT", "ROLLBACK", "TRUNCATE", "WHILE",
        };
        static readonly string[] CharTypes = { "char", "varchar", "nchar", "nvarchar", "text", "ntext" };

        public static TSqlError Syntax(string near) => new TSqlError(102, "Incorrect syntax near '" + near + "'.", 15);

        #region Lexer

        public static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            char At(int j) => j < s.Length ? s[j] : '\0';
            bool WordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';
            for (int i = 0; i < s.Length;)
            {
                char c = s[i];
                int st = i;
                K k;
                string text;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && At(i + 1) == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && At(i + 1) == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && At(i + 1) == '\''))
                {
                    i += c == '\'' ? 1 : 2;
                    var sb = new StringBuilder();
                    for (; ; i++)
                    {
                        if (i >= s.Length)
                            throw new TSqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.", 15);
                        if (s[i] == '\'' && At(i + 1) == '\'') { sb.Append('\''); i++; }
                        else if (s[i] == '\'') break;
                        else sb.Append(s[i]);
                    }
                    i++;
                    k = K.Str;
                    text = sb.ToString();
                }
                else if (c == '[' || c == '"')
                {
                    int e = s.IndexOf(c == '[' ? ']' : '"', i + 1);
                    if (e < 0)
                        throw Syntax(s.Substring(i));
                    k = K.Name;
                    text = s.Substring(i + 1, e - i - 1);
                    i = e + 1;
                }
                else if (c == '0' && (At(i + 1) == 'x' || At(i + 1) == 'X'))
                {
                    for (i += 2; Uri.IsHexDigit(At(i)); i++) { }
                    k = K.Bin;
                    text = s.Substring(st + 2, i - st - 2);
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(i + 1))))
                {
                    while (char.IsDigit(At(i)) || At(i) == '.') i++;
                    if ((At(i) == 'e' || At(i) == 'E') && (char.IsDigit(At(i + 1)) || At(i + 1) == '-' || At(i + 1) == '+'))
                        for (i += 2; char.IsDigit(At(i)); i++) { }
                    k = K.Num;
                    text = s.Substring(st, i - st);
                }
                else if (c == '@')
                {
                    k = At(i + 1) == '@' ? K.Sys : K.Var;
                    for (i += k == K.Sys ? 2 : 1; WordChar(At(i)); i++) { }
                    text = s.Substring(st, i - st);
                }
                else if (WordChar(c))
                {
                    while (WordChar(At(i))) i++;
                    k = K.Word;
                    text = s.Substring(st, i - st);
                }
                else
                {
                    string two = s.Substring(i, Math.Min(2, s.Length - i));
                    text = new[] { "<>", "!=", ">=", "<=", "!<", "!>", "||" }.Contains(two) ? two : c.ToString();
                    i += text.Length;
                    k = K.Op;
                }
                list.Add(new Tok { K = k, S = text, Pos = st });
            }
            return list;
        }

        #endregion Lexer

        #region Statements

        public static List<Stmt> Parse(List<Tok> t, int i = 0)
        {
            var list = new List<Stmt>();
            while (i < t.Count)
            {
                if (t[i].Op(";"))
                    i++;
                else
                    list.Add(Statement(t, ref i));
            }
            return list;
        }

        static Stmt Statement(List<Tok> t, ref int i)
        {
            Tok k = t[i];
            bool tran = i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"));
            if (k.Is("BEGIN") && !tran)
            {
                var block = new Stmt { Body = new List<Stmt>() };
                for (i++; i < t.Count && !t[i].Is("END");)
                {
                    if (t[i].Op(";"))
                        i++;
                    else
                        block.Body.Add(Statement(t, ref i));
                }
                if (i >= t.Count)
                    throw Syntax("BEGIN");
                i++;
                return block;
            }
            if (k.Is("IF"))
            {
                i++;
                var s = new Stmt { T = Collect(t, ref i, null) };
                if (i >= t.Count)
                    throw Syntax("IF");
                s.Then = Statement(t, ref i);
                while (i < t.Count && t[i].Op(";"))
                    i++;
                if (i < t.Count && t[i].Is("ELSE"))
                {
                    i++;
                    s.Else = Statement(t, ref i);
                }
                return s;
            }
            if (k.Is("ELSE") || k.Is("END"))
                throw Syntax(k.S);
            if (k.Is("CREATE") && i + 1 < t.Count && (t[i + 1].Is("PROC") || t[i + 1].Is("PROCEDURE")))
            {
                var all = t.GetRange(i, t.Count - i);
                i = t.Count;
                return new Stmt { T = all };
            }
            i++;
            return new Stmt { T = Collect(t, ref i, k) };
        }

        /// <summary>
        /// The tokens of one statement (or IF condition when first is null), up to the next keyword
        /// that starts a statement outside brackets and CASE; UNION SELECT, INSERT ... SELECT, UPDATE ... SET
        /// and ON DELETE/UPDATE stay in.
        /// </summary>
        static List<Tok> Collect(List<Tok> t, ref int i, Tok first)
        {
            int start = first == null ? i : i - 1, depth = 0, cases = 0;
            bool insertSelect = first != null && first.Is("INSERT"), updateSet = first != null && first.Is("UPDATE");
            for (; i < t.Count; i++)
            {
                Tok x = t[i], prev = t[i - 1];
                if (x.Op("(")) depth++;
                else if (x.Op(")")) depth--;
                else if (depth == 0 && x.Op(";")) break;
                else if (x.Is("CASE")) cases++;
                else if (x.Is("END") && cases > 0) cases--;
                else if (x.Is("VALUES")) insertSelect = false;
                else if (depth == 0 && cases == 0 && x.K == K.Word && Starts.Contains(x.S))
                {
                    if (x.Is("SELECT") && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")))
                        continue;
                    if (x.Is("SELECT") && insertSelect) { insertSelect = false; continue; }
                    if (x.Is("SET") && updateSet) { updateSet = false; continue; }
                    if ((x.Is("DELETE") || x.Is("UPDATE")) && prev.Is("ON") && (first == null || !first.Is("SET")))
                        continue;
                    break;
                }
            }
            return t.GetRange(start, i - start);
        }

        /// <summary>CREATE PROC[EDURE] name [(] @p type [= default] [OUTPUT], ... [)] [WITH ...] AS body</summary>
        public static Proc ParseProc(List<Tok> t)
        {
            int i = 2;
            var p = new Proc { Name = Name(t, ref i) };
            bool paren = i < t.Count && t[i].Op("(");
            if (paren)
                i++;
            while (i < t.Count && t[i].K == K.Var)
            {
                var prm = new Param { Name = t[i++].S };
                if (i < t.Count && t[i].Is("AS"))
                    i++;
                prm.Type = TypeName(t, ref i);
                if (i < t.Count && t[i].Op("="))
                {
                    int st = ++i;
                    while (i < t.Count && !t[i].Op(",") && !t[i].Op(")") && !t[i].Is("AS") && !t[i].Is("OUTPUT") && !t[i].Is("OUT"))
                        i++;
                    prm.Default = t.GetRange(st, i - st);
                }
                while (i < t.Count && (t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].Is("READONLY")))
                    i++;
                if (i < t.Count && t[i].Op(","))
                    i++;
                p.Params.Add(prm);
            }
            if (paren && i < t.Count && t[i].Op(")"))
                i++;
            while (i < t.Count && !t[i].Is("AS"))
                i++;
            if (i >= t.Count)
                throw Syntax(p.Name);
            p.Body = Parse(t, i + 1);
            return p;
        }

        /// <summary>An object name, [db.][dbo.]name or bracketed: its last part.</summary>
        public static string Name(List<Tok> t, ref int i)
        {
            if (i >= t.Count)
                throw Syntax("");
            string name = t[i++].S;
            while (i + 1 < t.Count && t[i].Op("."))
            {
                i++;
                if (t[i].Op("."))
                    continue;
                name = t[i++].S;
            }
            return name;
        }

        /// <summary>A type name with its size, as "varchar(50)".</summary>
        public static string TypeName(List<Tok> t, ref int i)
        {
            if (i >= t.Count)
                throw Syntax("");
            var sb = new StringBuilder(t[i++].S);
            if (i < t.Count && t[i].Op("("))
                for (; i < t.Count; i++)
                {
                    sb.Append(t[i].S);
                    if (t[i].Op(")")) { i++; break; }
                }
            return sb.ToString();
        }

        public static string BaseType(string type) => (type ?? "").Split('(')[0].Trim().ToLowerInvariant();

        public static int Match(List<Tok> t, int open)
        {
            for (int i = open, depth = 0; i < t.Count; i++)
            {
                if (t[i].Op("(")) depth++;
                else if (t[i].Op(")") && --depth == 0) return i;
            }
            throw Syntax("(");
        }

        /// <summary>The parts of t[a..b) between commas outside brackets.</summary>
        public static List<List<Tok>> Split(List<Tok> t, int a, int b)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            for (int i = a, depth = 0; i < b; i++)
            {
                if (t[i].Op("(")) depth++;
                else if (t[i].Op(")")) depth--;
                else if (depth == 0 && t[i].Op(",")) { parts.Add(new List<Tok>()); continue; }
                parts[parts.Count - 1].Add(t[i]);
            }
            return parts;
        }

        #endregion Statements

        #region Rewriting for SQLite

        /// <summary>
        /// T-SQL tokens t[a..b) as SQLite text: [names] and dbo. parts, TOP n as LIMIT, ISNULL, CAST and
        /// CONVERT, the DATE* units, SCOPE_IDENTITY() and @@IDENTITY, master.dbo.sysdatabases. The
        /// variables it names are added to vars, to be bound as parameters.
        /// </summary>
        public static string Translate(List<Tok> t, int a, int b, ISet<string> vars, Func<string> sysdatabases)
        {
            var sb = new StringBuilder();
            var tops = new Stack<KeyValuePair<int, string>>();
            int depth = 0;
            void Limit()
            {
                if (tops.Count > 0 && tops.Peek().Key == depth)
                    sb.Append(" LIMIT ").Append(tops.Pop().Value);
            }
            for (int i = a; i < b; i++)
            {
                Tok x = t[i];
                bool call = i + 1 < b && t[i + 1].Op("(");
                if (x.Op("(")) depth++;
                if (x.Op(")")) { Limit(); depth--; }
                if ((x.K == K.Word || x.K == K.Name) && i + 2 < b && t[i + 1].Op(".") && (x.Is("dbo") || t[i + 2].Is("dbo")))
                {
                    i++;
                    continue;
                }
                if (sb.Length > 0 && !x.Op(".") && sb[sb.Length - 1] != '.')
                    sb.Append(' ');
                string up = x.K == K.Word ? x.S.ToUpperInvariant() : "";
                if (up == "TOP" && i + 1 < b)
                {
                    int e = t[i + 1].Op("(") ? Match(t, i + 1) : i + 1;
                    tops.Push(new KeyValuePair<int, string>(depth, Translate(t, i + 1, e + 1, vars, sysdatabases)));
                    i = e;
                }
                else if (up == "ISNULL" && call) sb.Append("ifnull");
                else if (up == "CLUSTERED" || up == "NONCLUSTERED") { }
                else if (up == "SYSDATABASES") sb.Append('(').Append(sysdatabases()).Append(')');
                else if (up == "SCOPE_IDENTITY" && call)
                {
                    vars.Add("@__scope");
                    sb.Append("@__scope");
                    i = Match(t, i + 1);
                }
                else if (up == "CONVERT" && call)
                {
                    int e = Match(t, i + 1);
                    var parts = Split(t, i + 2, e);
                    if (parts.Count < 2 || parts[0].Count == 0)
                        throw Syntax("CONVERT");
                    sb.Append(Convert(BaseType(parts[0][0].S), Translate(parts[1], 0, parts[1].Count, vars, sysdatabases)));
                    i = e;
                }
                else if (up == "CAST" && call)
                {
                    int e = Match(t, i + 1), sep = i + 2;
                    for (int d = 0; sep < e && !(d == 0 && t[sep].Is("AS")); sep++)
                        d += t[sep].Op("(") ? 1 : t[sep].Op(")") ? -1 : 0;
                    if (sep + 1 >= e)
                        throw Syntax("CAST");
                    sb.Append(Convert(BaseType(t[sep + 1].S), Translate(t, i + 2, sep, vars, sysdatabases)));
                    i = e;
                }
                else if ((up == "DATEDIFF" || up == "DATEADD") && call && i + 2 < b)
                {
                    sb.Append(up).Append("('").Append(t[i + 2].S.ToLowerInvariant()).Append('\'');
                    depth++;
                    i += 2;
                }
                else
                    sb.Append(Token(x, vars));
            }
            while (tops.Count > 0)
                sb.Append(" LIMIT ").Append(tops.Pop().Value);
            return sb.ToString();
        }

        static string Token(Tok x, ISet<string> vars)
        {
            switch (x.K)
            {
                case K.Str: return "'" + x.S.Replace("'", "''") + "'";
                case K.Name: return "\"" + x.S.Replace("\"", "\"\"") + "\"";
                case K.Bin: return "x'" + (x.S.Length % 2 == 1 ? "0" : "") + x.S + "'";
                case K.Var:
                    vars.Add(x.S.ToLowerInvariant());
                    return x.S.ToLowerInvariant();
                case K.Sys:
                    if (string.Equals(x.S, "@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                        return "last_insert_rowid()";
                    throw new TSqlError(195, "'" + x.S + "' is not a recognized built-in function name.", 15);
                default:
                    return x.S == "!<" ? ">=" : x.S == "!>" ? "<=" : x.S;
            }
        }

        static string Convert(string type, string expr)
        {
            switch (type)
            {
                case "date": return "todate(" + expr + ")";
                case "datetime": case "smalldatetime": case "datetime2": return "todatetime(" + expr + ")";
                case "int": case "bigint": case "smallint": case "tinyint": case "bit": return "CAST(" + expr + " AS INTEGER)";
                case "float": case "real": case "decimal": case "numeric": case "money": return "CAST(" + expr + " AS REAL)";
                default: return "CAST(" + expr + " AS TEXT)";
            }
        }

        /// <summary>
        /// CREATE TABLE with its T-SQL column types kept: IDENTITY becomes INTEGER PRIMARY KEY
        /// AUTOINCREMENT (its separate PRIMARY KEY dropped), character columns take the collation CI_AS,
        /// (max) sizes become a number, ON [PRIMARY] and WITH (...) go.
        /// </summary>
        public static string CreateTable(List<Tok> t, Func<string> sysdatabases)
        {
            int i = 2;
            string name = Name(t, ref i);
            if (i >= t.Count || !t[i].Op("("))
                throw Syntax(name);
            var items = Split(t, i + 1, Match(t, i));
            var vars = new HashSet<string>();
            string identity = items.Where(c => c.Any(x => x.Is("IDENTITY"))).Select(c => c[0].S).FirstOrDefault();
            var cols = new List<string>();
            foreach (List<Tok> item in items)
            {
                var c = new List<Tok>();
                for (int j = 0; j < item.Count; j++)
                {
                    Tok x = item[j];
                    if (x.Is("WITH") || (x.Is("ON") && j + 1 < item.Count && item[j + 1].Is("PRIMARY")))
                        break;
                    if (x.Is("COLLATE"))
                        j++;
                    else if (x.Is("IDENTITY"))
                        j = j + 1 < item.Count && item[j + 1].Op("(") ? Match(item, j + 1) : j;
                    else if (j > 0 && x.Is("max") && item[j - 1].Op("("))
                        c.Add(new Tok { K = K.Num, S = "2147483647" });
                    else if (!x.Is("ROWGUIDCOL"))
                        c.Add(x);
                }
                if (c.Count == 0)
                    continue;
                if (c[0].Is("CONSTRAINT") || c[0].Is("PRIMARY") || c[0].Is("UNIQUE") || c[0].Is("FOREIGN") || c[0].Is("CHECK"))
                {
                    // The identity column is already the key: its PRIMARY KEY (col) constraint goes.
                    int k = c.FindIndex(x => x.Is("PRIMARY")), open = c.FindIndex(x => x.Op("("));
                    var keyCols = k < 0 || open < k ? null : c.Skip(open + 1).TakeWhile(x => !x.Op(")")).Where(x => !x.Is("ASC") && !x.Is("DESC")).ToList();
                    if (identity == null || keyCols == null || keyCols.Count != 1 || !keyCols[0].Is(identity))
                        cols.Add(Translate(c, 0, c.Count, vars, sysdatabases));
                    continue;
                }
                int e = 1;
                string type = TypeName(c, ref e);
                string col = "\"" + c[0].S + "\" ";
                if (c[0].Is(identity ?? ""))
                {
                    c.RemoveAll(x => x.Is("PRIMARY") || x.Is("KEY"));
                    cols.Add(col + "INTEGER PRIMARY KEY AUTOINCREMENT " + Translate(c, e, c.Count, vars, sysdatabases));
                }
                else
                    cols.Add(col + type + (CharTypes.Contains(BaseType(type)) ? " COLLATE CI_AS " : " ") + Translate(c, e, c.Count, vars, sysdatabases));
            }
            if (vars.Count > 0)
                throw new TSqlError(128, "Variables are not allowed in CREATE TABLE.", 15);
            return "CREATE TABLE \"" + name + "\" (" + string.Join(", ", cols) + ")";
        }

        #endregion Rewriting for SQLite
    }

    #region Functions

    /// <summary>The T-SQL functions SQLite lacks, registered once for every connection.</summary>
    static class Functions
    {
        static readonly object gate = new object();
        static bool registered;
        static readonly string[] Formats = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd" };

        public static void Register()
        {
            lock (gate)
            {
                if (registered)
                    return;
                registered = true;
                foreach (Type t in typeof(Functions).Assembly.GetTypes())
                    if (t.IsSubclassOf(typeof(SqliteFunction)))
                        SqliteFunction.RegisterFunction(t);
            }
        }

        /// <summary>datetime values are kept as text yyyy-MM-dd HH:mm:ss.fff.</summary>
        public static string Format(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

        public static DateTime? ParseDate(string s)
        {
            return DateTime.TryParseExact(s.Trim(), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : (DateTime?)null;
        }

        /// <summary>A value as a date: datetime text, or any date text the invariant culture reads.</summary>
        public static DateTime? Date(object v)
        {
            if (v is DateTime)
                return (DateTime)v;
            string s = v as string;
            if (s == null)
                return null;
            return ParseDate(s) ?? (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : (DateTime?)null);
        }

        public static object Part(object v, Func<DateTime, int> part)
        {
            DateTime? d = Date(v);
            return d == null ? null : (object)(long)part(d.Value);
        }
    }

    [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FnGetDate : SqliteFunction { public override object Invoke(object[] a) => Functions.Format(DateTime.Now); }

    [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnYear : SqliteFunction { public override object Invoke(object[] a) => Functions.Part(a[0], d => d.Year); }

    [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnMonth : SqliteFunction { public override object Invoke(object[] a) => Functions.Part(a[0], d => d.Month); }

    [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnDay : SqliteFunction { public override object Invoke(object[] a) => Functions.Part(a[0], d => d.Day); }

    /// <summary>CONVERT(date, d): the day part.</summary>
    [SqliteFunction(Name = "todate", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnToDate : SqliteFunction { public override object Invoke(object[] a) => Functions.Date(a[0])?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }

    /// <summary>CONVERT(datetime, d) and CAST(d AS datetime).</summary>
    [SqliteFunction(Name = "todatetime", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnToDateTime : SqliteFunction
    {
        public override object Invoke(object[] a) => Functions.Date(a[0]) is DateTime d ? Functions.Format(d) : null;
    }

    /// <summary>CONCAT: NULL counts as an empty string.</summary>
    [SqliteFunction(Name = "CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
    class FnConcat : SqliteFunction
    {
        public override object Invoke(object[] a) => string.Concat(a.Select(v => v is DBNull ? "" : System.Convert.ToString(v, CultureInfo.InvariantCulture)));
    }

    /// <summary>LEN: characters without the trailing blanks.</summary>
    [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnLen : SqliteFunction
    {
        public override object Invoke(object[] a) => a[0] is DBNull ? null : (object)(long)System.Convert.ToString(a[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length;
    }

    /// <summary>SQL Server's default collation: case-insensitive, trailing blanks ignored.</summary>
    [SqliteFunction(Name = "CI_AS", FuncType = FunctionType.Collation)]
    class CollationCI : SqliteFunction
    {
        public override int Compare(string a, string b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
    }

    /// <summary>T-SQL LIKE: % _ [set] [^set], without regard to case (SQLite's folds ASCII only).</summary>
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FnLike : SqliteFunction
    {
        static readonly ConcurrentDictionary<string, Regex> patterns = new ConcurrentDictionary<string, Regex>();

        public override object Invoke(object[] a)
        {
            if (a[0] is DBNull || a[1] is DBNull)
                return null;
            Regex re = patterns.GetOrAdd(System.Convert.ToString(a[0], CultureInfo.InvariantCulture), Pattern);
            return re.IsMatch(System.Convert.ToString(a[1], CultureInfo.InvariantCulture)) ? 1L : 0L;
        }

        static Regex Pattern(string p)
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                int end = p[i] == '[' ? p.IndexOf(']', i + 2) : -1;
                if (p[i] == '%') sb.Append(".*");
                else if (p[i] == '_') sb.Append('.');
                else if (end < 0) sb.Append(Regex.Escape(p[i].ToString()));
                else
                {
                    string set = p.Substring(i + 1, end - i - 1);
                    bool not = set[0] == '^' && set.Length > 1;
                    sb.Append(not ? "[^" : "[").Append(string.Concat((not ? set.Substring(1) : set).Select(c => c == '-' ? "-" : Regex.Escape(c.ToString())))).Append(']');
                    i = end;
                }
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
    }

    /// <summary>DATEDIFF(unit, a, b): the unit boundaries crossed from a to b.</summary>
    [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FnDateDiff : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            DateTime? x = Functions.Date(a[1]), y = Functions.Date(a[2]);
            if (x == null || y == null)
                return null;
            DateTime p = x.Value, q = y.Value;
            switch ((string)a[0])
            {
                case "year": case "yy": case "yyyy": return (long)(q.Year - p.Year);
                case "month": case "mm": case "m": return (long)((q.Year - p.Year) * 12 + q.Month - p.Month);
                case "day": case "dd": case "d": return (long)(q.Date - p.Date).TotalDays;
                case "hour": case "hh": return (long)Math.Floor((q - p.Date).TotalHours) - (long)Math.Floor((p - p.Date).TotalHours);
                case "minute": case "mi": case "n": return (long)Math.Floor((q - p.Date).TotalMinutes) - (long)Math.Floor((p - p.Date).TotalMinutes);
                default: return (long)Math.Floor((q - p.Date).TotalSeconds) - (long)Math.Floor((p - p.Date).TotalSeconds);
            }
        }
    }

    /// <summary>DATEADD(unit, n, d).</summary>
    [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FnDateAdd : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            DateTime? d = Functions.Date(a[2]);
            if (d == null || a[1] is DBNull)
                return null;
            int n = System.Convert.ToInt32(a[1]);
            switch ((string)a[0])
            {
                case "year": case "yy": case "yyyy": return Functions.Format(d.Value.AddYears(n));
                case "month": case "mm": case "m": return Functions.Format(d.Value.AddMonths(n));
                case "day": case "dd": case "d": return Functions.Format(d.Value.AddDays(n));
                case "hour": case "hh": return Functions.Format(d.Value.AddHours(n));
                case "minute": case "mi": case "n": return Functions.Format(d.Value.AddMinutes(n));
                default: return Functions.Format(d.Value.AddSeconds(n));
            }
        }
    }

    #endregion Functions
}
