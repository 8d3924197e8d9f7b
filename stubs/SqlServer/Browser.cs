// Stands in for SQL Server (no SQL Server can be had here): the SQL Server Browser (MC-SQLR over
// UDP), which tells a client the TCP port of the SQLEXPRESS instance.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Answers CLNT_UCAST_EX (3) and CLNT_UCAST_INST (4) for SQLEXPRESS with an SVR_RESP (5) naming
    /// this machine and the TCP port; it listens on the UDP port on all of this machine's addresses.
    /// </summary>
    class Browser
    {
        const string Instance = "SQLEXPRESS";
        readonly UdpClient udp;
        readonly byte[] answer;

        public Browser(int port, int tcpPort)
        {
            string text = "ServerName;" + Environment.MachineName + ";InstanceName;" + Instance +
                ";IsClustered;No;Version;10.50.1600.1;tcp;" + tcpPort + ";;";
            byte[] ascii = Encoding.ASCII.GetBytes(text);
            answer = new byte[3 + ascii.Length];
            answer[0] = 0x05;
            answer[1] = (byte)ascii.Length;
            answer[2] = (byte)(ascii.Length >> 8);
            ascii.CopyTo(answer, 3);
            udp = new UdpClient(new IPEndPoint(IPAddress.Any, port));
            new Thread(Serve) { IsBackground = true, Name = "sql-browser" }.Start();
        }

        public void Stop()
        {
            udp.Close();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] q = udp.Receive(ref from);
                    if (q.Length == 0)
                        continue;
                    bool ours = q[0] == 0x03;
                    if (q[0] == 0x04)
                        ours = string.Equals(Encoding.ASCII.GetString(q, 1, q.Length - 1).TrimEnd('\0'), Instance, StringComparison.OrdinalIgnoreCase);
                    if (ours)
                        udp.Send(answer, answer.Length, from);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }
    }
}
