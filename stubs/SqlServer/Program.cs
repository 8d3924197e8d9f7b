// Stands in for SQL Server (no SQL Server can be had here): the server object the tests start in
// process, and the command line that starts it as a program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// A TDS listener on all of this machine's addresses that keeps each database as
    /// &lt;dataFolder&gt;/&lt;name&gt;.sqlite and accepts one SQL login; optionally the SQL Server Browser on UDP for the SQLEXPRESS instance.
    /// </summary>
    public class Server
    {
        public static readonly string[] SystemDatabases = { "master", "tempdb", "model", "msdb" };

        readonly HashSet<Socket> clients = new HashSet<Socket>();
        TcpListener listener;
        Browser browser;

        public Server(string dataFolder, string login, string password)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Login = login;
            Password = password;
            Directory.CreateDirectory(DataFolder);
            Functions.Register();
        }

        public string DataFolder { get; }
        public string Login { get; }
        public string Password { get; }

        /// <summary>The TCP port listened on, known after Start (also when started on port 0).</summary>
        public int Port { get; private set; }

        /// <summary>Listens on the port on all of this machine's addresses (0 = a free port); browserPort -1 means no Browser.</summary>
        public void Start(int port, int browserPort)
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            if (browserPort >= 0)
                browser = new Browser(browserPort, Port);
            new Thread(Accept) { IsBackground = true, Name = "tds-accept" }.Start();
        }

        /// <summary>Stops listening and closes every client connection, which releases the files.</summary>
        public void Stop()
        {
            listener?.Stop();
            browser?.Stop();
            lock (clients)
                foreach (Socket s in clients)
                    s.Close();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    Socket s = listener.AcceptSocket();
                    lock (clients)
                        clients.Add(s);
                    new Thread(() =>
                    {
                        new TdsConnection(this, s).Run();
                        lock (clients)
                            clients.Remove(s);
                    }) { IsBackground = true, Name = "tds-client" }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>The file of a user database, matched without regard to case; null when none.</summary>
        public string FindDatabase(string name, out string canonical)
        {
            canonical = null;
            foreach (string f in Directory.GetFiles(DataFolder, "*.sqlite"))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
                {
                    canonical = Path.GetFileNameWithoutExtension(f);
                    return f;
                }
            return null;
        }

        /// <summary>master, tempdb, model, msdb, then every database file.</summary>
        public IEnumerable<string> DatabaseNames()
        {
            return SystemDatabases.Concat(Directory.GetFiles(DataFolder, "*.sqlite")
                .Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.OrdinalIgnoreCase));
        }

        public static bool IsSystem(string name)
        {
            return SystemDatabases.Contains(name, StringComparer.OrdinalIgnoreCase);
        }
    }

    static class Program
    {
        /// <summary>
        /// mono SqlServer.exe [--port 1433] [--browser-port 1434] [--data DIR] [--login sa] [--password PW]
        /// </summary>
        static int Main(string[] args)
        {
            int port = 1433, browserPort = 1434;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), login = "sa", password = "TorriTia1";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--browser-port": browserPort = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--login": login = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("usage: SqlServer.exe [--port 1433] [--browser-port 1434] [--data DIR] [--login sa] [--password PW]");
                        return 2;
                }
            }
            var server = new Server(data, login, password);
            server.Start(port, browserPort);
            Console.WriteLine("SQL Server stand-in on all addresses, port {0}, browser {1}, data {2}", server.Port, browserPort, server.DataFolder);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
