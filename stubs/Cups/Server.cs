// Stands in for the print server (CUPS, with one PostScript printer), which cannot be had here.
// Mono's System.Drawing.Printing asks libcups for its printers and its PPD and sends it the print
// jobs; with CUPS_SERVER=127.0.0.1:<port> libcups talks to this server instead of cupsd. It answers
// the IPP operations libcups sends (CUPS-Get-Default, CUPS-Get-Printers, Get-Printer-Attributes,
// Print-Job, Create-Job, Send-Document), serves the printer's PPD and keeps each job's document
// (PostScript) as "<job-id>.ps" in its folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CupsStandIn
{
    public class Server
    {
        private readonly string folder;
        private readonly string printer;
        private readonly Dictionary<int, string> jobFiles = new Dictionary<int, string>();
        private TcpListener listener;
        private int lastJobID;

        public int Port { get; private set; }

        public Server(string folder, string printer = "Printer")
        {
            this.folder = folder;
            this.printer = printer;
            Directory.CreateDirectory(folder);
        }

        /// <summary>Listens on 127.0.0.1; port 0 takes a free one (see Port).</summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        public static void Main(string[] args)
        {
            int port = 631;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jobs");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
            }
            Server server = new Server(data);
            server.Start(port);
            Console.WriteLine("Printer '{0}' on 127.0.0.1:{1} (CUPS_SERVER=127.0.0.1:{1}), jobs in {2}", server.printer, server.Port, data);
            Thread.Sleep(Timeout.Infinite);
        }

        #region HTTP

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>One connection: requests one after another (libcups keeps it open).</summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (Stream stream = client.GetStream())
            {
                try
                {
                    string requestLine;
                    while (!string.IsNullOrEmpty(requestLine = ReadLine(stream)))
                    {
                        var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        for (string line = ReadLine(stream); !string.IsNullOrEmpty(line); line = ReadLine(stream))
                        {
                            int colon = line.IndexOf(':');
                            headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                        }
                        if (headers.ContainsKey("Expect"))
                            Send(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                        byte[] body = ReadBody(stream, headers);
                        string[] parts = requestLine.Split(' ');
                        if (parts[0] == "POST")
                            Reply(stream, "200 OK", "application/ipp", Ipp(body));
                        else if (parts[0] == "GET" && parts[1] == "/printers/" + printer + ".ppd")
                            Reply(stream, "200 OK", "text/plain", Encoding.ASCII.GetBytes(Ppd));
                        else
                            Reply(stream, "404 Not Found", "text/plain", new byte[0]);
                    }
                }
                catch (Exception) { } // a broken request ends its connection, never the server
            }
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1 && b != '\n')
                if (b != '\r') line.Append((char)b);
            return b == -1 && line.Length == 0 ? null : line.ToString();
        }

        private static byte[] ReadBody(Stream stream, Dictionary<string, string> headers)
        {
            var body = new MemoryStream();
            string value;
            if (headers.TryGetValue("Content-Length", out value))
                Copy(stream, body, int.Parse(value));
            else if (headers.TryGetValue("Transfer-Encoding", out value) && value == "chunked")
            {
                for (int size; (size = Convert.ToInt32(ReadLine(stream).Split(';')[0], 16)) > 0; ReadLine(stream))
                    Copy(stream, body, size);
                while (!string.IsNullOrEmpty(ReadLine(stream))) { }
            }
            return body.ToArray();
        }

        private static void Copy(Stream from, Stream to, int count)
        {
            byte[] buffer = new byte[8192];
            for (int n; count > 0; count -= n)
            {
                n = from.Read(buffer, 0, Math.Min(count, buffer.Length));
                if (n == 0) throw new IOException("connection closed");
                to.Write(buffer, 0, n);
            }
        }

        private static void Reply(Stream stream, string status, string type, byte[] body)
        {
            Send(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\n\r\n"));
            Send(stream, body);
        }

        private static void Send(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        #endregion

        #region IPP

        private const byte OperationGroup = 0x01, JobGroup = 0x02, EndTag = 0x03, PrinterGroup = 0x04;
        private const byte Integer = 0x21, Boolean = 0x22, Enum = 0x23, Text = 0x41, Name = 0x42, Keyword = 0x44, Uri = 0x45, Charset = 0x47, Language = 0x48;

        /// <summary>Answers one IPP request (RFC 8010 encoding); the first value of each attribute is kept.</summary>
        private byte[] Ipp(byte[] request)
        {
            var attributes = new Dictionary<string, byte[]>();
            int i = 8;
            string name = null;
            while (i < request.Length)
            {
                byte tag = request[i++];
                if (tag == EndTag) break;
                if (tag < 0x10) continue;
                int nameLength = request[i] << 8 | request[i + 1];
                if (nameLength > 0) name = Encoding.UTF8.GetString(request, i + 2, nameLength);
                i += 2 + nameLength;
                int valueLength = request[i] << 8 | request[i + 1];
                if (!attributes.ContainsKey(name))
                {
                    byte[] value = new byte[valueLength];
                    Array.Copy(request, i + 2, value, 0, valueLength);
                    attributes[name] = value;
                }
                i += 2 + valueLength;
            }
            int operation = request[2] << 8 | request[3];

            var response = new MemoryStream();
            int status = 0x0000;
            var groups = new MemoryStream();
            switch (operation)
            {
                case 0x4001: // CUPS-Get-Default
                case 0x4002: // CUPS-Get-Printers
                case 0x000B: // Get-Printer-Attributes
                    groups.WriteByte(PrinterGroup);
                    Attribute(groups, Name, "printer-name", printer);
                    Attribute(groups, Uri, "printer-uri-supported", "ipp://127.0.0.1:" + Port + "/printers/" + printer);
                    Attribute(groups, Enum, "printer-type", 0x4);
                    Attribute(groups, Enum, "printer-state", 3);
                    Attribute(groups, Boolean, "printer-is-accepting-jobs", 1);
                    Attribute(groups, Text, "printer-make-and-model", "PostScript printer (stand-in)");
                    break;
                case 0x0002: // Print-Job
                case 0x0005: // Create-Job
                case 0x0006: // Send-Document
                    int jobID = operation == 0x0006 ? BigEndian(attributes["job-id"]) : NewJob();
                    using (var file = new FileStream(jobFiles[jobID], FileMode.Append))
                        file.Write(request, i, request.Length - i);
                    groups.WriteByte(JobGroup);
                    Attribute(groups, Integer, "job-id", jobID);
                    Attribute(groups, Uri, "job-uri", "ipp://127.0.0.1:" + Port + "/jobs/" + jobID);
                    Attribute(groups, Enum, "job-state", operation == 0x0005 ? 3 : 9); // pending, completed
                    break;
                default:
                    status = 0x0501; // server-error-operation-not-supported
                    break;
            }
            response.Write(new byte[] { request[0], request[1], (byte)(status >> 8), (byte)status, request[4], request[5], request[6], request[7] }, 0, 8);
            response.WriteByte(OperationGroup);
            Attribute(response, Charset, "attributes-charset", "utf-8");
            Attribute(response, Language, "attributes-natural-language", "en");
            groups.WriteTo(response);
            response.WriteByte(EndTag);
            return response.ToArray();
        }

        private int NewJob()
        {
            lock (jobFiles)
            {
                int jobID = ++lastJobID;
                jobFiles[jobID] = Path.Combine(folder, jobID + ".ps");
                return jobID;
            }
        }

        private static int BigEndian(byte[] value)
        {
            return value[0] << 24 | value[1] << 16 | value[2] << 8 | value[3];
        }

        private static void Attribute(Stream to, byte tag, string name, object value)
        {
            byte[] bytes = value is int
                ? new byte[] { (byte)((int)value >> 24), (byte)((int)value >> 16), (byte)((int)value >> 8), (byte)(int)value }
                : Encoding.UTF8.GetBytes((string)value);
            if (tag == Boolean) bytes = new byte[] { bytes[3] };
            byte[] nameBytes = Encoding.UTF8.GetBytes(name);
            to.WriteByte(tag);
            to.Write(new byte[] { (byte)(nameBytes.Length >> 8), (byte)nameBytes.Length }, 0, 2);
            to.Write(nameBytes, 0, nameBytes.Length);
            to.Write(new byte[] { (byte)(bytes.Length >> 8), (byte)bytes.Length }, 0, 2);
            to.Write(bytes, 0, bytes.Length);
        }

        #endregion

        /// <summary>An A4 PostScript printer; 100 dpi keeps a print preview's page image small.</summary>
        private const string Ppd = @"*PPD-Adobe: ""4.3""
*FormatVersion: ""4.3""
*FileVersion: ""1.0""
*LanguageVersion: English
*LanguageEncoding: ISOLatin1
*PCFileName: ""PRINTER.PPD""
*Manufacturer: ""Stand-in""
*Product: ""(Printer)""
*ModelName: ""PostScript printer""
*ShortNickName: ""PostScript printer""
*NickName: ""PostScript printer""
*PSVersion: ""(3010.000) 0""
*LanguageLevel: ""3""
*ColorDevice: True
*DefaultColorSpace: RGB
*OpenUI *Resolution/Resolution: PickOne
*OrderDependency: 10 AnySetup *Resolution
*DefaultResolution: 100dpi
*Resolution 100dpi/100 dpi: ""<</HWResolution[100 100]>>setpagedevice""
*CloseUI: *Resolution
*OpenUI *PageSize/Media Size: PickOne
*OrderDependency: 10 AnySetup *PageSize
*DefaultPageSize: A4
*PageSize A4/A4: ""<</PageSize[595 842]>>setpagedevice""
*CloseUI: *PageSize
*DefaultImageableArea: A4
*ImageableArea A4/A4: ""18 18 577 824""
*DefaultPaperDimension: A4
*PaperDimension A4/A4: ""595 842""
";
    }
}
