using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using NasaPowerServer;

namespace ZenteLor.NasaPower.Tests
{
    /// <summary>
    /// Starts the NASA POWER stand-in on a free port, points the client's MetadataUrl at it and moves the
    /// client's metadata cache (LocalApplicationData, i.e. $XDG_DATA_HOME under Mono) into a temporary folder.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly string _dataHome = Path.Combine(Path.GetTempPath(), "nasapower-tests-" + Guid.NewGuid().ToString("N"));
        private readonly ConcurrentQueue<string> _log = new ConcurrentQueue<string>();

        public StandIn()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
            CacheFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZenteLor", "zentelor.nasapower", "v2", "metadata.json");
            Server = Start(2);
        }

        public PowerServer Server { get; }

        public string CacheFile { get; }

        public int MetadataRequests => _log.Count(l => l.StartsWith("GET /metadata.json"));

        /// <summary>Starts a stand-in on a free port and makes it the client's metadata source, with no cached metadata.</summary>
        public PowerServer Start(int defaultApiVersion)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new PowerServer(port, defaultApiVersion, _log.Enqueue);
            Use(server);
            return server;
        }

        public void Use(PowerServer server)
        {
            // MetadataUrl is an application setting that a program sets in its .config; the port is only known here.
            var settings = (ApplicationSettingsBase)typeof(NasaPowerServices).Assembly
                .GetType("ZenteLor.NasaPower.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["MetadataUrl"] = server.MetadataUrl;
            if (File.Exists(CacheFile))
                File.Delete(CacheFile);
        }

        public void Dispose()
        {
            Server.Dispose();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            if (Directory.Exists(_dataHome))
                Directory.Delete(_dataHome, true);
        }
    }
}
