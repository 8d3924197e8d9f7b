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
        /// <summary>8 begin, 9 commit, 10 rollback.</summary>
        void Transaction(byte type, long id);
    }

    class Var
    {
        public string Type;
        public object Value;
    }

    /// <summary>A batch's or a procedure's variables and its SCOPE_IDENTITY().</summary>
    class Scope
    {
        public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        public object Identity;
    }

    /// <summary>
    /// The session of one client connection: its own SQLite connection to the current database
    /// (master and the other system databases are an in-memory one), its transaction, and the
    /// interpreter of the statement subset the scripts use. Procedures are kept as their CREATE text
    /// in the table __procs of the database file.
    /// </summary>
    class Session : IDisposable
    {
        const ushort CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
        static readonly ConcurrentDictionary<string, Proc> parsed = new ConcurrentDictionary<string, Proc>();
        static long transactions;

        readonly Server server;
        readonly IOutput output;
        SqliteConnection db;
        string text;
        int depth, tranCount;
        long tranId;

        public Session(Server server, IOutput output, string database)
        {
            this.server = server;
            this.output = output;
            Open(database);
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

        /// <summary>Runs a procedure (or sp_executesql) with its arguments by name.</summary>
        public void Call(string name, List<KeyValuePair<string, object>> args)
        {
            if (string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                ExecuteSql(args);
                return;
            }
            Proc p = LoadProc(name) ?? throw new TSqlError(2812, "Could not find stored procedure '" + name + "'.");
            var sc = new Scope();
            foreach (KeyValuePair<string, object> a in args)
            {
                Param prm = p.Params.Find(x => string.Equals(x.Name, a.Key, StringComparison.OrdinalIgnoreCase))
                    ?? throw new TSqlError(8145, a.Key + " is not a parameter for procedure " + p.Name + ".");
                sc.Vars[prm.Name] = new Var { Type = prm.Type, Value = Coerce(a.Value, prm.Type) };
            }
            foreach (Param prm in p.Params.Where(x => !sc.Vars.ContainsKey(x.Name)))
            {
                if (prm.Default == null)
                    throw new TSqlError(201, "Procedure or function '" + p.Name + "' expects parameter '" + prm.Name + "', which was not supplied.");
                sc.Vars[prm.Name] = new Var { Type = prm.Type, Value = Coerce(Eval(prm.Default, 0, prm.Default.Count, sc), prm.Type) };
            }
            Run(p.Body, sc);
        }

        /// <summary>sp_executesql @stmt, @params ('@a int, @b varchar(50)'), then the values by name.</summary>
        void ExecuteSql(List<KeyValuePair<string, object>> args)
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
                Run(TSql.Parse(TSql.Lex(text)), sc);
            }
            finally
            {
                text = outer;
            }
        }

        void Run(List<Stmt> body, Scope sc)
        {
            depth++;
            try
            {
                Exec(new Stmt { Body = body }, sc);
            }
            finally
            {
                depth--;
            }
        }

        /// <summary>A reset connection (pooled) has its transaction rolled back.</summary>
        public void Reset()
        {
            if (tranCount > 0)
            {
                NonQuery("ROLLBACK", null);
                tranCount = 0;
            }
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

        void Exec(Stmt s, Scope sc)
        {
            try
            {
                if (s.Body != null)
                    foreach (Stmt b in s.Body)
                        Exec(b, sc);
                else
                    Simple(s.T, sc);
            }
            catch (SqliteException e)
            {
                throw Error(e);
            }
        }

        void Simple(List<Tok> t, Scope sc)
        {
            switch (t[0].S.ToUpperInvariant())
            {
                case "SELECT": output.Rows(Query(t, sc), depth > 0); break;
                case "INSERT": Dml(t, sc, CmdInsert); break;
                case "UPDATE": Dml(t, sc, CmdUpdate); break;
                case "DELETE": Dml(t, sc, CmdDelete); break;
                case "SET": break;   // SET NOCOUNT and the other options change nothing here
                case "CREATE": Create(t); break;
                case "BACKUP": case "RESTORE": BackupRestore(t, sc); break;
                default: throw new TSqlError(156, "Incorrect syntax near the keyword '" + t[0].S + "'.", 15);
            }
        }

        void Dml(List<Tok> t, Scope sc, ushort cmd)
        {
            var vars = new HashSet<string>();
            long n = NonQuery(Translate(t, 0, t.Count, vars), Bind(vars, sc));
            if (cmd == CmdInsert && n > 0)
                sc.Identity = Scalar("SELECT last_insert_rowid()", null);
            output.Done(depth > 0, cmd, n);
        }

        void Create(List<Tok> t)
        {
            string what = t.Count > 1 ? t[1].S.ToUpperInvariant() : "";
            if (what == "PROC" || what == "PROCEDURE")
                CreateProc(t);
            else if (what == "DATABASE")
                CreateDatabase(t.Count > 2 ? t[2].S : throw TSql.Syntax("DATABASE"));
            else if (what == "TABLE")
                NonQuery(TSql.CreateTable(t, SysDatabases), null);
            else
                throw TSql.Syntax(t.Count > 1 ? t[1].S : "CREATE");
        }

        #endregion Statements

        #region Procedures

        void CreateProc(List<Tok> t)
        {
            Proc p = TSql.ParseProc(t);
            NonQuery("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT)", null);
            var prms = new Dictionary<string, object> { { "@name", p.Name }, { "@body", text.Substring(t[0].Pos) } };
            if (Scalar("SELECT count(*) FROM __procs WHERE name = @name", prms) is long n && n > 0)
                throw new TSqlError(2714, "There is already an object named '" + p.Name + "' in the database.");
            NonQuery("INSERT INTO __procs (name, body) VALUES (@name, @body)", prms);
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

        /// <summary>Opens the login's database.</summary>
        void Open(string name)
        {
            string path = null, canonical = name.ToLowerInvariant();
            if (!Server.IsSystem(name) && (path = server.FindDatabase(name, out canonical)) == null)
                throw new TSqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            db = new SqliteConnection("Data Source=" + (path ?? ":memory:"));
            db.Open();
            Database = canonical;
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
        /// Backslashes in the path become slashes. Either may be given as a variable.
        /// </summary>
        void BackupRestore(List<Tok> t, Scope sc)
        {
            // The database and the file may come as variables (parameters of sp_executesql).
            t = t.Select(x => x.K == K.Var && sc.Vars.TryGetValue(x.S, out Var v) ? new Tok { K = K.Str, S = Convert.ToString(v.Value), Pos = x.Pos } : x).ToList();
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

        /// <summary>The value of an expression.</summary>
        object Eval(List<Tok> t, int a, int b, Scope sc)
        {
            if (a >= b)
                throw TSql.Syntax(t.Count > 0 ? t[t.Count - 1].S : "");
            var vars = new HashSet<string>();
            return Scalar("SELECT " + Translate(t, a, b, vars), Bind(vars, sc));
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
                    case "float": case "real":
                        return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case "datetime": case "smalldatetime": case "date": case "datetime2":
                        DateTime d = Functions.Date(v) ?? throw new FormatException();
                        return TSql.BaseType(type) == "date" ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Functions.Format(d);
                    case "image": case "varbinary": case "binary":
                        return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                    case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
                        return v is DateTime t ? Functions.Format(t) : v is bool g ? (g ? "1" : "0") : v is byte[] ? Encoding.UTF8.GetString((byte[])v) : Convert.ToString(v, CultureInfo.InvariantCulture);
                    default:
                        return v is bool h ? (h ? 1L : 0L) : v is DateTime u ? Functions.Format(u) : v is int i ? (long)i : v;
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
