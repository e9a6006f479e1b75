// Stand-in for the NASA POWER web service that ZenteLor.NasaPower calls, on HttpListener at 127.0.0.1:
//   GET /metadata.json                  the service metadata (API versions and their URLs, here its own URLs)
//   GET /api/temporal/daily/point?...    POWER v2 daily point data   (keys yyyyMMdd)
//   GET /api/temporal/hourly/point?...   POWER v2 hourly point data  (keys yyyyMMddHH)
//   GET /cgi-bin/v1/DataAccess.py?...    POWER v1 SinglePoint, tempAverage DAILY or CLIMATOLOGY (keys "1".."13")
// Every value is computed by PointModel from the request (parameters, dates, hours, latitude, longitude,
// elevation). Dates before the data start (daily 1981-01-01, hourly 2001-01-01) carry the fill value -999 and a
// message. A request it cannot serve gets 422 (v2), 400 (v1) or 404 (unknown path) with a JSON error body.
// Replies are gzip-compressed when the request accepts gzip.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NasaPowerServer
{
    public sealed class PowerServer : IDisposable
    {
        private const double Fill = -999.0;
        private static readonly DateTime DailyStart = new DateTime(1981, 1, 1);
        private static readonly DateTime HourlyStart = new DateTime(2001, 1, 1);

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _prefix;
        private readonly int _defaultApi;
        private readonly Action<string> _log;

        public PowerServer(int port, int defaultApiVersion = 2, Action<string> log = null)
        {
            // The real POWER service is reached over HTTPS at a public host; this stub listens
            // only on plain HTTP at the loopback address, so a client has to be pointed at its own
            // URLs (as Metadata answers them).
            _prefix = "http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture) + "/";
            _defaultApi = defaultApiVersion;
            _log = log;
            _listener.Prefixes.Add(_prefix);
            _listener.Start();
            Task.Run(Loop);
        }

        public string MetadataUrl => _prefix + "metadata.json";

        public void Dispose() => _listener.Close();

        private async Task Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(ctx));
            }
        }

        private sealed class Refused : Exception
        {
            public readonly int Status;
            public Refused(int status, string message) : base(message) { Status = status; }
        }

        private void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            JToken body;
            try
            {
                var q = ctx.Request.QueryString;
                switch (ctx.Request.Url.AbsolutePath)
                {
                    case "/metadata.json": body = Metadata(); break;
                    case "/api/temporal/daily/point": body = V2(q, false); break;
                    case "/api/temporal/hourly/point": body = V2(q, true); break;
                    case "/cgi-bin/v1/DataAccess.py": body = V1(q); break;
                    default: throw new Refused(404, "No such service: " + ctx.Request.Url.AbsolutePath);
                }
            }
            catch (Exception e)
            {
                status = e is Refused r ? r.Status : 500;
                body = new JObject { ["header"] = "Error", ["messages"] = new JArray(e.Message) };
            }

            try
            {
                var bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
                var response = ctx.Response;
                response.StatusCode = status;
                // The reply is always JSON: unlike the real POWER v2 API, which answers in the
                // format named by its format query parameter (CSV among others), this stub ignores
                // that parameter.
                response.ContentType = "application/json";
                if ((ctx.Request.Headers["Accept-Encoding"] ?? "").Contains("gzip"))
                {
                    using (var ms = new MemoryStream())
                    {
                        using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
                            gz.Write(bytes, 0, bytes.Length);
                        bytes = ms.ToArray();
                    }
                    response.AddHeader("Content-Encoding", "gzip");
                }
                _log?.Invoke("GET " + ctx.Request.Url.PathAndQuery + " -> " + status);
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
            catch (Exception e)
            {
                _log?.Invoke("GET " + ctx.Request.Url.PathAndQuery + " failed: " + e.Message);
            }
        }

        private JToken Metadata() => new JObject
        {
            ["api"] = new JArray(
                new JObject { ["version"] = 1, ["dailyUrl"] = _prefix + "cgi-bin/v1/DataAccess.py?" },
                new JObject
                {
                    ["version"] = 2,
                    ["dailyUrl"] = _prefix + "api/temporal/daily/point?",
                    ["hourlyUrl"] = _prefix + "api/temporal/hourly/point?"
                }),
            ["defaultApiVersion"] = _defaultApi
        };

        // ---- POWER v2 ----

        private static readonly Dictionary<string, (string Units, string LongName)> V2Parameters = new Dictionary<string, (string, string)>
        {
            ["T2M"] = ("C", "Temperature at 2 Meters"),
            ["T2M_MIN"] = ("C", "Temperature at 2 Meters Minimum"),
            ["T2M_MAX"] = ("C", "Temperature at 2 Meters Maximum"),
            ["TS"] = ("C", "Earth Skin Temperature"),
            ["RH2M"] = ("%", "Relative Humidity at 2 Meters"),
            ["WS10M"] = ("m/s", "Wind Speed at 10 Meters"),
            ["PS"] = ("kPa", "Surface Pressure"),
            ["PSC"] = ("hPa", "Corrected Atmospheric Pressure (Adjusted For Site Elevation)"),
            ["ALLSKY_SFC_SW_DWN"] = ("kW-hr/m^2/day", "All Sky Surface Shortwave Downward Irradiance"),
            ["PRECTOTCORR"] = ("mm/day", "Precipitation Corrected"),
        };

        private static JToken V2(NameValueCollection q, bool hourly)
        {
            const int status = 422;
            var community = Required(q, "community", status);
            if (community != "RE" && community != "AG" && community != "SB")
                throw new Refused(status, "community must be RE, AG or SB");
            var start = Date(q, "start", status);
            var end = Date(q, "end", status);
            if (end < start) throw new Refused(status, "end is before start");
            var lat = Number(q, "latitude", -90, 90, status);
            var lon = Number(q, "longitude", -180, 180, status);
            var site = q["site-elevation"] == null ? (double?)null : Number(q, "site-elevation", -500, 40000, status);
            var names = Required(q, "parameters", status).Split(',').ToList();
            // The service adds the pressure corrected to the site elevation when one is given.
            if (site != null && !names.Contains("PSC")) names.Add("PSC");

            var point = new PointModel(lat, lon, site);
            var dataStart = hourly ? HourlyStart : DailyStart;
            var parameter = new JObject();
            var info = new JObject();
            foreach (var name in names)
            {
                if (!V2Parameters.TryGetValue(name, out var meta))
                    throw new Refused(status, "Unknown parameter: " + name);
                var units = !hourly ? meta.Units
                    : name == "ALLSKY_SFC_SW_DWN" ? "Wh/m^2"
                    : name == "PRECTOTCORR" ? "mm/hour"
                    : meta.Units;
                var series = new JObject();
                for (var day = start; day <= end; day = day.AddDays(1))
                {
                    if (!hourly)
                    {
                        series[day.ToString("yyyyMMdd", CultureInfo.InvariantCulture)] = day < dataStart ? Fill : V2Value(point, name, day, null);
                        continue;
                    }
                    for (var hour = 0; hour < 24; hour++)
                        series[day.AddHours(hour).ToString("yyyyMMddHH", CultureInfo.InvariantCulture)] = day < dataStart ? Fill : V2Value(point, name, day, hour);
                }
                parameter[name] = series;
                info[name] = new JObject { ["units"] = units, ["longname"] = meta.LongName };
            }

            var messages = new JArray();
            if (start < dataStart)
                messages.Add("Data begin on " + dataStart.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "; earlier dates carry the fill value.");

            return new JObject
            {
                ["type"] = "Feature",
                ["geometry"] = new JObject { ["type"] = "Point", ["coordinates"] = new JArray(lon, lat, point.Elevation) },
                ["properties"] = new JObject { ["parameter"] = parameter },
                ["header"] = new JObject
                {
                    ["title"] = "NASA/POWER stand-in " + (hourly ? "Hourly" : "Daily"),
                    ["api"] = new JObject { ["version"] = "v2.stand-in", ["name"] = "POWER " + (hourly ? "Hourly" : "Daily") + " API" },
                    ["fill_value"] = Fill,
                    ["start"] = start.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                    ["end"] = end.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                },
                ["messages"] = messages,
                ["parameters"] = info,
            };
        }

        private static double V2Value(PointModel point, string name, DateTime day, int? hour) =>
            name == "PSC" ? point.Value("PSC", day, hour) * 10 // hPa
            : point.Value(name == "PRECTOTCORR" ? "PRECTOT" : name, day, hour);

        // ---- POWER v1 ----

        private static readonly string[] V1DailyParameters = { "T2M", "T2M_MIN", "T2M_MAX", "RH2M", "ALLSKY_SFC_SW_DWN", "PS", "WS10M", "TS", "PRECTOT" };
        private static readonly string[] V1ClimatologyParameters = { "T2M", "RH2M", "PRECTOT", "ALLSKY_SFC_SW_DWN", "PS", "WS10M", "TS" };

        private static JToken V1(NameValueCollection q)
        {
            const int status = 400;
            if (q["request"] != "execute" || q["identifier"] != "SinglePoint" || q["outputList"] != "JSON")
                throw new Refused(status, "Only request=execute, identifier=SinglePoint, outputList=JSON are served");
            var community = Required(q, "userCommunity", status);
            if (community != "SSE" && community != "SB" && community != "AG")
                throw new Refused(status, "userCommunity must be SSE, SB or AG");
            var lat = Number(q, "lat", -90, 90, status);
            var lon = Number(q, "lon", -180, 180, status);
            var names = Required(q, "parameters", status).Split(',').ToList();
            var temporal = Required(q, "tempAverage", status);
            var climatology = temporal == "CLIMATOLOGY";
            if (!climatology && temporal != "DAILY")
                throw new Refused(status, "tempAverage must be DAILY or CLIMATOLOGY");
            var allowed = climatology ? V1ClimatologyParameters : V1DailyParameters;
            var unknown = names.FirstOrDefault(n => !allowed.Contains(n));
            if (unknown != null)
                throw new Refused(status, "Unknown parameter: " + unknown);

            var parameter = new JObject();
            var messages = new JArray();
            PointModel point;
            if (climatology)
            {
                point = new PointModel(lat, lon, null);
                // Long-term monthly means ("1".."12") and the annual mean ("13"), taken over a reference year.
                var year = Enumerable.Range(0, 365).Select(d => new DateTime(2001, 1, 1).AddDays(d)).ToList();
                foreach (var name in names)
                {
                    var series = new JObject();
                    for (var month = 1; month <= 12; month++)
                        series[month.ToString(CultureInfo.InvariantCulture)] = year.Where(d => d.Month == month).Average(d => point.Value(name, d, null));
                    series["13"] = year.Average(d => point.Value(name, d, null));
                    parameter[name] = series;
                }
            }
            else
            {
                var start = Date(q, "startDate", status);
                var end = Date(q, "endDate", status);
                if (end < start) throw new Refused(status, "endDate is before startDate");
                var site = q["siteElev"] == null ? (double?)null : Number(q, "siteElev", -500, 40000, status);
                if (site != null && !names.Contains("PSC")) names.Add("PSC");
                point = new PointModel(lat, lon, site);
                foreach (var name in names)
                {
                    var series = new JObject();
                    for (var day = start; day <= end; day = day.AddDays(1))
                        series[day.ToString("yyyyMMdd", CultureInfo.InvariantCulture)] = day < DailyStart ? Fill : point.Value(name, day, null); // PSC in kPa
                    parameter[name] = series;
                }
                if (start < DailyStart)
                    messages.Add(new JObject { ["Alert"] = new JObject { ["Description"] = new JObject { ["Issue"] = "Data begin on 1981-01-01; earlier dates carry -999." } } });
            }

            return new JObject
            {
                ["type"] = "FeatureCollection",
                ["features"] = new JArray(new JObject
                {
                    ["type"] = "Feature",
                    ["geometry"] = new JObject { ["type"] = "Point", ["coordinates"] = new JArray(lon, lat, point.Elevation) },
                    ["properties"] = new JObject { ["parameter"] = parameter },
                }),
                ["header"] = new JObject { ["title"] = "NASA/POWER stand-in SinglePoint " + temporal, ["fillValue"] = "-999" },
                ["messages"] = messages,
            };
        }

        // ---- query parsing ----

        private static string Required(NameValueCollection q, string name, int status) =>
            string.IsNullOrEmpty(q[name]) ? throw new Refused(status, "Missing query parameter: " + name) : q[name];

        private static DateTime Date(NameValueCollection q, string name, int status) =>
            DateTime.TryParseExact(Required(q, name, status), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)
                ? d : throw new Refused(status, name + " must be a date yyyyMMdd");

        private static double Number(NameValueCollection q, string name, double min, double max, int status) =>
            double.TryParse(Required(q, name, status), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) && v >= min && v <= max
                ? v : throw new Refused(status, name + " must be a number from " + min.ToString(CultureInfo.InvariantCulture) + " to " + max.ToString(CultureInfo.InvariantCulture));
    }
}
