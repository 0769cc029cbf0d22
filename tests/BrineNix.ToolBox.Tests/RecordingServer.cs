/*
 * Runs a loopback HTTP server for tests that records the last request's body, parsed as form
 * fields, and its path, and answers every request with one fixed JSON reply. The constructor
 * starts the listener and a background loop; Serve handles requests one at a time, and each
 * request overwrites Form and Path.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace BrineNix.ToolBox.Tests
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 that records the last posted form and path, and answers the
    /// JSON that the test hands it (single quotes stand for double ones).
    /// </summary>
    sealed class RecordingServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly byte[] reply;

        public string Url { get; private set; }
        public string Path { get; private set; }
        public NameValueCollection Form { get; private set; }

        public RecordingServer(string json)
        {
            // The quotes are swapped once, so every response sends the same bytes; for example
            // {'ok':1} is sent as {"ok":1}.
            reply = Encoding.UTF8.GetBytes(json.Replace('\'', '"'));
            Url = FreeUrl();
            listener.Prefixes.Add(Url);
            listener.Start();
            // Serve runs on a pool thread, so the constructor returns without waiting for a
            // request.
            Task.Run(() => Serve());
        }

        /// <summary>
        /// An address on a free port of 127.0.0.1, where nothing listens.
        /// </summary>
        public static string FreeUrl()
        {
            // Port 0 lets the system pick a free port; the probe is stopped so that port is open
            // again.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // Dispose closes the listener, which makes GetContext throw; returning ends the
                // loop.
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    // The body is read as URL-encoded form data, so a=1&b=x gives Form["a"] ==
                    // "1".
                    Form = HttpUtility.ParseQueryString(reader.ReadToEnd());
                }
                Path = context.Request.Url.AbsolutePath;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
