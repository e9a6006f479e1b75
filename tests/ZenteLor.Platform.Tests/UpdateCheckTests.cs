/*
 * Tests the update check against a local UpdateServer that serves the contents of a version file.
 * The constructor finds a free loopback port, starts the server on it and points the
 * UpdateVersionFileUrl setting at it, and Dispose stops the server after each test. Served counts
 * requests, so the tests can tell a server hit from a cached answer or a skipped request.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZenteLor.Stubs;

namespace ZenteLor.Tests
{
    /// <summary>The update check against the stand-in update server (stubs/UpdateServer).</summary>
    public class UpdateCheckTests : IDisposable
    {
        private readonly string _versionFile = Path.Combine(TestUser.NewFolder(), "expert.ver");
        private readonly UpdateServer _server;

        public UpdateCheckTests()
        {
            // Port 0 makes the system pick a free port, which is read back and released for the
            // server to bind.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new UpdateServer(port, _versionFile);
            // The shared settings object is repointed by each test instance to its own server.
            Properties.Settings.Default["UpdateVersionFileUrl"] = _server.Url;
        }

        public void Dispose() => _server.Dispose();

        [Fact]
        public void NewerVersionOnTheServerIsReported()
        {
            var app = new TestApplication();
            var installed = app.Environment.InstallVersion;
            var newer = new Version(installed.Major + 1, 0, 0, 0);
            File.WriteAllText(_versionFile, newer.ToString());

            // IsUpToDate reports true before any download. DownloadLatestSoftwareVersion returns
            // false when the fetched version is newer than the installed one and true when they
            // match.
            Assert.True(app.IsUpToDate());
            Assert.False(app.DownloadLatestSoftwareVersion());
            Assert.Equal(1, _server.Served);
            Assert.Equal(newer, UpdateManager.GetLatestVersion(app));
            Assert.False(app.IsUpToDate());

            // Within five minutes of a download the cached file answers.
            File.WriteAllText(_versionFile, installed.ToString());
            // The server now holds the installed version, but Served stays 1 and the result stays
            // false because this user's cached newer version answers.
            Assert.False(app.DownloadLatestSoftwareVersion());
            Assert.Equal(1, _server.Served);

            // Another user downloads again and finds the installed version.
            Assert.True(new TestApplication().DownloadLatestSoftwareVersion());
            Assert.Equal(2, _server.Served);
        }

        [Fact]
        public void NoRequestWhenTheUserAllowsNoConnection()
        {
            var app = new TestApplication();
            // With connections disabled the check returns true without any request and writes no
            // version file, even though the server holds a newer version.
            app.User.SetValue("WebUser.InternetOption", (int)InternetOption.Disabled);
            File.WriteAllText(_versionFile, new Version(app.Environment.InstallVersion.Major + 1, 0).ToString());

            Assert.True(app.DownloadLatestSoftwareVersion());
            Assert.Equal(0, _server.Served);
            Assert.False(File.Exists(Path.Combine(app.User.DataDirectory, "expert.ver")));
        }
    }
}
