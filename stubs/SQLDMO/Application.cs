// Stands in for the SQL-DMO library (SQLDMO.Application): the list of SQL Server instances,
// asked of the SQL Server Browser service on this machine as SQL-DMO asks it (MC-SQLR over UDP).
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SQLDMO
{
    public class Application
    {
        #region SQL Server Browser protocol (MC-SQLR)

        private const int BrowserPort = 1434;
        private const byte CLNT_UCAST_EX = 0x03;
        private const byte SVR_RESP = 0x05;
        private const int TimeoutMs = 1000;

        #endregion

        /// <summary>
        /// Sends CLNT_UCAST_EX to UDP 1434 on this machine and lists each instance of the answer
        /// as "ServerName\InstanceName" (the default instance MSSQLSERVER as "ServerName"). No
        /// answer within the timeout gives an empty list.
        /// </summary>
        public NameList ListAvailableSQLServers()
        {
            List<string> names = new List<string>();
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                udp.Client.ReceiveTimeout = TimeoutMs;
                udp.Send(new byte[] { CLNT_UCAST_EX }, 1, new IPEndPoint(IPAddress.Loopback, BrowserPort));
                byte[] resp;
                try
                {
                    IPEndPoint from = null;
                    resp = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    // Timed out, or nothing listens on the port (ICMP port unreachable).
                    return new NameList(names);
                }
                if (resp.Length < 3 || resp[0] != SVR_RESP)
                    return new NameList(names);
                int size = resp[1] | (resp[2] << 8);
                string data = Encoding.Default.GetString(resp, 3, System.Math.Min(size, resp.Length - 3));
                // Each instance is "key;value;...;;", for example
                // "ServerName;PC1;InstanceName;SQLEXPRESS;IsClustered;No;Version;10.50.1600.1;tcp;1433;;".
                foreach (string instance in data.Split(new[] { ";;" }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = instance.Split(';');
                    string server = null, name = null;
                    for (int i = 0; i + 1 < parts.Length; i += 2)
                    {
                        if (parts[i] == "ServerName") server = parts[i + 1];
                        else if (parts[i] == "InstanceName") name = parts[i + 1];
                    }
                    if (server == null)
                        continue;
                    names.Add(name == null || name == "MSSQLSERVER" ? server : server + "\\" + name);
                }
            }
            return new NameList(names);
        }
    }
}
