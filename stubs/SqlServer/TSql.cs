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
    enum K { Word, Name, Str, Num, Var, Op }

    /// <summary>A T-SQL token; Pos is where it starts in the batch text.</summary>
    class Tok
    {
        public K K;
        public string S;
        public int Pos;

        public bool Is(string word) => (K == K.Word || K == K.Name) && string.Equals(S, word, StringComparison.OrdinalIgnoreCase);
        public bool Op(string op) => K == K.Op && S == op;
    }

    /// <summary>A statement: a block (Body) or a simple statement (T, its first token the keyword).</summary>
    class Stmt
    {
        public List<Tok> T;
        public List<Stmt> Body;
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
            "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "BEGIN", "END", "CREATE", "BACKUP", "RESTORE",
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
                if (c == '\'')
                {
                    i++;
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
                else if (c == '[')
                {
                    // The first ] ends the name, so a ]] inside brackets is not read as one ] the
                    // way SQL Server reads it.
                    int e = s.IndexOf(']', i + 1);
                    if (e < 0)
                        throw Syntax(s.Substring(i));
                    k = K.Name;
                    text = s.Substring(i + 1, e - i - 1);
                    i = e + 1;
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(i + 1))))
                {
                    while (char.IsDigit(At(i)) || At(i) == '.') i++;
                    k = K.Num;
                    text = s.Substring(st, i - st);
                }
                else if (c == '@')
                {
                    k = K.Var;
                    for (i++; WordChar(At(i)); i++) { }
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
                    text = new[] { "<>", "!=", ">=", "<=", "||" }.Contains(two) ? two : c.ToString();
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
            if (k.Is("BEGIN"))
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
            if (k.Is("END"))
                throw Syntax(k.S);
            // Any CREATE PROC takes every remaining token of the batch, wherever it stands; SQL
            // Server instead rejects a CREATE PROCEDURE that is not the first statement of its
            // batch.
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
        /// The tokens of one statement, up to the next keyword that starts a statement outside
        /// brackets and CASE; the SET of UPDATE ... SET stays in.
        /// </summary>
        static List<Tok> Collect(List<Tok> t, ref int i, Tok first)
        {
            int start = i - 1, depth = 0, cases = 0;
            bool updateSet = first.Is("UPDATE");
            for (; i < t.Count; i++)
            {
                Tok x = t[i];
                if (x.Op("(")) depth++;
                else if (x.Op(")")) depth--;
                else if (depth == 0 && x.Op(";")) break;
                else if (x.Is("CASE")) cases++;
                else if (x.Is("END") && cases > 0) cases--;
                else if (depth == 0 && cases == 0 && x.K == K.Word && Starts.Contains(x.S))
                {
                    if (x.Is("SET") && updateSet) { updateSet = false; continue; }
                    break;
                }
            }
            return t.GetRange(start, i - start);
        }

        /// <summary>CREATE PROC[EDURE] name @p type [= default], ... AS body</summary>
        public static Proc ParseProc(List<Tok> t)
        {
            int i = 2;
            var p = new Proc { Name = Name(t, ref i) };
            while (i < t.Count && t[i].K == K.Var)
            {
                var prm = new Param { Name = t[i++].S };
                prm.Type = TypeName(t, ref i);
                if (i < t.Count && t[i].Op("="))
                {
                    int st = ++i;
                    while (i < t.Count && !t[i].Op(",") && !t[i].Is("AS"))
                        i++;
                    prm.Default = t.GetRange(st, i - st);
                }
                if (i < t.Count && t[i].Op(","))
                    i++;
                p.Params.Add(prm);
            }
            if (i >= t.Count || !t[i].Is("AS"))
                throw Syntax(p.Name);
            p.Body = Parse(t, i + 1);
            return p;
        }

        /// <summary>An object name, [dbo.]name or bracketed: its last part.</summary>
        public static string Name(List<Tok> t, ref int i)
        {
            if (i >= t.Count)
                throw Syntax("");
            string name = t[i++].S;
            // Only the last dotted part is kept, so db.dbo.t and other.t name the same table here,
            // while SQL Server resolves them by database and schema.
            while (i + 1 < t.Count && t[i].Op("."))
            {
                i++;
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
        /// T-SQL tokens t[a..b) as SQLite text: [names] and dbo. parts, ISNULL, CAST and CONVERT,
        /// SCOPE_IDENTITY(), master.dbo.sysdatabases. The variables it names are added to vars, to be
        /// bound as parameters.
        /// </summary>
        public static string Translate(List<Tok> t, int a, int b, ISet<string> vars, Func<string> sysdatabases)
        {
            var sb = new StringBuilder();
            for (int i = a; i < b; i++)
            {
                Tok x = t[i];
                bool call = i + 1 < b && t[i + 1].Op("(");
                if ((x.K == K.Word || x.K == K.Name) && i + 2 < b && t[i + 1].Op(".") && (x.Is("dbo") || t[i + 2].Is("dbo")))
                {
                    i++;
                    continue;
                }
                if (sb.Length > 0 && !x.Op(".") && sb[sb.Length - 1] != '.')
                    sb.Append(' ');
                string up = x.K == K.Word ? x.S.ToUpperInvariant() : "";
                if (up == "ISNULL" && call) sb.Append("ifnull");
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
                    // A third part, CONVERT's style argument, is ignored here, while SQL Server
                    // applies it to the format of the result.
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
                else
                    sb.Append(Token(x, vars));
            }
            return sb.ToString();
        }

        static string Token(Tok x, ISet<string> vars)
        {
            switch (x.K)
            {
                case K.Str: return "'" + x.S.Replace("'", "''") + "'";
                case K.Name: return "\"" + x.S.Replace("\"", "\"\"") + "\"";
                case K.Var:
                    vars.Add(x.S.ToLowerInvariant());
                    return x.S.ToLowerInvariant();
                default:
                    return x.S;
            }
        }

        /// <summary>CONVERT(date, d), and a CAST or CONVERT to a character type.</summary>
        static string Convert(string type, string expr)
        {
            // Every type other than date becomes TEXT, so CAST(x AS int) yields text here, unlike
            // SQL Server, which converts to the named type.
            return type == "date" ? "todate(" + expr + ")" : "CAST(" + expr + " AS TEXT)";
        }

        /// <summary>
        /// CREATE TABLE with its T-SQL column types kept: the IDENTITY column becomes INTEGER PRIMARY KEY
        /// AUTOINCREMENT, character columns take the collation CI_AS.
        /// </summary>
        public static string CreateTable(List<Tok> t, Func<string> sysdatabases)
        {
            int i = 2;
            string name = Name(t, ref i);
            if (i >= t.Count || !t[i].Op("("))
                throw Syntax(name);
            var vars = new HashSet<string>();
            var cols = new List<string>();
            foreach (List<Tok> item in Split(t, i + 1, Match(t, i)))
            {
                var c = new List<Tok>();
                bool identity = false;
                for (int j = 0; j < item.Count; j++)
                {
                    if (item[j].Is("IDENTITY"))
                    {
                        identity = true;
                        // Any IDENTITY(seed, increment) arguments are skipped, so AUTOINCREMENT
                        // starts at 1 with a step of 1, while SQL Server honors the given seed and
                        // increment.
                        j = j + 1 < item.Count && item[j + 1].Op("(") ? Match(item, j + 1) : j;
                    }
                    else
                        c.Add(item[j]);
                }
                if (c.Count == 0)
                    continue;
                int e = 1;
                string type = TypeName(c, ref e);
                string col = "\"" + c[0].S + "\" ";
                if (identity)
                {
                    c.RemoveAll(x => x.Is("PRIMARY") || x.Is("KEY"));
                    cols.Add(col + "INTEGER PRIMARY KEY AUTOINCREMENT " + Translate(c, e, c.Count, vars, sysdatabases));
                }
                else
                    cols.Add(col + type + (CharTypes.Contains(BaseType(type)) ? " COLLATE CI_AS " : " ") + Translate(c, e, c.Count, vars, sysdatabases));
            }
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
            // Text that no format reads, and values that are not text, such as numbers, give NULL
            // here; SQL Server raises a conversion error for bad date text and reads YEAR(0) as
            // 1900.
            return d == null ? null : (object)(long)part(d.Value);
        }
    }

    /// <summary>
    /// GETDATE gives local time as text with whole milliseconds, while SQL Server returns a
    /// datetime value rounded to steps of .000, .003 or .007 seconds.
    /// </summary>
    [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FnGetDate : SqliteFunction { public override object Invoke(object[] a) => Functions.Format(DateTime.Now); }

    [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnYear : SqliteFunction { public override object Invoke(object[] a) => Functions.Part(a[0], d => d.Year); }

    [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnMonth : SqliteFunction { public override object Invoke(object[] a) => Functions.Part(a[0], d => d.Month); }

    /// <summary>CONVERT(date, d): the day part.</summary>
    [SqliteFunction(Name = "todate", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FnToDate : SqliteFunction { public override object Invoke(object[] a) => Functions.Date(a[0])?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }

    /// <summary>CONCAT: NULL counts as an empty string.</summary>
    [SqliteFunction(Name = "CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
    class FnConcat : SqliteFunction
    {
        /// <summary>
        /// Any number of arguments is accepted here, even none; SQL Server's CONCAT requires at
        /// least two.
        /// </summary>
        public override object Invoke(object[] a) => string.Concat(a.Select(v => v is DBNull ? "" : System.Convert.ToString(v, CultureInfo.InvariantCulture)));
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

    #endregion Functions
}
