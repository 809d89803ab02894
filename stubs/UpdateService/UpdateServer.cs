// Stand-in for the maker's update service, which can't be had here: a small HTTP server on loopback
// that answers the update-list requests of frmVersionCheck with an INI file (Info.ini beside it).
// The program reaches it as its HTTP proxy (http_proxy), so requests arrive with the absolute URL of
// the fixed host in the request line; only the path is looked at.
namespace UpdateService
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    public class UpdateServer
    {
        /// <summary>The two file names frmVersionCheck asks for (demo and full build).</summary>
        private static readonly string[] Files = { "/updateservice/Info/2316Demo.txt", "/updateservice/Info/2316-P001.txt" };

        private readonly TcpListener listener;
        private readonly string iniFile;

        /// <summary>Listens on 127.0.0.1 at the port (0 picks a free one, see Port).</summary>
        public UpdateServer(int port, string iniFile)
        {
            this.iniFile = iniFile;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;     // stopped
                }
                using (client)
                {
                    try
                    {
                        Answer(client.GetStream());
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        private void Answer(NetworkStream stream)
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            // Request line, e.g. "GET http://host/updateservice/Info/2316Demo.txt HTTP/1.1"
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            string line;
            do
                line = reader.ReadLine();
            while (!string.IsNullOrEmpty(line));

            string path = request.Length > 1 ? request[1] : "";
            Uri uri;
            if (Uri.TryCreate(path, UriKind.Absolute, out uri))
                path = uri.AbsolutePath;

            string status = "404 Not Found";
            byte[] body = new byte[0];
            if (request[0] == "GET" && Array.IndexOf(Files, path) >= 0)
            {
                status = "200 OK";
                body = File.ReadAllBytes(iniFile);
            }
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/plain\r\nContent-Length: "
                + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }

        /// <summary>Arguments: port (0 or none: a free one) and optionally the INI file. Prints the port.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 0;
            string ini = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Info.ini");
            UpdateServer server = new UpdateServer(port, ini);
            Console.WriteLine(server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
