// STAND-IN: the video sites, the mp3 converter and the signature decoder that the program talks
// to are not reachable here. This small HTTP server on 127.0.0.1 takes their place: the program's
// `proxy` setting points at it, so every request reaches it in absolute form
// ("GET http://host/path HTTP/1.1"). It serves the file <root>/<host>/<path> (the query left out,
// index.html for a folder), answers a POST to /get_mp3file with a redirect to the mp3 of the posted
// id, and /SignatureDecoder/decoder.php?text=T with T reversed. Anything else is 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SiteServer
{
    public class SiteServer
    {
        private readonly string m_root;

        private readonly TcpListener m_listener;

        public SiteServer(string root, int port)
        {
            m_root = Path.GetFullPath(root);
            m_listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; }
        }

        public static void Main(string[] args)
        {
            SiteServer server = new SiteServer(args.Length > 1 ? args[1] : "stubs/sites", args.Length > 0 ? int.Parse(args[0]) : 8080);
            server.Start();
            Console.WriteLine("Serving " + server.m_root + " on http://127.0.0.1:" + server.Port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            m_listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            m_listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = m_listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    string[] request = ReadLine(stream).Split(' ');
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
                    {
                        int colon = line.IndexOf(':');
                        headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                    string length;
                    byte[] body = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
                    for (int read = 0; read < body.Length; )
                        read += stream.Read(body, read, body.Length - read);
                    Uri uri = request[1].StartsWith("/") ? new Uri("http://" + headers["Host"] + request[1]) : new Uri(request[1]);
                    Answer(stream, request[0], uri, Encoding.UTF8.GetString(body));
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
                if (b != '\r')
                    line.Append((char)b);
            return line.ToString();
        }

        private void Answer(Stream stream, string method, Uri uri, string body)
        {
            if (method == "POST" && uri.AbsolutePath == "/get_mp3file")
            {
                string id = body.StartsWith("get_mp3file") ? body.Substring("get_mp3file".Length) : "";
                Write(stream, method, "302 Found", "Location: http://" + uri.Host + "/download/" + Uri.EscapeDataString(id) + ".mp3\r\n", new byte[0]);
                return;
            }
            if (uri.AbsolutePath.EndsWith("/decoder.php"))
            {
                string text = Query(uri, "text") ?? "";
                Write(stream, method, "200 OK", "Content-Type: text/plain\r\n", Encoding.UTF8.GetBytes(new string(text.Reverse().ToArray())));
                return;
            }
            string path = Path.GetFullPath(Path.Combine(m_root, uri.Host, Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/')));
            if (Directory.Exists(path))
                path = Path.Combine(path, "index.html");
            if (!path.StartsWith(m_root) || !File.Exists(path))
            {
                Write(stream, method, "404 Not Found", "Content-Type: text/plain\r\n", Encoding.UTF8.GetBytes("Not found: " + uri));
                return;
            }
            Write(stream, method, "200 OK", "Content-Type: " + ContentType(path) + "\r\n", File.ReadAllBytes(path));
        }

        private static string Query(Uri uri, string name)
        {
            foreach (string pair in uri.Query.TrimStart('?').Split('&'))
                if (pair.StartsWith(name + "="))
                    return Uri.UnescapeDataString(pair.Substring(name.Length + 1).Replace('+', ' '));
            return null;
        }

        private static string ContentType(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".html": return "text/html; charset=utf-8";
                case ".xml": return "text/xml; charset=utf-8";
                case ".json": return "application/json; charset=utf-8";
                case ".m3u": return "audio/x-mpegurl";
                case ".mp4": return "video/mp4";
                case ".flv": return "video/x-flv";
                case ".mp3": return "audio/mpeg";
                default: return "application/octet-stream";
            }
        }

        private static void Write(Stream stream, string method, string status, string headers, byte[] body)
        {
            // Each connection carries one request and then closes, unlike an HTTP/1.1 server,
            // which by default keeps a connection open for further requests.
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n" + headers + "Content-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            if (method != "HEAD")
                stream.Write(body, 0, body.Length);
            stream.Flush();
        }
    }
}
