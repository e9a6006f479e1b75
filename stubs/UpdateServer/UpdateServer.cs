// Stand-in for the update server that UpdateManager.DownloadLatestSoftwareVersion queries
// (https://updates.example/expert/expert.ver): serves the version file it is given, read anew on
// every request, at /expert/expert.ver on 127.0.0.1. Point ZenteLor's setting UpdateVersionFileUrl
// at http://127.0.0.1:<port>/expert/expert.ver.
// Usage: UpdateServer.exe <port> <version file>   (stops on Enter, Ctrl+C or kill)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace ZenteLor.Stubs
{
    public sealed class UpdateServer : IDisposable
    {
        public const string VersionFilePath = "/expert/expert.ver";

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _versionFile;
        private readonly Thread _thread;

        public UpdateServer(int port, string versionFile)
        {
            _versionFile = versionFile;
            Url = "http://127.0.0.1:" + port + VersionFilePath;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>The URL of the version file.</summary>
        public string Url { get; }

        /// <summary>Number of requests answered with the version file.</summary>
        public int Served { get; private set; }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }

                using (var response = context.Response)
                {
                    if (context.Request.HttpMethod != "GET" || context.Request.Url.AbsolutePath != VersionFilePath)
                    {
                        response.StatusCode = 404;
                        continue;
                    }
                    if (!File.Exists(_versionFile))
                    {
                        response.StatusCode = 404;
                        continue;
                    }

                    var body = File.ReadAllBytes(_versionFile);
                    response.ContentType = "text/plain; charset=utf-8";
                    response.ContentLength64 = body.Length;
                    // Counted before the answer goes out, so a caller that has read it sees the count.
                    Served++;
                    response.OutputStream.Write(body, 0, body.Length);
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " GET " + VersionFilePath + " -> " + Encoding.UTF8.GetString(body).Trim());
                }
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("Usage: UpdateServer.exe <port> <version file>");
                return 2;
            }

            using (var server = new UpdateServer(port, Path.GetFullPath(args[1])))
            {
                Console.WriteLine("Serving " + Path.GetFullPath(args[1]) + " at " + server.Url + " (Enter to stop)");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                // Without a console (stdin at its end) only Ctrl+C or a kill stops it.
                new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
            return 0;
        }
    }
}
