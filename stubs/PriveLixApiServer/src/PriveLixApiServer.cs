// Stand-in for the PriveLix API server: the remote REST service that PriveLix.Sdk's client
// (PriveLixApi) calls at PriveLixClientSettings*.EnvironmentUrl. It serves on 127.0.0.1 only and
// does the work generically on the paths the client sends:
// - POST api/login checks the data source, user name and password it was started with and
//   answers a new token; every other call needs the ECI-APIKEY header with its API key, or
//   "Authorization: Bearer <token>" with a token it gave out, else 401.
// - A path whose last segment is a number is an item of the collection above it; any other path
//   is a collection. POST to a collection stores the JSON body with a new id (set under
//   "<singular of the last segment>Id", e.g. vendors -> vendorId) and answers it; GET answers the
//   item, or the collection's items (filter "field -eq value", pageSize, pageNumber) with the
//   paging headers PageNumber, PageSize, TotalPages, TotalNumberOfRecords; PUT merges the body
//   into the item (or stores it as the document of a non-item path); DELETE removes it.
//   A missing item or path answers 404.
namespace PriveLixApiServer
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;

    public class PriveLixApiServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string apiKey, dataSource, username, password;
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly Dictionary<string, SortedDictionary<int, JObject>> collections = new Dictionary<string, SortedDictionary<int, JObject>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, JToken> documents = new Dictionary<string, JToken>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, int> lastIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private Thread thread;

        /// <summary>The requests received, oldest first: method, path and query, headers.</summary>
        public List<(string Method, string PathAndQuery, NameValueCollection Headers)> Requests { get; } = new List<(string, string, NameValueCollection)>();

        public string Url { get; }

        public PriveLixApiServer(int port, string apiKey, string dataSource = null, string username = null, string password = null)
        {
            Url = $"http://127.0.0.1:{port}/";
            this.apiKey = apiKey;
            this.dataSource = dataSource;
            this.username = username;
            this.password = password;
            listener.Prefixes.Add(Url);
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    lock (this) { Handle(context); }
                }
            }) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            Requests.Add((request.HttpMethod, request.Url.PathAndQuery, request.Headers));
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            try
            {
                var path = request.Url.AbsolutePath.Trim('/');
                if (request.HttpMethod == "POST" && path.Equals("api/login", StringComparison.OrdinalIgnoreCase))
                {
                    var login = JObject.Parse(body);
                    if ((string)login["dataSource"] != dataSource || (string)login["username"] != username || (string)login["password"] != password || username == null)
                    {
                        Answer(context, 401, new JObject { ["message"] = "Invalid credentials." });
                        return;
                    }
                    var token = Guid.NewGuid().ToString("N");
                    tokens.Add(token);
                    Answer(context, 200, new JObject { ["token"] = token });
                    return;
                }
                var authorization = request.Headers["Authorization"];
                if (request.Headers["ECI-APIKEY"] != apiKey && !(authorization != null && authorization.StartsWith("Bearer ") && tokens.Contains(authorization.Substring(7))))
                {
                    Answer(context, 401, new JObject { ["message"] = "Authorization has been denied for this request." });
                    return;
                }
                Route(context, path, body);
            }
            catch (JsonException ex)
            {
                Answer(context, 400, new JObject { ["message"] = ex.Message });
            }
        }

        private void Route(HttpListenerContext context, string path, string body)
        {
            var segments = path.Split('/');
            var isItem = int.TryParse(segments.Last(), NumberStyles.None, CultureInfo.InvariantCulture, out var id);
            var collectionPath = isItem ? string.Join("/", segments.Take(segments.Length - 1)) : path;
            collections.TryGetValue(collectionPath, out var items);
            JObject item = null;
            if (isItem && (items == null || !items.TryGetValue(id, out item)))
            {
                Answer(context, 404, new JObject { ["message"] = $"No resource at {path}." });
                return;
            }
            switch (context.Request.HttpMethod)
            {
                case "GET" when isItem:
                    Answer(context, 200, item);
                    return;
                case "GET" when documents.TryGetValue(path, out var document):
                    Answer(context, 200, document);
                    return;
                case "GET" when items != null:
                    List(context, items.Values);
                    return;
                case "POST" when !isItem:
                    var created = body.Length == 0 ? new JObject() : JObject.Parse(body);
                    lastIds.TryGetValue(path, out var lastId);
                    lastIds[path] = ++lastId;
                    created[IdName(segments.Last())] = lastId;
                    if (items == null) collections[path] = items = new SortedDictionary<int, JObject>();
                    items[lastId] = created;
                    Answer(context, 200, created);
                    return;
                case "PUT" when isItem:
                    item.Merge(JObject.Parse(body));
                    item[IdName(segments[segments.Length - 2])] = id;
                    Answer(context, 200, item);
                    return;
                case "PUT":
                    documents[path] = JToken.Parse(body);
                    Answer(context, 200, documents[path]);
                    return;
                case "DELETE" when isItem:
                    items.Remove(id);
                    Answer(context, 200, null);
                    return;
                case "DELETE" when documents.Remove(path) || collections.Remove(path):
                    Answer(context, 200, null);
                    return;
            }
            Answer(context, 404, new JObject { ["message"] = $"No resource at {path}." });
        }

        /// <summary>
        /// Answers one page of the items that pass the filter ("field -eq value"), with the paging
        /// headers. Without pageSize the page holds every item.
        /// </summary>
        private void List(HttpListenerContext context, IEnumerable<JObject> all)
        {
            var query = context.Request.QueryString;
            var match = Regex.Match(query["filter"] ?? "", @"^\s*(\w+)\s+-eq\s+'?(.*?)'?\s*$");
            var selected = all.Where(i => !match.Success || string.Equals((string)i[match.Groups[1].Value], match.Groups[2].Value, StringComparison.OrdinalIgnoreCase)).ToList();
            var pageSize = int.TryParse(query["pageSize"], out var size) && size > 0 ? size : Math.Max(selected.Count, 1);
            var pageNumber = int.TryParse(query["pageNumber"], out var number) && number > 0 ? number : 1;
            var headers = context.Response.Headers;
            headers["PageNumber"] = pageNumber.ToString(CultureInfo.InvariantCulture);
            headers["PageSize"] = pageSize.ToString(CultureInfo.InvariantCulture);
            headers["TotalPages"] = ((selected.Count + pageSize - 1) / pageSize).ToString(CultureInfo.InvariantCulture);
            headers["TotalNumberOfRecords"] = selected.Count.ToString(CultureInfo.InvariantCulture);
            Answer(context, 200, new JArray(selected.Skip((pageNumber - 1) * pageSize).Take(pageSize)));
        }

        /// <summary>The id property of a collection's items: "vendors" gives "vendorId", "cost-centers" "costCenterId".</summary>
        private static string IdName(string segment)
        {
            var words = segment.Split('-');
            var last = words.Last();
            words[words.Length - 1] = last.EndsWith("ies") ? last.Substring(0, last.Length - 3) + "y"
                : Regex.IsMatch(last, "(ss|x|ch|sh)es$") ? last.Substring(0, last.Length - 2)
                : last.EndsWith("s") && !last.EndsWith("ss") ? last.Substring(0, last.Length - 1) : last;
            return words[0].ToLowerInvariant() + string.Concat(words.Skip(1).Select(w => w.Length == 0 ? w : char.ToUpperInvariant(w[0]) + w.Substring(1))) + "Id";
        }

        private static void Answer(HttpListenerContext context, int status, JToken body)
        {
            context.Response.StatusCode = status;
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }
    }
}
