// Stand-in for the data-collection server and the web sites that RalroVo reads by fixed
// addresses (stubs/WebServer). A small HTTP server on 127.0.0.1 for proxy-form requests: the
// programs reach it through http_proxy=http://127.0.0.1:PORT, so each GET comes as
// "GET http://<host>/<path>[?<query>] HTTP/1.1" and is answered from the file
// <sites>/<host>/<path>; a query is kept in the file name as "%3F<query>" (the "?" percent-encoded),
// a path that ends in "/" is answered from its index.html. Anything else gets 404.
// Usage: WebServer.exe PORT [SITES_FOLDER]; the sites folder is by default the one beside the program.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebServer
{
    static class Program
    {
        static string sitesFolder;

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: WebServer.exe PORT [SITES_FOLDER]");
                return 1;
            }

            sitesFolder = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sites"));

            TcpListener listener = new TcpListener(IPAddress.Loopback, Convert.ToInt32(args[0]));
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + ", answering from " + sitesFolder);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(state => Answer((TcpClient)state), client);
            }
        }

        /// <summary>
        /// Reads one request (the request line, then the headers up to the empty line) and
        /// answers it with the file's bytes or 404; one request per connection.
        /// </summary>
        static void Answer(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    string requestLine = ReadLine(stream);
                    while (ReadLine(stream).Length > 0)
                    {
                    }

                    string[] parts = requestLine.Split(' ');
                    string file = (parts.Length == 3 && parts[0] == "GET") ? FileFor(parts[1]) : null;
                    bool found = file != null && File.Exists(file);
                    byte[] body = found ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("Not Found");
                    string contentType = !found ? "text/plain" : file.EndsWith(".gz") ? "application/x-gzip" : file.EndsWith(".txt") ? "text/plain" : "text/html";

                    byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\n" +
                        "Content-Type: " + contentType + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                    Console.WriteLine(requestLine + " -> " + (found ? "200" : "404"));
                }
            }
            catch (IOException)
            {
                // The client went away; nothing to answer.
            }
        }

        /// <summary>
        /// The file for a proxy-form target http://host/path?query, or null when the target has
        /// another form or leads outside the sites folder.
        /// </summary>
        static string FileFor(string target)
        {
            if (!target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            string hostAndPath = target.Substring("http://".Length);
            string query = string.Empty;
            int queryStart = hostAndPath.IndexOf('?');
            if (queryStart >= 0)
            {
                query = "%3F" + hostAndPath.Substring(queryStart + 1);
                hostAndPath = hostAndPath.Substring(0, queryStart);
            }
            if (hostAndPath.IndexOf('/') < 0 || hostAndPath.EndsWith("/"))
            {
                hostAndPath = hostAndPath.TrimEnd('/') + "/index.html";
            }

            string file = Path.GetFullPath(Path.Combine(sitesFolder, hostAndPath + query));
            return file.StartsWith(sitesFolder + Path.DirectorySeparatorChar) ? file : null;
        }

        static string ReadLine(NetworkStream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                {
                    line.Append((char)b);
                }
            }
            return line.ToString();
        }
    }
}
