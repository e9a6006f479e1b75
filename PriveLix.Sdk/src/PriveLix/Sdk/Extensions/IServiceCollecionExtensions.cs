/*
 * Builds configured PriveLixApi clients from a settings object, using either an API key or a
 * username and password. Both public CreateClientAsync overloads first call CreateClientBase,
 * which sets the handlers, JSON null handling, User-Agent, timeout and base address. Each overload
 * then adds its own authentication: a fixed API key header, or a bearer token taken from a login
 * call. The settings classes share one abstract base that carries everything except the
 * authentication values.
 */
using PriveLix.Sdk.Models;
using System;
using System.Linq;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace PriveLix.Sdk.Extensions
{
    public class PriveLixApiClientFactory
    {
        /// <summary>
        /// Read once per process and shared by every client; this value becomes part of each
        /// User-Agent header.
        /// </summary>
        private static readonly string version = typeof(PriveLixApi).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        /// <summary>
        /// Instantiates an PriveLix api client
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static async Task<PriveLixApi> CreateClientAsync(PriveLixClientSettingsApiKeyAuth settings)
        {
            var client = CreateClientBase(settings);

            // No network call is made here, so the returned task is already complete and the key
            // is sent with every later request.
            client.HttpClient.DefaultRequestHeaders.Add("ECI-APIKEY", settings.ApiKey);

            return await Task.FromResult(client);
        }

        /// <summary>
        /// Instantiates an PriveLix api client and performs the login, returning the authenticated client
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static async Task<PriveLixApi> CreateClientAsync(PriveLixClientSettingsCredentialAuth settings)
        {
            var client = CreateClientBase(settings);

            // The login request goes out before any Authorization header exists; only its token
            // authenticates the calls that follow.
            var loginResult = await client.LoginAsync(new LoginRequest
            {
                DataSource = settings.Datasource,
                Username = settings.Username,
                Password = settings.Password,
            });

            client.HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", loginResult.Token);

            return client;
        }

        private static PriveLixApi CreateClientBase(PriveLixClientSettingsBase settings)
        {
            PriveLixApi client;

            // A supplied handler is passed in together with the delegating handlers; otherwise
            // only the delegating handlers are given.
            if (settings.HttpClientHandler != null)
            {
                client = new PriveLixApi(settings.HttpClientHandler, settings.DelegatingHandlers);
            }
            else
            {
                client = new PriveLixApi(settings.DelegatingHandlers);
            }

            // Null properties in request bodies are written as explicit JSON nulls rather than
            // left out.
            client.SerializationSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;

            // With version 1.2.0 and suffix "x", this gives "PriveLix-SDK-1.2.0-x". A blank suffix
            // adds nothing.
            var userAgent = "PriveLix-SDK-" + version;
            if (!string.IsNullOrWhiteSpace(settings.UserAgentSuffix))
            {
                userAgent += $"-{settings.UserAgentSuffix}";
            }

            client.HttpClient.DefaultRequestHeaders.Add("User-Agent", userAgent);

            // A null or zero timeout falls back to 100 seconds, so 30 gives 30 seconds and null
            // gives 100. A negative value is passed through, and HttpClient rejects it with
            // ArgumentOutOfRangeException.
            if ((settings.TimeoutSeconds ?? 0) == 0)
            {
                client.HttpClient.Timeout = TimeSpan.FromSeconds(100);
            }
            else
            {
                client.HttpClient.Timeout = TimeSpan.FromSeconds((int)settings.TimeoutSeconds);
            }

            // Throws if the URL is null or malformed; only the API key settings supply a default,
            // so credential settings must set it.
            client.BaseUri = new Uri(settings.EnvironmentUrl);

            return client;

        }
    }

    /// <summary>
    /// Holds the data source and login values that CreateClientAsync sends to LoginAsync before it
    /// sets the bearer token.
    /// </summary>
    [System.Obsolete("Credential authentication is being deprecated and is discouraged from use! Consider using PriveLixClientSettingsApiKeyAuth instead.")]
    public class PriveLixClientSettingsCredentialAuth : PriveLixClientSettingsBase
    {
        public string Datasource { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }

    public class PriveLixClientSettingsApiKeyAuth : PriveLixClientSettingsBase
    {
        /// <inheritdoc />
        public override string EnvironmentUrl { get; set; } = "https://app.privelix.example";

        public string ApiKey { get; set; }
    }

    /// <summary>
    /// Holds the options that CreateClientBase reads for both kinds of authentication.
    /// </summary>
    public abstract class PriveLixClientSettingsBase
    {
        public virtual string EnvironmentUrl { get; set; }

        public int? TimeoutSeconds { get; set; }

        /// <summary>
        /// User Agent header value to add to all calls
        /// </summary>
        public string UserAgentSuffix { get; set; }

        public System.Net.Http.DelegatingHandler[] DelegatingHandlers { get; set; }

        public System.Net.Http.HttpClientHandler HttpClientHandler { get; set; }
    }
}
