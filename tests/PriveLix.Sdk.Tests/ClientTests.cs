/*
 * Runs the SDK client end to end against a PriveLixApiServer that each test starts on its own port
 * and disposes afterwards. Each test checks both what the client returns and what the server
 * recorded in server.Requests. Clients come from PriveLixApiClientFactory with either API-key or
 * credential settings. The tests cover create, read, edit, paging and delete; the
 * login-then-bearer-token flow; filters and custom headers reaching the server; and failures
 * surfacing as HttpOperationException or, before anything is sent, as ValidationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.Rest;
using PriveLix.Sdk.Extensions;
using PriveLix.Sdk.Models;
using Xunit;

// One test at a time: under Mono, two threads that first touch System.Net (HttpWebRequest's static
// configuration) together can fail with "Collection was modified".
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriveLix.Sdk.Tests
{
    /// <summary>
    /// The client's shared request path against the PriveLix API stand-in, started per test on a free port.
    /// </summary>
    public class ClientTests : IDisposable
    {
        private readonly PriveLixApiServer.PriveLixApiServer server;

        public ClientTests()
        {
            // Binding to port 0 lets the OS choose a free port; the probe is stopped right after
            // so the server can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The key and login given here are the ones the tests treat as valid: "key-2" and the
            // password "wrong" are refused with 401 further down.
            server = new PriveLixApiServer.PriveLixApiServer(port, "key-1", "main", "ann", "secret");
            server.Start();
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// The default key is the one the server was started with; the suffix "tests" ends up in
        /// the User-Agent value checked at the end of the first test.
        /// </summary>
        private Task<PriveLixApi> ApiKeyClient(string apiKey = "key-1") =>
            PriveLixApiClientFactory.CreateClientAsync(new PriveLixClientSettingsApiKeyAuth { EnvironmentUrl = server.Url, ApiKey = apiKey, UserAgentSuffix = "tests" });

        /// <summary>
        /// Creating a credential client logs in during the call itself (POST /api/login is the
        /// first request recorded), so a wrong password makes this call throw.
        /// </summary>
        private Task<PriveLixApi> CredentialClient(string password) =>
            PriveLixApiClientFactory.CreateClientAsync(new PriveLixClientSettingsCredentialAuth { EnvironmentUrl = server.Url, Datasource = "main", Username = "ann", Password = password });

        [Fact]
        public async Task ApiKeyClientCreatesReadsEditsListsPagedAndDeletes()
        {
            using (var client = await ApiKeyClient())
            {
                var created = await client.CreateVendorAsync(new VendorRequest { VendorCode = "V1", VendorInfo = "Power Co" });
                await client.CreateVendorAsync(new VendorRequest { VendorCode = "V2", VendorInfo = "Water Co" });
                await client.CreateVendorAsync(new VendorRequest { VendorCode = "V3", VendorInfo = "Gas Co" });
                // On a fresh server ids start at 1 in creation order, so the first vendor gets id
                // 1.
                Assert.Equal(1, created.VendorId);
                Assert.Equal("Power Co", (await client.GetVendorAsync(1)).VendorInfo);

                var edited = await client.EditVendorAsync(1, new VendorRequest { VendorCode = "V1", VendorInfo = "Power Company" });
                Assert.Equal(1, edited.VendorId);
                Assert.Equal("Power Company", (await client.GetVendorAsync(1)).VendorInfo);

                // Page 2 of size 2 over three vendors holds only V3, and TotalPages is 2 (3
                // records, 2 per page). The paging figures come back as response headers, so this
                // uses the WithHttpMessages form, whose result is disposed because it holds the
                // HTTP response.
                using (var page = await client.GetVendorsWithHttpMessagesAsync(pageSize: 2, pageNumber: 2))
                {
                    Assert.Equal("V3", Assert.Single(page.Body).VendorCode);
                    Assert.Equal(2, page.Headers.PageNumber);
                    Assert.Equal(2, page.Headers.PageSize);
                    Assert.Equal(2, page.Headers.TotalPages);
                    Assert.Equal(3, page.Headers.TotalNumberOfRecords);
                }

                await client.DeleteVendorAsync(1);
                // With id 1 deleted, the unpaged list keeps the other two in creation order.
                Assert.Equal(new[] { "V2", "V3" }, (await client.GetVendorsAsync()).Select(v => v.VendorCode));
            }
            // Every recorded request, from the first create to the last list, carried the API key
            // header.
            Assert.All(server.Requests, r => Assert.Equal("key-1", r.Headers["ECI-APIKEY"]));
            Assert.Contains("PriveLix-SDK-1.0.0-tests", server.Requests[0].Headers["User-Agent"]);
        }

        [Fact]
        public async Task CredentialClientLogsInAndSendsTheTokenOnLaterCalls()
        {
            using (var client = await CredentialClient("secret"))
            {
                await client.CreateVendorAsync(new VendorRequest { VendorCode = "V1", VendorInfo = "Power Co" });
            }
            // Exactly two requests: the login made while creating the client, then the create. The
            // later call does not log in again.
            Assert.Equal(new[] { "POST /api/login", "POST /api/vendors" }, server.Requests.Select(r => r.Method + " " + r.PathAndQuery));
            // The token after "Bearer " is 32 lowercase hex characters.
            Assert.Matches("^Bearer [0-9a-f]{32}$", server.Requests[1].Headers["Authorization"]);

            var denied = await Assert.ThrowsAsync<HttpOperationException>(() => CredentialClient("wrong"));
            Assert.Equal(HttpStatusCode.Unauthorized, denied.Response.StatusCode);
        }

        [Fact]
        public async Task QueryParametersAndCustomHeadersReachTheServer()
        {
            using (var client = await ApiKeyClient())
            {
                await client.CreateVendorAsync(new VendorRequest { VendorCode = "V1", VendorInfo = "Power Co" });
                await client.CreateVendorAsync(new VendorRequest { VendorCode = "V2", VendorInfo = "Water Co" });
                var headers = new Dictionary<string, List<string>> { ["X-Correlation-Id"] = new List<string> { "c-42" } };
                // The first positional argument is the filter. Its spaces and quotes are
                // percent-encoded in the URL, which is why the assertion below unescapes the path.
                using (var result = await client.GetVendorsWithHttpMessagesAsync("vendorCode -eq 'V2'", customHeaders: headers))
                {
                    Assert.Equal("Water Co", Assert.Single(result.Body).VendorInfo);
                }
            }
            var last = server.Requests.Last();
            Assert.Equal("/api/vendors?filter=vendorCode -eq 'V2'", Uri.UnescapeDataString(last.PathAndQuery));
            Assert.Equal("c-42", last.Headers["X-Correlation-Id"]);
        }

        [Fact]
        public async Task FailuresThrowHttpOperationExceptionAndInvalidBodiesAreNotSent()
        {
            using (var client = await ApiKeyClient())
            {
                // A fresh server has no accounts, so deleting account 5 gets 404; the response
                // body stays readable on the exception.
                var notFound = await Assert.ThrowsAsync<HttpOperationException>(() => client.DeleteAccountAsync(5, deleteBills: true));
                Assert.Equal(HttpStatusCode.NotFound, notFound.Response.StatusCode);
                Assert.Contains("No resource at api/accounts/5", notFound.Response.Content);
                Assert.Equal("DELETE /api/accounts/5?deleteBills=true", server.Requests.Last().Method + " " + server.Requests.Last().PathAndQuery);

                // The count taken before the invalid call shows that client-side validation stops
                // the request from being sent at all.
                var sent = server.Requests.Count;
                var invalid = await Assert.ThrowsAsync<ValidationException>(() => client.CreateVendorAsync(new VendorRequest { VendorInfo = "no code" }));
                Assert.Equal("VendorCode", invalid.Target);
                Assert.Equal(sent, server.Requests.Count);
            }
            // A key the server does not know is refused with 401 on the very first call.
            using (var client = await ApiKeyClient("key-2"))
            {
                var denied = await Assert.ThrowsAsync<HttpOperationException>(() => client.GetVendorsAsync());
                Assert.Equal(HttpStatusCode.Unauthorized, denied.Response.StatusCode);
            }
        }
    }
}
