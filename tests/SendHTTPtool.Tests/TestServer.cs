/*
 * Runs a minimal HTTP/1.1 server for the tests. The constructor starts a listener on a free
 * loopback port and a background accept loop, and each connection is served once on its own
 * background thread. ServeOne parses the request line, the headers and a body sized either by
 * Content-Length or by chunked encoding, records the request in Requests under a lock, and then
 * writes whatever Respond returns. Dispose sets the stopped event, which releases any connection
 * held open by a null reply, and stops the listener, which ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SendHTTPtool.Tests
{
    /// <summary>
    /// A small HTTP server on 127.0.0.1 at a free port that records each request (chunked bodies
    /// included) and answers with what Respond returns for it, or never answers when that is null.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        public class Request
        {
            public string Method, Target, Version;
            /// <summary>
            /// Header names are matched regardless of case, and a repeated header keeps only its
            /// last value.
            /// </summary>
            public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public byte[] Body = new byte[0];
            public string Text { get { return Encoding.UTF8.GetString(Body); } }
        }

        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly ManualResetEvent stopped = new ManualResetEvent(false);
        public readonly List<Request> Requests = new List<Request>();
        /// <summary>
        /// Respond is read on each connection's thread when a request arrives, so tests replace it
        /// before sending.
        /// </summary>
        public Func<Request, string> Respond = r => Reply(200, "OK", "hello");

        public TestServer()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
        public string Url { get { return "http://127.0.0.1:" + Port + "/"; } }
        /// <summary>
        /// Throws if no request has been recorded yet.
        /// </summary>
        public Request Last { get { lock (Requests) return Requests[Requests.Count - 1]; } }

        public static string Reply(int code, string reason, string body, string extraHeaders = "")
        {
            // Content-Length counts UTF-8 bytes, and Connection: close matches the single request
            // served per connection. Each entry in extraHeaders must end with CRLF, as the
            // callers' strings do.
            return "HTTP/1.1 " + code + " " + reason + "\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) +
                "\r\nConnection: close\r\n" + extraHeaders + "\r\n" + body;
        }

        void AcceptLoop()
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

        void Serve(TcpClient client)
        {
            try
            {
                ServeOne(client);
            }
            catch (IOException) { }
        }

        void ServeOne(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                Request request = new Request();
                string[] first = ReadLine(stream).Split(' ');
                request.Method = first[0];
                request.Target = first[1];
                request.Version = first[2];
                for (string line = ReadLine(stream); line != ""; line = ReadLine(stream))
                {
                    int colon = line.IndexOf(':');
                    request.Headers[line.Substring(0, colon)] = line.Substring(colon + 1).Trim();
                }
                string value;
                // A client sending Expect: 100-continue waits for this interim reply before it
                // sends the body.
                if (request.Headers.TryGetValue("Expect", out value) && value.ToLower() == "100-continue")
                    Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                MemoryStream body = new MemoryStream();
                if (request.Headers.TryGetValue("Transfer-Encoding", out value) && value.ToLower() == "chunked")
                {
                    // Each size line is hex with optional extensions after ';', so "1a;x" means 26
                    // bytes. A size of 0 ends the chunks, the CRLF after each chunk is skipped,
                    // and trailers are read up to the blank line.
                    for (int size = Convert.ToInt32(ReadLine(stream).Split(';')[0], 16); size > 0; size = Convert.ToInt32(ReadLine(stream).Split(';')[0], 16))
                    {
                        Copy(stream, body, size);
                        ReadLine(stream);
                    }
                    while (ReadLine(stream) != "") { }
                }
                else if (request.Headers.TryGetValue("Content-Length", out value))
                    Copy(stream, body, int.Parse(value));
                request.Body = body.ToArray();
                // Recorded before Respond runs, so a request that never gets an answer still
                // appears in Requests.
                lock (Requests) Requests.Add(request);
                string response = Respond(request);
                if (response == null)
                    stopped.WaitOne();
                else
                    Write(stream, response);
            }
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            // Reads one byte at a time up to LF, dropping CR, so none of the body is consumed
            // early; each byte becomes one char.
            for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte())
            {
                if (b < 0) throw new EndOfStreamException();
                if (b != '\r') line.Append((char)b);
            }
            return line.ToString();
        }

        static void Copy(Stream from, Stream to, int count)
        {
            byte[] buffer = new byte[count];
            // Loops because Read may return fewer bytes than asked for.
            for (int read = 0; read < count; )
            {
                int n = from.Read(buffer, read, count - read);
                if (n <= 0) throw new EndOfStreamException();
                read += n;
            }
            to.Write(buffer, 0, count);
        }

        static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            stopped.Set();
            listener.Stop();
        }
    }
}
