using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ZenroTra.Core.Tests
{
    /// <summary>
    /// A small HTTP server on a free local port: answers each path from a table and records the
    /// paths asked for.
    /// </summary>
    public sealed class LocalServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> bodies;

        public string BaseUrl { get; }
        public List<string> Requests { get; } = new List<string>();

        public LocalServer(Dictionary<string, string> bodies)
        {
            this.bodies = bodies;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = $"http://127.0.0.1:{port}";
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            Task.Run(Serve);
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                var path = context.Request.Url.AbsolutePath;
                lock (Requests) Requests.Add(path);
                var found = bodies.TryGetValue(path, out var body);
                context.Response.StatusCode = found ? 200 : 404;
                var bytes = Encoding.UTF8.GetBytes(found ? body : "");
                context.Response.ContentType = "application/json";
                await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }
}
