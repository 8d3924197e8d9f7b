// Stands in for SQL Server (no SQL Server can be had here): one login's session, running T-SQL
// batches and stored procedures over the SQLite file of its current database.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>A T-SQL error as SQL Server numbers it; the client sees it as SqlException.</summary>
    class TSqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;

        public TSqlError(int number, string message, byte cls = 16) : base(message)
        {
            Number = number;
            Class = cls;
        }
    }

    class ResultSet
    {
        public string[] Names, Types;
        public List<object[]> Rows = new List<object[]>();
    }

    /// <summary>What a session hands back to the client, in order.</summary>
    interface IOutput
    {
        void Rows(ResultSet rs, bool inProc);
        void Done(bool inProc, ushort cmd, long count);
        /// <summary>The end of a procedure run by EXEC inside a batch.</summary>
        void ProcDone(int status);
        void Database(string newName, string oldName);
        /// <summary>8 begin, 9 commit, 10 rollback.</summary>
        void Transaction(byte type, long id);
    }

    class Var
    {
        public string Type;
        public object Value;
    }

    /// <summary>A batch's or a procedure's variables, its SCOPE_IDENTITY() and its RETURN value.</summary>
    class Scope
    {
        public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        public object Identity;
        public int Return;
    }

    /// <summary>
    /// The session of one client connection: its own SQLite connection to the current database
    /// (master and the other system databases are an in-memory one), its transaction, and the
    /// interpreter of the statement subset the scripts use. Procedures are kept as their CREATE text
    /// in the table __procs of the database file.
    /// </summary>
    class Session : IDisposable
    {
        const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
        static readonly ConcurrentDictionary<string, Proc> parsed = new ConcurrentDictionary<string, Proc>();
        static long transactions;

        readonly Server server;
        readonly IOutput output;
        readonly string home;
        SqliteConnection db;
        string text;
        int depth, tranCount;
        long tranId;

        public Session(Server server, IOutput output, string database)
        {
            this.server = server;
            this.output = output;
            Use(database, false);
            home = Database;
        }

        public string Database { get; private set; }

        public void Dispose()
        {
            db?.Dispose();
        }

        #region Requests

        public void Batch(string batch)
        {
            text = batch;
            Exec(new Stmt { Body = TSql.Parse(TSql.Lex(batch)) }, new Scope());
        }

        /// <summary>Runs a procedure (or sp_executesql) with its arguments, named or by position.</summary>
        public int Call(string name, List<KeyValuePair<string, object>> args)
        {
            if (string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                return ExecuteSql(args);
            Proc p = LoadProc(name) ?? throw new TSqlError(2812, "Could not find stored procedure '" + name + "'.");
            var sc = new Scope();
            int position = 0;
            foreach (KeyValuePair<string, object> a in args)
            {
                Param prm = a.Key == null
                    ? (position < p.Params.Count ? p.Params[position++] : throw new TSqlError(8144, "Procedure or function " + p.Name + " has too many arguments specified."))
                    : p.Params.Find(x => string.Equals(x.Name, a.Key, StringComparison.OrdinalIgnoreCase))
                      ?? throw new TSqlError(8145, a.Key + " is not a parameter for procedure " + p.Name + ".");
                sc.Vars[prm.Name] = new Var { Type = prm.Type, Value = Coerce(a.Value, prm.Type) };
            }
            foreach (Param prm in p.Params.Where(x => !sc.Vars.ContainsKey(x.Name)))
            {
                if (prm.Default == null)
                    throw new TSqlError(201, "Procedure or function '" + p.Name + "' expects parameter '" + prm.Name + "', which was not supplied.");
                sc.Vars[prm.Name] = new Var { Type = prm.Type, Value = Coerce(Eval(prm.Default, 0, prm.Default.Count, sc), prm.Type) };
            }
            return Run(p.Body, sc);
        }

        /// <summary>sp_executesql @stmt, @params ('@a int, @b varchar(50)'), then the values by name.</summary>
        int ExecuteSql(List<KeyValuePair<string, object>> args)
        {
            var sc = new Scope();
            if (args.Count == 0 || !(args[0].Value is string))
                throw new TSqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            if (args.Count > 1 && args[1].Value is string defs)
            {
                List<Tok> t = TSql.Lex(defs);
                foreach (List<Tok> d in TSql.Split(t, 0, t.Count).Where(d => d.Count > 1))
                {
                    int i = 1;
                    string type = TSql.TypeName(d, ref i);
                    object v = args.Skip(2).FirstOrDefault(a => string.Equals(a.Key, d[0].S, StringComparison.OrdinalIgnoreCase)).Value;
                    sc.Vars[d[0].S] = new Var { Type = type, Value = Coerce(v, type) };
                }
            }
            string outer = text;
            text = (string)args[0].Value;
            try
            {
                return Run(TSql.Parse(TSql.Lex(text)), sc);
            }
            finally
            {
                text = outer;
            }
        }

        int Run(List<Stmt> body, Scope sc)
        {
            depth++;
            try
            {
                Exec(new Stmt { Body = body }, sc);
                return sc.Return;
            }
            finally
            {
                depth--;
            }
        }

        /// <summary>A reset connection (pooled) goes back to the login's database, its transaction rolled back.</summary>
        public void Reset(bool transaction)
        {
            if (transaction && tranCount > 0)
            {
                NonQuery("ROLLBACK", null);
                tranCount = 0;
            }
            if (!string.Equals(Database, home, StringComparison.OrdinalIgnoreCase))
                Use(home, false);
        }

        #endregion Requests

        #region Transactions

        public void Begin()
        {
            if (tranCount++ > 0)
                return;
            NonQuery("BEGIN", null);
            tranId = System.Threading.Interlocked.Increment(ref transactions);
            output.Transaction(8, tranId);
        }

        public void Commit()
        {
            if (tranCount == 0)
                throw new TSqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount > 0)
                return;
            NonQuery("COMMIT", null);
            output.Transaction(9, tranId);
        }

        public void Rollback()
        {
            if (tranCount == 0)
                throw new TSqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount = 0;
            NonQuery("ROLLBACK", null);
            output.Transaction(10, tranId);
        }

        #endregion Transactions

        #region Statements

        /// <summary>Runs one statement; false once RETURN is reached.</summary>
        bool Exec(Stmt s, Scope sc)
        {
            try
            {
                if (s.Body != null)
                    return s.Body.All(b => Exec(b, sc));
                if (s.Then == null)
                    return Simple(s.T, sc);
                Stmt branch = Convert.ToInt64(Eval(s.T, 0, s.T.Count, sc, "CASE WHEN ", " THEN 1 ELSE 0 END")) == 1 ? s.Then : s.Else;
                return branch == null || Exec(branch, sc);
            }
            catch (SqliteException e)
            {
                throw Error(e);
            }
        }

        bool Simple(List<Tok> t, Scope sc)
        {
            switch (t[0].S.ToUpperInvariant())
            {
                case "SELECT": Select(t, sc); break;
                case "INSERT": Dml(t, sc, CmdInsert); break;
                case "UPDATE": Dml(t, sc, CmdUpdate); break;
                case "DELETE": Dml(t, sc, CmdDelete); break;
                case "SET": Set(t, sc); break;
                case "DECLARE": Declare(t, sc); break;
                case "RETURN":
                    sc.Return = t.Count > 1 ? Convert.ToInt32(Eval(t, 1, t.Count, sc) ?? 0) : 0;
                    return false;
                case "EXEC": case "EXECUTE": ExecProc(t, sc); break;
                case "BEGIN": Begin(); break;
                case "COMMIT": Commit(); break;
                case "ROLLBACK": Rollback(); break;
                case "USE":
                    Use(t.Count > 1 ? t[1].S : throw TSql.Syntax("USE"), true);
                    break;
                case "CREATE": case "DROP": Ddl(t, sc); break;
                case "BACKUP": case "RESTORE": BackupRestore(t); break;
                default: throw new TSqlError(156, "Incorrect syntax near the keyword '" + t[0].S + "'.", 15);
            }
            return true;
        }

        void Select(List<Tok> t, Scope sc)
        {
            int j = 1;
            while (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL")))
                j++;
            if (j + 1 < t.Count && t[j].K == K.Var && t[j + 1].Op("="))
            {
                // SELECT @a = expr, @b = expr [FROM ...]: every row is assigned, the last one stays.
                int from = j;
                for (int d = 0; from < t.Count && !(d == 0 && t[from].Is("FROM")); from++)
                    d += t[from].Op("(") ? 1 : t[from].Op(")") ? -1 : 0;
                var targets = new List<Var>();
                var q = t.Take(j).ToList();
                foreach (List<Tok> item in TSql.Split(t, j, from))
                {
                    if (item.Count < 3 || item[0].K != K.Var || !item[1].Op("="))
                        throw new TSqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.", 15);
                    targets.Add(Lookup(sc, item[0].S));
                    q.AddRange(item.Skip(2));
                    q.Add(new Tok { K = K.Op, S = "," });
                }
                q.RemoveAt(q.Count - 1);
                q.AddRange(t.Skip(from));
                ResultSet rs = Query(q, sc);
                foreach (object[] row in rs.Rows)
                    for (int c = 0; c < targets.Count; c++)
                        targets[c].Value = Coerce(row[c], targets[c].Type);
                output.Done(depth > 0, CmdSelect, rs.Rows.Count);
                return;
            }
            output.Rows(Query(t, sc), depth > 0);
        }

        void Dml(List<Tok> t, Scope sc, ushort cmd)
        {
            var vars = new HashSet<string>();
            long n = NonQuery(Translate(t, 0, t.Count, vars), Bind(vars, sc));
            if (cmd == CmdInsert && n > 0)
                sc.Identity = Scalar("SELECT last_insert_rowid()", null);
            output.Done(depth > 0, cmd, n);
        }

        /// <summary>SET @v = expr; the SET options (NOCOUNT and the rest) change nothing here.</summary>
        void Set(List<Tok> t, Scope sc)
        {
            if (t.Count < 2 || t[1].K != K.Var)
                return;
            Var v = Lookup(sc, t[1].S);
            if (t.Count < 4 || !t[2].Op("="))
                throw TSql.Syntax(t[1].S);
            v.Value = Coerce(Eval(t, 3, t.Count, sc), v.Type);
        }

        /// <summary>DECLARE @a int [= expr], @b varchar(20) ...</summary>
        void Declare(List<Tok> t, Scope sc)
        {
            foreach (List<Tok> d in TSql.Split(t, 1, t.Count))
            {
                if (d.Count < 2 || d[0].K != K.Var)
                    throw TSql.Syntax(d.Count > 0 ? d[0].S : "DECLARE");
                int i = d[1].Is("AS") ? 2 : 1;
                string type = TSql.TypeName(d, ref i);
                if (TSql.BaseType(type) == "table" || TSql.BaseType(type) == "cursor")
                    throw new TSqlError(50000, "DECLARE of a " + type + " variable is not supported.");
                var v = new Var { Type = type };
                if (i < d.Count && d[i].Op("="))
                    v.Value = Coerce(Eval(d, i + 1, d.Count, sc), type);
                sc.Vars[d[0].S] = v;
            }
        }

        /// <summary>EXEC [@r =] name [@p =] value, ...</summary>
        void ExecProc(List<Tok> t, Scope sc)
        {
            int i = 1;
            Var result = null;
            if (t.Count > 3 && t[1].K == K.Var && t[2].Op("="))
            {
                result = Lookup(sc, t[1].S);
                i = 3;
            }
            string name = TSql.Name(t, ref i);
            var args = new List<KeyValuePair<string, object>>();
            if (i < t.Count)
                foreach (List<Tok> a in TSql.Split(t, i, t.Count))
                {
                    int end = a.Count > 0 && (a[a.Count - 1].Is("OUTPUT") || a[a.Count - 1].Is("OUT")) ? a.Count - 1 : a.Count;
                    bool named = a.Count > 2 && a[0].K == K.Var && a[1].Op("=");
                    args.Add(new KeyValuePair<string, object>(named ? a[0].S : null, Eval(a, named ? 2 : 0, end, sc)));
                }
            int status = Call(name, args);
            if (result != null)
                result.Value = (long)status;
            if (depth == 0)   // a procedure called from a procedure ends without tokens of its own
                output.ProcDone(status);
        }

        void Ddl(List<Tok> t, Scope sc)
        {
            string what = t.Count > 1 ? t[1].S.ToUpperInvariant() : "";
            if (what == "PROC" || what == "PROCEDURE")
            {
                if (t[0].Is("DROP"))
                    DropProc(t);
                else
                    CreateProc(t);
            }
            else if (t[0].Is("CREATE") && what == "DATABASE")
                CreateDatabase(t.Count > 2 ? t[2].S : throw TSql.Syntax("DATABASE"));
            else if (t[0].Is("CREATE") && what == "TABLE")
                NonQuery(TSql.CreateTable(t, SysDatabases), null);
            else
            {
                var vars = new HashSet<string>();
                NonQuery(Translate(t, 0, t.Count, vars), Bind(vars, sc));
            }
        }

        #endregion Statements

        #region Procedures

        void CreateProc(List<Tok> t)
        {
            Proc p = TSql.ParseProc(t);
            NonQuery("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT)", null);
            var name = new Dictionary<string, object> { { "@name", p.Name }, { "@body", text.Substring(t[0].Pos) } };
            if (Scalar("SELECT count(*) FROM __procs WHERE name = @name", name) is long n && n > 0)
                throw new TSqlError(2714, "There is already an object named '" + p.Name + "' in the database.");
            NonQuery("INSERT INTO __procs (name, body) VALUES (@name, @body)", name);
        }

        /// <summary>DROP PROC[EDURE] [IF EXISTS] name [, name]</summary>
        void DropProc(List<Tok> t)
        {
            bool ifExists = t.Count > 3 && t[2].Is("IF") && t[3].Is("EXISTS");
            foreach (List<Tok> n in TSql.Split(t, ifExists ? 4 : 2, t.Count))
            {
                int i = 0;
                string name = TSql.Name(n, ref i);
                if (LoadProc(name) != null)
                    NonQuery("DELETE FROM __procs WHERE name = @name", new Dictionary<string, object> { { "@name", name } });
                else if (!ifExists)
                    throw new TSqlError(3701, "Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.", 11);
            }
        }

        Proc LoadProc(string name)
        {
            if (!(Scalar("SELECT count(*) FROM sqlite_master WHERE name = '__procs'", null) is long n && n > 0))
                return null;
            string body = Scalar("SELECT body FROM __procs WHERE name = @name", new Dictionary<string, object> { { "@name", name } }) as string;
            return body == null ? null : parsed.GetOrAdd(body, b => TSql.ParseProc(TSql.Lex(b)));
        }

        #endregion Procedures

        #region Databases

        void Use(string name, bool notify)
        {
            string path = null, canonical = name.ToLowerInvariant();
            if (!Server.IsSystem(name) && (path = server.FindDatabase(name, out canonical)) == null)
                throw new TSqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (tranCount > 0)
                throw new TSqlError(50000, "USE is not allowed inside a transaction here.");
            var c = new SqliteConnection("Data Source=" + (path ?? ":memory:"));
            c.Open();
            using (var cmd = new SqliteCommand("PRAGMA foreign_keys = ON", c))
                cmd.ExecuteNonQuery();
            db?.Dispose();
            db = c;
            string old = Database;
            Database = canonical;
            if (notify)
                output.Database(canonical, old);
        }

        void CreateDatabase(string name)
        {
            if (Server.IsSystem(name) || server.FindDatabase(name, out _) != null)
                throw new TSqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains(".."))
                throw new TSqlError(50000, "'" + name + "' is not a valid database name.");
            File.Create(Path.Combine(server.DataFolder, name + ".sqlite")).Dispose();   // an empty file is an empty database
        }

        /// <summary>
        /// BACKUP DATABASE [x] TO DISK = 'path' copies the file (through SQLite, so that the copy is
        /// consistent); RESTORE DATABASE [x] FROM DISK = 'path' [WITH REPLACE] copies it back.
        /// Backslashes in the path become slashes.
        /// </summary>
        void BackupRestore(List<Tok> t)
        {
            int i = 2, disk = t.FindIndex(x => x.Is("DISK"));
            if (t.Count < 3 || !t[1].Is("DATABASE") || disk < 0 || disk + 2 >= t.Count || t[disk + 2].K != K.Str)
                throw TSql.Syntax(t[0].S);
            string name = TSql.Name(t, ref i), file = t[disk + 2].S.Replace('\\', '/');
            string path = server.FindDatabase(name, out string canonical);
            string verb = t[0].S.ToUpperInvariant();
            if (Server.IsSystem(name) || (path == null && verb == "BACKUP"))
                throw new TSqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            if (!Directory.Exists(dir) || (verb == "RESTORE" && !File.Exists(file)))
                throw new TSqlError(3201, "Cannot open backup device '" + t[disk + 2].S + "'. Operating system error 3(The system cannot find the path specified.).");
            if (verb == "BACKUP")
            {
                File.Delete(file);
                using (var c = new SqliteConnection("Data Source=" + path))
                {
                    c.Open();
                    var cmd = new SqliteCommand("VACUUM INTO @file", c);
                    cmd.Parameters.Add(new SqliteParameter("@file", file));
                    cmd.ExecuteNonQuery();
                }
                return;
            }
            if (path != null && string.Equals(canonical, Database, StringComparison.OrdinalIgnoreCase))
                throw new TSqlError(3101, "Exclusive access could not be obtained because the database is in use.");
            File.Copy(file, path ?? Path.Combine(server.DataFolder, name + ".sqlite"), true);
        }

        string SysDatabases()
        {
            return string.Join(" UNION ALL ", server.DatabaseNames().Select((n, i) =>
                "SELECT '" + n.Replace("'", "''") + "' AS name, " + (i + 1) + " AS dbid"));
        }

        #endregion Databases

        #region SQLite

        string Translate(List<Tok> t, int a, int b, ISet<string> vars)
        {
            return TSql.Translate(t, a, b, vars, SysDatabases);
        }

        /// <summary>The value of an expression (or condition, with its prefix and suffix).</summary>
        object Eval(List<Tok> t, int a, int b, Scope sc, string prefix = "", string suffix = "")
        {
            if (a >= b)
                throw TSql.Syntax(t.Count > 0 ? t[t.Count - 1].S : "");
            var vars = new HashSet<string>();
            return Scalar("SELECT " + prefix + Translate(t, a, b, vars) + suffix, Bind(vars, sc));
        }

        ResultSet Query(List<Tok> t, Scope sc)
        {
            var vars = new HashSet<string>();
            string sql = Translate(t, 0, t.Count, vars);
            using (SqliteCommand cmd = Command(sql, Bind(vars, sc)))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                var rs = new ResultSet { Names = new string[r.FieldCount], Types = new string[r.FieldCount] };
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string n = r.GetName(i);
                    // An expression without an alias (SQLite names it by its text) has no name in SQL Server.
                    rs.Names[i] = n.Length == 0 || n.IndexOfAny("('@".ToCharArray()) >= 0 || char.IsDigit(n[0])
                        || n.StartsWith("CASE ", StringComparison.OrdinalIgnoreCase) || n.Equals("NULL", StringComparison.OrdinalIgnoreCase) ? "" : n;
                    rs.Types[i] = r.GetDataTypeName(i);
                }
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        if (r.IsDBNull(i))
                            continue;
                        try { row[i] = r.GetValue(i); }
                        catch (FormatException) { row[i] = r.GetString(i); }
                    }
                    rs.Rows.Add(row);
                }
                return rs;
            }
        }

        long NonQuery(string sql, Dictionary<string, object> prms)
        {
            using (SqliteCommand cmd = Command(sql, prms))
                return cmd.ExecuteNonQuery();
        }

        object Scalar(string sql, Dictionary<string, object> prms)
        {
            using (SqliteCommand cmd = Command(sql, prms))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        SqliteCommand Command(string sql, Dictionary<string, object> prms)
        {
            var cmd = new SqliteCommand(sql, db);
            if (prms != null)
                foreach (KeyValuePair<string, object> p in prms)
                    cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value ?? DBNull.Value));
            return cmd;
        }

        /// <summary>The values of the variables a statement names (@__scope is SCOPE_IDENTITY()).</summary>
        Dictionary<string, object> Bind(ISet<string> vars, Scope sc)
        {
            return vars.ToDictionary(v => v, v => v == "@__scope" ? sc.Identity : Lookup(sc, v).Value);
        }

        Var Lookup(Scope sc, string name)
        {
            return sc.Vars.TryGetValue(name, out Var v) ? v : throw new TSqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
        }

        /// <summary>SQLite's errors under the numbers SQL Server gives them.</summary>
        static TSqlError Error(SqliteException e)
        {
            string m = e.Message.Replace("SQLite error", "").Trim();
            int at = m.IndexOf("no such table: ", StringComparison.Ordinal);
            if (at >= 0)
                return new TSqlError(208, "Invalid object name '" + m.Substring(at + 15).Trim() + "'.");
            at = m.IndexOf("no such column: ", StringComparison.Ordinal);
            if (at >= 0)
                return new TSqlError(207, "Invalid column name '" + m.Substring(at + 16).Trim() + "'.");
            if (m.Contains("UNIQUE constraint failed") || m.Contains("PRIMARY KEY"))
                return new TSqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + m + ").", 14);
            if (m.Contains("NOT NULL constraint failed"))
                return new TSqlError(515, "Cannot insert the value NULL into a column that does not allow nulls (" + m + ").");
            if (m.Contains("FOREIGN KEY constraint failed"))
                return new TSqlError(547, "The statement conflicted with a FOREIGN KEY constraint (" + m + ").");
            return new TSqlError(m.Contains("syntax error") ? 102 : 50000, m, 15);
        }

        #endregion SQLite

        #region Values

        /// <summary>
        /// A value as the declared T-SQL type holds it in SQLite: integers (bit as 0/1), reals,
        /// datetime as text yyyy-MM-dd HH:mm:ss.fff, text, or bytes.
        /// </summary>
        static object Coerce(object v, string type)
        {
            if (v == null || v is DBNull)
                return null;
            try
            {
                switch (TSql.BaseType(type))
                {
                    case "int": case "bigint": case "smallint": case "tinyint":
                        return v is bool b ? (b ? 1L : 0L) : v is string s ? long.Parse(s.Trim(), CultureInfo.InvariantCulture) : Convert.ToInt64(v);
                    case "bit":
                        return v is bool f ? (f ? 1L : 0L) : v is string s2 && bool.TryParse(s2, out bool p) ? (p ? 1L : 0L) : Convert.ToInt64(v) != 0 ? 1L : 0L;
                    case "float": case "real": case "decimal": case "numeric": case "money": case "smallmoney":
                        return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case "datetime": case "smalldatetime": case "date": case "datetime2":
                        DateTime d = Functions.Date(v) ?? throw new FormatException();
                        return TSql.BaseType(type) == "date" ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Functions.Format(d);
                    case "image": case "varbinary": case "binary":
                        return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                    case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
                        return v is DateTime t ? Functions.Format(t) : v is bool g ? (g ? "1" : "0") : v is byte[] ? Encoding.UTF8.GetString((byte[])v) : Convert.ToString(v, CultureInfo.InvariantCulture);
                    default:
                        return v is bool h ? (h ? 1L : 0L) : v is DateTime u ? Functions.Format(u) : v is decimal m ? (double)m : v is int i ? (long)i : v;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new TSqlError(245, "Conversion failed when converting the value '" + v + "' to data type " + type + ".");
            }
        }

        #endregion Values
    }
}
