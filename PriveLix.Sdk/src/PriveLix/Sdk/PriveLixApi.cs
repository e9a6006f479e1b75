namespace PriveLix.Sdk
{
    using Extensions;
    using Microsoft.Rest;
    using Microsoft.Rest.Serialization;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// The PriveLix API client. Every operation (PriveLixApi.Operations.cs) names its method,
    /// path, query and body and hands them to the shared request work below.
    /// </summary>
    public partial class PriveLixApi : ServiceClient<PriveLixApi>, IPriveLixApi
    {
        /// <summary>
        /// The base URI of the service.
        /// </summary>
        public Uri BaseUri { get; set; }

        /// <summary>
        /// Json serialization settings of request bodies.
        /// </summary>
        public JsonSerializerSettings SerializationSettings { get; private set; }

        /// <summary>
        /// Json deserialization settings of response bodies.
        /// </summary>
        public JsonSerializerSettings DeserializationSettings { get; private set; }

        /// <summary>
        /// Initializes a new instance of the PriveLixApi class.
        /// </summary>
        /// <param name='handlers'>Optional. The delegating handlers to add to the http client pipeline.</param>
        public PriveLixApi(params DelegatingHandler[] handlers) : base(handlers)
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the PriveLixApi class.
        /// </summary>
        /// <param name='rootHandler'>Optional. The http client handler used to handle http transport.</param>
        /// <param name='handlers'>Optional. The delegating handlers to add to the http client pipeline.</param>
        public PriveLixApi(HttpClientHandler rootHandler, params DelegatingHandler[] handlers) : base(rootHandler, handlers)
        {
            Initialize();
        }

        /// <summary>
        /// An optional partial-method to perform custom initialization.
        /// </summary>
        partial void CustomInitialize();

        private void Initialize()
        {
            BaseUri = new Uri(PriveLixEnvironments.Production);
            SerializationSettings = NewSettings();
            DeserializationSettings = NewSettings();
            CustomInitialize();
        }

        private static JsonSerializerSettings NewSettings() => new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            DateFormatHandling = DateFormatHandling.IsoDateFormat,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
            NullValueHandling = NullValueHandling.Ignore,
            ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
            ContractResolver = new ReadOnlyJsonContractResolver(),
            Converters = new List<JsonConverter> { new Iso8601TimeSpanConverter() }
        };

        private static (string Name, object Value)[] Q(params (string Name, object Value)[] query) => query;

        /// <summary>
        /// A string placed in a path segment, escaped.
        /// </summary>
        private static string E(string value) => Uri.EscapeDataString(value ?? "");

        /// <summary>
        /// Sends one request: validates the body, builds the URL from BaseUri, the path and the
        /// non-null query values, adds the custom headers and the JSON body, and throws
        /// HttpOperationException when the status is not a success.
        /// </summary>
        private async Task<HttpOperationResponse> SendAsync(string method, string path, (string Name, object Value)[] query, object body, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            Validate(body);
            var url = BaseUri.AbsoluteUri.TrimEnd('/') + "/" + path;
            var queryParameters = (query ?? new (string, object)[0]).Where(p => p.Value != null).Select(p => p.Name + "=" + Uri.EscapeDataString(Format(p.Value))).ToList();
            if (queryParameters.Count > 0)
            {
                url += "?" + string.Join("&", queryParameters);
            }
            var request = new HttpRequestMessage(new HttpMethod(method), url);
            if (customHeaders != null)
            {
                foreach (var header in customHeaders)
                {
                    request.Headers.Remove(header.Key);
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            string requestContent = null;
            if (body != null)
            {
                requestContent = SafeJsonConvert.SerializeObject(body, SerializationSettings);
                request.Content = new StringContent(requestContent, Encoding.UTF8);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json; charset=utf-8");
            }
            cancellationToken.ThrowIfCancellationRequested();
            var response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            if (!response.IsSuccessStatusCode)
            {
                var responseContent = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var ex = new HttpOperationException($"Operation returned an invalid status code '{response.StatusCode}'")
                {
                    Request = new HttpRequestMessageWrapper(request, requestContent),
                    Response = new HttpResponseMessageWrapper(response, responseContent)
                };
                request.Dispose();
                response.Dispose();
                throw ex;
            }
            return new HttpOperationResponse { Request = request, Response = response };
        }

        private async Task<HttpOperationResponse<T>> SendAsync<T>(string method, string path, (string Name, object Value)[] query, object body, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            var raw = await SendAsync(method, path, query, body, customHeaders, cancellationToken).ConfigureAwait(false);
            return new HttpOperationResponse<T> { Request = raw.Request, Response = raw.Response, Body = await ReadBodyAsync<T>(raw).ConfigureAwait(false) };
        }

        /// <summary>
        /// As SendAsync&lt;T&gt;, and maps the response headers (the paging headers) to THeaders.
        /// </summary>
        private async Task<HttpOperationResponse<T, THeaders>> SendAsync<T, THeaders>(string method, string path, (string Name, object Value)[] query, object body, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            var raw = await SendAsync(method, path, query, body, customHeaders, cancellationToken).ConfigureAwait(false);
            var result = new HttpOperationResponse<T, THeaders> { Request = raw.Request, Response = raw.Response, Body = await ReadBodyAsync<T>(raw).ConfigureAwait(false) };
            try
            {
                result.Headers = raw.Response.GetHeadersAsJson().ToObject<THeaders>(JsonSerializer.Create(DeserializationSettings));
            }
            catch (JsonException ex)
            {
                raw.Request.Dispose();
                raw.Response.Dispose();
                throw new SerializationException("Unable to deserialize the headers.", raw.Response.GetHeadersAsJson().ToString(), ex);
            }
            return result;
        }

        private async Task<T> ReadBodyAsync<T>(HttpOperationResponse raw)
        {
            var content = raw.Response.Content == null ? null : await raw.Response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (string.IsNullOrEmpty(content))
            {
                return default;
            }
            try
            {
                return SafeJsonConvert.DeserializeObject<T>(content, DeserializationSettings);
            }
            catch (JsonException ex)
            {
                raw.Request.Dispose();
                raw.Response.Dispose();
                throw new SerializationException("Unable to deserialize the response.", content, ex);
            }
        }

        /// <summary>
        /// A query value as text: strings as they are, other values as their JSON (so dates are
        /// ISO 8601 and booleans lower case).
        /// </summary>
        private string Format(object value) => value as string ?? SafeJsonConvert.SerializeObject(value, SerializationSettings).Trim('"');

        /// <summary>
        /// Calls Validate() on a body model that has one, or on each model of a body list.
        /// </summary>
        private static void Validate(object body)
        {
            if (body == null || body is string)
            {
                return;
            }
            if (body is IEnumerable items)
            {
                foreach (var item in items)
                {
                    Validate(item);
                }
                return;
            }
            try
            {
                body.GetType().GetMethod("Validate", Type.EmptyTypes)?.Invoke(body, null);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }
    }
}
