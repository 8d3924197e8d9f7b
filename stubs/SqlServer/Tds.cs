// Stands in for SQL Server (no SQL Server can be had here): the TDS 7.4 protocol (MS-TDS) of one
// client connection, as System.Data.SqlClient speaks it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// One client connection: PRELOGIN, LOGIN7, then SQL batches, RPC calls, transaction-manager
    /// requests and attentions. Each request is answered by one token stream; the last DONE of a
    /// statement is held back so that the next token can mark it DONE_MORE.
    /// </summary>
    class TdsConnection : IOutput
    {
        const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        const ushort MORE = 0x01, ERROR = 0x02, COUNT = 0x10, ATTN = 0x20;
        const ushort CmdSelect = 0xC1;
        /// <summary>SQL_Latin1_General_CP1_CI_AS: LCID 1033, sort id 52 (code page 1252).</summary>
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);

        readonly Server server;
        readonly Socket socket;
        readonly NetworkStream net;
        readonly MemoryStream buf = new MemoryStream();
        readonly BinaryWriter w;
        Session session;
        int packetSize = 4096;
        byte doneToken;
        ushort doneStatus, doneCmd;
        long doneCount;
        bool donePending;

        public TdsConnection(Server server, Socket socket)
        {
            this.server = server;
            this.socket = socket;
            net = new NetworkStream(socket);
            w = new BinaryWriter(buf);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] msg = ReadMessage(out byte type, out byte status);
                    if (msg == null)
                        return;
                    if (session != null && (status & 0x08) != 0)
                        session.Reset();   // RESETCONNECTION of a pooled connection
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Request(msg, Batch, DONE); break;
                        case 0x03: Request(msg, Rpc, DONEPROC); break;
                        case 0x0E: Request(msg, Transaction, DONE); break;
                        case 0x06: WriteDone(DONE, ATTN, 0, 0); Send(); break;
                        default: return;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                session?.Dispose();
                socket.Close();
            }
        }

        #region Messages

        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            type = status = 0;
            for (bool first = true; ; first = false)
            {
                byte[] h = ReadExact(8);
                if (h == null)
                    return null;
                if (first)
                {
                    type = h[0];
                    status = h[1];
                }
                byte[] p = ReadExact(((h[2] << 8) | h[3]) - 8);
                if (p == null)
                    return null;
                body.Write(p, 0, p.Length);
                if ((h[1] & 0x01) != 0)
                    return body.ToArray();
            }
        }

        byte[] ReadExact(int n)
        {
            var b = new byte[n];
            for (int got = 0; got < n;)
            {
                int r = net.Read(b, got, n - got);
                if (r <= 0)
                    return null;
                got += r;
            }
            return b;
        }

        /// <summary>Sends what the token writers buffered as tabular-result packets.</summary>
        void Send()
        {
            byte[] data = buf.ToArray();
            buf.SetLength(0);
            int max = packetSize - 8, id = 1;
            for (int off = 0; off == 0 || off < data.Length; off += max)
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = 0x04;
                p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)(n + 8);
                // Every connection reports this same SPID here, where SQL Server gives each
                // session its own number.
                p[5] = 0x33;   // SPID 51
                p[6] = (byte)id++;
                Array.Copy(data, off, p, 8, n);
                net.Write(p, 0, p.Length);
                if (last)
                    break;
            }
        }

        /// <summary>Runs one request after its ALL_HEADERS; a T-SQL error becomes an ERROR token.</summary>
        void Request(byte[] msg, Action<Reader> run, byte errorDone)
        {
            var r = new Reader(msg);
            r.Pos = (int)r.U32();
            try
            {
                run(r);
            }
            catch (Exception e)
            {
                var t = e as TSqlError ?? new TSqlError(50000, e.Message);
                Error(t.Number, t.Class, t.Message, "");
                WriteDone(errorDone, ERROR, 0, 0);
            }
            Send();
        }

        #endregion Messages

        #region Login

        void PreLogin()
        {
            // VERSION 10.50.1600, ENCRYPTION = NOT_SUP (the login travels in clear), INSTOPT ok, MARS off.
            byte[][] values = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] ids = { 0, 1, 2, 4 };
            int off = ids.Length * 5 + 1;
            for (int i = 0; i < ids.Length; i++)
            {
                w.Write(ids[i]);
                WriteBE(off);
                WriteBE(values[i].Length);
                off += values[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] v in values)
                w.Write(v);
            Send();
        }

        /// <summary>LOGIN7 with a SQL login: the stand-in's own login and password, else error 18456.</summary>
        bool Login(byte[] msg)
        {
            var r = new Reader(msg);
            string Field(int at) => Encoding.Unicode.GetString(msg, r.U16(at), r.U16(at + 2) * 2);
            packetSize = Math.Max(512, Math.Min(32767, (int)BitConverter.ToUInt32(msg, 8)));
            string user = Field(40), database = Field(68);
            var pwd = new byte[r.U16(46) * 2];
            Array.Copy(msg, r.U16(44), pwd, 0, pwd.Length);
            for (int i = 0; i < pwd.Length; i++)
            {
                int b = pwd[i] ^ 0xA5;
                pwd[i] = (byte)((b << 4) | (b >> 4));
            }
            string password = Encoding.Unicode.GetString(pwd);
            if (!string.Equals(user, server.Login, StringComparison.OrdinalIgnoreCase) || password != server.Password)
                return LoginFailed(user, null);
            try
            {
                // An empty database name opens master here, where SQL Server opens the default
                // database set for the login.
                session = new Session(server, this, database.Length == 0 ? "master" : database);
            }
            catch (TSqlError)
            {
                return LoginFailed(user, database);
            }
            EnvString(1, session.Database, "master");
            EnvBytes(7, Collation, new byte[0]);
            EnvString(2, "us_english", "");
            Token(0xAD);   // LOGINACK: SQL_TSQL, TDS 7.4, "Microsoft SQL Server" 10.50.1600
            const string prog = "Microsoft SQL Server";
            w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(prog);
            w.Write(new byte[] { 10, 50, 0x06, 0x40 });
            EnvString(4, packetSize.ToString(), "4096");
            WriteDone(DONE, 0, 0, 0);
            Send();
            return true;
        }

        bool LoginFailed(string user, string database)
        {
            if (database != null)
                Error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.", "");
            Error(18456, 14, "Login failed for user '" + user + "'.", "");
            WriteDone(DONE, ERROR, 0, 0);
            Send();
            return false;
        }

        #endregion Login

        #region Requests

        void Batch(Reader r)
        {
            session.Batch(Encoding.Unicode.GetString(r.Data, r.Pos, r.Data.Length - r.Pos));
            EndBatch();
        }

        void EndBatch()
        {
            if (donePending && doneToken == DONE)
            {
                donePending = false;
                WriteDone(DONE, doneStatus, doneCmd, doneCount);
            }
            else
            {
                FlushDone();
                WriteDone(DONE, 0, 0, 0);
            }
        }

        /// <summary>
        /// RPC calls, one after another when several are batched: by name, or ProcID 10
        /// (sp_executesql); parameters by name with their values.
        /// </summary>
        void Rpc(Reader r)
        {
            while (r.Pos < r.Data.Length)
            {
                ushort len = r.U16();
                // A ProcID other than 10 only gets the name "?" here, while SQL Server runs every
                // well-known ProcID, such as sp_prepare or sp_execute, by its number.
                string name = len == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.UString(len);
                r.U16();   // option flags
                var args = new List<KeyValuePair<string, object>>();
                while (r.Pos < r.Data.Length && r.Data[r.Pos] != 0x80 && r.Data[r.Pos] < 0xFE)
                {
                    string pname = r.UString(r.U8());
                    // The fByRefValue bit is not read and no RETURNVALUE token is sent, so an
                    // output parameter gets no value back, while SQL Server sends one RETURNVALUE
                    // token for each output parameter.
                    byte status = r.U8();
                    object value = ReadValue(r);
                    if ((status & 0x02) == 0)   // fDefaultValue: leave it to the procedure's default
                        args.Add(new KeyValuePair<string, object>(pname, value));
                }
                bool more = r.Pos < r.Data.Length;
                if (more)
                    r.Pos++;
                session.Call(name, args);
                FlushDone();
                // The status is always 0 here, whatever the procedure returns, where SQL Server
                // sends the value of its RETURN statement.
                Token(0x79);   // RETURNSTATUS 0
                w.Write(0);
                WriteDone(DONEPROC, (ushort)(more ? MORE : 0), 0, 0);
            }
        }

        /// <summary>Transaction-manager request: 5 begin, 7 commit, 8 rollback (SqlTransaction).</summary>
        void Transaction(Reader r)
        {
            switch (r.U16())
            {
                // The isolation level and transaction name that follow the request type are not
                // read here, while SQL Server begins the transaction at that isolation level.
                case 5: session.Begin(); break;
                case 7: session.Commit(); break;
                case 8: session.Rollback(); break;
                // Other requests, such as save (9) from SqlTransaction.Save, fail here, while SQL
                // Server carries them out.
                default: throw new TSqlError(50000, "This transaction request is not supported.");
            }
            EndBatch();
        }

        #endregion Requests

        #region Parameter values

        /// <summary>
        /// Reads TYPE_INFO and the value of one RPC parameter as a CLR value (null for NULL): the types
        /// SqlClient sends for int, bit, float, datetime, (n)(var)char, varbinary, text and image.
        /// </summary>
        object ReadValue(Reader r)
        {
            byte type = r.U8();
            if (type == 0x26 || type == 0x68 || type == 0x6D || type == 0x6F)   // INTN, BITN, FLTN, DATETIMN
            {
                r.U8();   // max length
                int n = r.U8(), at = r.Pos;
                r.Pos += n;
                switch (n == 0 ? 0 : type)
                {
                    case 0: return null;
                    case 0x26: return n == 1 ? r.Data[at] : n == 2 ? BitConverter.ToInt16(r.Data, at) : n == 4 ? BitConverter.ToInt32(r.Data, at) : BitConverter.ToInt64(r.Data, at);
                    case 0x68: return r.Data[at] != 0;
                    case 0x6D: return n == 4 ? BitConverter.ToSingle(r.Data, at) : BitConverter.ToDouble(r.Data, at);
                    default: return Epoch.AddDays(BitConverter.ToInt32(r.Data, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(r.Data, at + 4) * 10 / 3.0));
                }
            }
            if (type == 0xA5 || type == 0xAD || type == 0xA7 || type == 0xAF || type == 0xE7 || type == 0xEF)
            {
                bool plp = r.U16() == 0xFFFF;
                Encoding enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : type == 0xA7 || type == 0xAF ? Ansi : null;
                if (enc != null)
                    r.Pos += 5;   // collation
                byte[] data = plp ? r.Plp() : r.Short();
                return data == null || enc == null ? (object)data : enc.GetString(data);
            }
            if (type == 0x22 || type == 0x23)   // IMAGE, TEXT
            {
                r.U32();
                if (type == 0x23)
                    r.Pos += 5;
                uint n = r.U32();
                if (n == 0xFFFFFFFF)
                    return null;
                byte[] data = r.Take((int)n);
                return type == 0x22 ? (object)data : Ansi.GetString(data);
            }
            // Other parameter types, such as decimal, uniqueidentifier or the TDS 7.3 date and
            // time types, fail here, while SQL Server accepts them.
            throw new TSqlError(8016, "The incoming RPC parameter type 0x" + type.ToString("X2") + " is not supported.");
        }

        #endregion Parameter values

        #region IOutput

        public void Rows(ResultSet rs, bool inProc)
        {
            var cols = new Column[rs.Names.Length];
            for (int c = 0; c < cols.Length; c++)
                cols[c] = Column.For(rs, c);
            Token(0x81);
            w.Write((ushort)cols.Length);
            foreach (Column col in cols)
            {
                w.Write(0u);             // user type
                // Every column is marked nullable here, whatever its definition, where SQL Server
                // sends each column's own nullability.
                w.Write((ushort)0x0009); // nullable, updatability unknown
                col.WriteType(w);
                w.Write(Collation, 0, col.Collated ? 5 : 0);
                BVarChar(col.Name);
            }
            for (int row = 0; row < rs.Rows.Count; row++)
            {
                Token(0xD1);
                foreach (Column col in cols)
                    col.WriteValue(w, row);
            }
            Done(inProc, CmdSelect, rs.Rows.Count);
        }

        public void Done(bool inProc, ushort cmd, long count)
        {
            FlushDone();
            donePending = true;
            doneToken = inProc ? DONEINPROC : DONE;
            doneStatus = count >= 0 ? COUNT : (ushort)0;
            doneCmd = cmd;
            doneCount = Math.Max(0, count);
        }

        public void Transaction(byte type, long id)
        {
            byte[] d = BitConverter.GetBytes(id), none = new byte[0];
            EnvBytes(type, type == 8 ? d : none, type == 8 ? none : d);
        }

        #endregion IOutput

        #region Token writers

        void Token(byte t)
        {
            FlushDone();
            w.Write(t);
        }

        void FlushDone()
        {
            if (!donePending)
                return;
            donePending = false;
            WriteDone(doneToken, (ushort)(doneStatus | MORE), doneCmd, doneCount);
        }

        void WriteDone(byte token, ushort status, ushort cmd, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(cmd);
            w.Write(count);
        }

        void Error(int number, byte cls, string message, string proc)
        {
            Token(0xAA);
            string srv = Environment.MachineName + "\\SQLEXPRESS";
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + srv.Length * 2 + 1 + proc.Length * 2 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write(cls);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            BVarChar(srv);
            BVarChar(proc);
            // Every error gives line number 1 here, where SQL Server gives the line of the batch
            // that raised it.
            w.Write(1);
        }

        void EnvString(byte type, string newValue, string oldValue)
        {
            Token(0xE3);
            w.Write((ushort)(3 + (newValue.Length + oldValue.Length) * 2));
            w.Write(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        void EnvBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Token(0xE3);
            w.Write((ushort)(3 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write((byte)newValue.Length);
            w.Write(newValue);
            w.Write((byte)oldValue.Length);
            w.Write(oldValue);
        }

        void BVarChar(string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        void WriteBE(int v)
        {
            w.Write((byte)(v >> 8));
            w.Write((byte)v);
        }

        #endregion Token writers
    }

    /// <summary>
    /// The TDS type a result column goes back as: from the SQLite declared type (the T-SQL one kept
    /// in the DDL), or for computed columns from their values. A value that does not fit its
    /// declared type turns the column into nvarchar.
    /// </summary>
    class Column
    {
        enum T { Int, BigInt, Bit, Float, DateTime, NVarChar, NVarMax, VarBinMax }
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        public string Name;
        T type;
        object[] values;

        public bool Collated => type == T.NVarChar || type == T.NVarMax;

        public static Column For(ResultSet rs, int c)
        {
            string decl = (rs.Types[c] ?? "").ToLowerInvariant();
            string b = decl.Split('(')[0].Trim();
            int size = decl.Contains("(") && int.TryParse(decl.Split('(', ',', ')')[1], out int n) ? n : 0;
            object first = rs.Rows.Select(row => row[c]).FirstOrDefault(v => v != null);
            var col = new Column { Name = rs.Names[c], values = new object[rs.Rows.Count] };
            switch (b)
            {
                case "int": case "integer": case "smallint": case "tinyint": col.type = T.Int; break;
                case "bigint": col.type = T.BigInt; break;
                case "bit": col.type = T.Bit; break;
                case "float": case "real": case "double": col.type = T.Float; break;
                // date and datetime2 columns go back as datetime here, with its 1/300-second
                // steps, where SQL Server sends them as their own TDS types.
                case "datetime": case "smalldatetime": case "date": case "datetime2": col.type = T.DateTime; break;
                // char and varchar columns go back as nvarchar here, while SQL Server sends them
                // as varchar in the column's collation.
                case "char": case "varchar": case "nchar": case "nvarchar": col.type = size > 4000 ? T.NVarMax : T.NVarChar; break;
                case "text": case "ntext": col.type = T.NVarMax; break;
                case "image": case "varbinary": case "binary": case "blob": col.type = T.VarBinMax; break;
                default:   // computed: by the value; text goes as datetime when it reads as one (GETDATE(), CONVERT(date, d))
                    col.type = first is long || first is int ? T.Int : first is double ? T.Float
                        : first is bool ? T.Bit : first is DateTime || first is string ? T.DateTime : first is byte[] ? T.VarBinMax : T.Int;
                    break;
            }
            // Each value as the column's type; one that does not fit widens int to bigint, else the
            // column to nvarchar, and the values are converted again.
            for (int i = 0; i < col.values.Length; i++)
            {
                object raw = rs.Rows[i][c];
                if (raw == null)
                    continue;
                object v = col.values[i] = col.Convert(raw);
                if (v == null)
                {
                    col.type = col.type == T.Int ? T.BigInt : T.NVarChar;
                    i = -1;
                }
                else if (col.type == T.NVarChar && ((string)v).Length > 4000)
                    col.type = T.NVarMax;
            }
            return col;
        }

        /// <summary>The value as this column's CLR type, or null when it does not fit.</summary>
        object Convert(object v)
        {
            try
            {
                switch (type)
                {
                    case T.Int:
                        long l = System.Convert.ToInt64(v);
                        return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : null;
                    case T.BigInt: return System.Convert.ToInt64(v);
                    case T.Bit: return v is bool ? v : System.Convert.ToInt64(v) != 0;
                    case T.Float: return System.Convert.ToDouble(v);
                    case T.DateTime:
                        if (v is DateTime)
                            return v;
                        return v is string && Functions.ParseDate((string)v) is DateTime d ? (object)d : null;
                    case T.VarBinMax: return v as byte[] ?? Encoding.UTF8.GetBytes(Text(v));
                    default: return Text(v);
                }
            }
            catch (FormatException) { return null; }
            catch (InvalidCastException) { return null; }
            catch (OverflowException) { return null; }
        }

        static string Text(object v)
        {
            return v is DateTime ? Functions.Format((DateTime)v) : v is bool ? ((bool)v ? "1" : "0")
                : v is byte[] ? BitConverter.ToString((byte[])v) : System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        public void WriteType(BinaryWriter w)
        {
            switch (type)
            {
                case T.Int: w.Write(new byte[] { 0x26, 4 }); break;
                case T.BigInt: w.Write(new byte[] { 0x26, 8 }); break;
                case T.Bit: w.Write(new byte[] { 0x68, 1 }); break;
                case T.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                case T.DateTime: w.Write(new byte[] { 0x6F, 8 }); break;
                case T.NVarChar: w.Write((byte)0xE7); w.Write((ushort)8000); break;
                case T.NVarMax: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); break;
                case T.VarBinMax: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
            }
        }

        public void WriteValue(BinaryWriter w, int row)
        {
            object v = values[row];
            bool plp = type == T.NVarMax || type == T.VarBinMax;
            if (v == null)
            {
                if (plp)
                    w.Write(ulong.MaxValue);
                else if (type == T.NVarChar)
                    w.Write((ushort)0xFFFF);
                else
                    w.Write((byte)0);
                return;
            }
            switch (type)
            {
                case T.Int: w.Write((byte)4); w.Write((int)v); break;
                case T.BigInt: w.Write((byte)8); w.Write((long)v); break;
                case T.Bit: w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); break;
                case T.Float: w.Write((byte)8); w.Write((double)v); break;
                case T.DateTime:
                    var t = (DateTime)v;
                    w.Write((byte)8);
                    w.Write((int)(t.Date - Epoch).TotalDays);
                    w.Write((uint)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                default:
                    byte[] data = type == T.VarBinMax ? (byte[])v : Encoding.Unicode.GetBytes((string)v);
                    if (!plp)
                    {
                        w.Write((ushort)data.Length);
                        w.Write(data);
                        break;
                    }
                    w.Write((ulong)data.Length);
                    if (data.Length > 0)
                    {
                        w.Write(data.Length);
                        w.Write(data);
                    }
                    w.Write(0);
                    break;
            }
        }
    }

    /// <summary>Little-endian reads over one request message.</summary>
    class Reader
    {
        public readonly byte[] Data;
        public int Pos;

        public Reader(byte[] data) { Data = data; }

        public byte U8() => Data[Pos++];
        public ushort U16() { Pos += 2; return BitConverter.ToUInt16(Data, Pos - 2); }
        public ushort U16(int at) => BitConverter.ToUInt16(Data, at);
        public uint U32() { Pos += 4; return BitConverter.ToUInt32(Data, Pos - 4); }
        public long I64() { Pos += 8; return BitConverter.ToInt64(Data, Pos - 8); }
        public string UString(int chars) { Pos += chars * 2; return Encoding.Unicode.GetString(Data, Pos - chars * 2, chars * 2); }

        public byte[] Take(int n)
        {
            var b = new byte[n];
            Array.Copy(Data, Pos, b, 0, n);
            Pos += n;
            return b;
        }

        /// <summary>USHORT length and bytes; 0xFFFF is NULL.</summary>
        public byte[] Short()
        {
            int n = U16();
            return n == 0xFFFF ? null : Take(n);
        }

        /// <summary>A partially length-prefixed value: ULONGLONG total, then chunks up to a zero one.</summary>
        public byte[] Plp()
        {
            if ((ulong)I64() == ulong.MaxValue)
                return null;
            var m = new MemoryStream();
            for (int n; (n = (int)U32()) != 0; Pos += n)
                m.Write(Data, Pos, n);
            return m.ToArray();
        }
    }
}
