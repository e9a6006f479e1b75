/*
 * Builds request URLs for the NASA POWER single-point service, downloads the JSON response and
 * turns it into daily or climatology tables. The two async fetchers each build a URL, run one GET
 * with a three-minute timeout, decode the body as UTF-8 and pass it to the matching parser. Both
 * parsers walk the same JSON path: the first element of "features", then "properties.parameter",
 * where each parameter maps keys to values. A value is kept only if it is not the -999 placeholder
 * and falls inside the inclusive bounds for its parameter; otherwise that field stays null.
 * Temporary row classes collect values per day or per slot before they are converted to the public
 * table rows.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenteLor.NasaPower
{
    public static class NasaPowerV1
    {
        /// <summary>
        /// Inclusive valid ranges shared by both parsers; a value outside its range is dropped
        /// silently and the row field stays null.
        /// </summary>
        private const double TempLowerBound = -99.0;
        private const double TempUpperBound = 99.0;
        private const double AtmPressureLowerBound = 1.0;
        private const double AtmPressureUpperBound = 199.0;
        private const double SolarRadiationLowerBound = 0.0;
        private const double SolarRadiationUpperBound = 199.0;
        private const double PrecipitationLowerBound = 0.0;
        private const double PrecipitationUpperBound = 9999.0;
        private const double RelHumidityLowerBound = 0.0;
        private const double RelHumidityUpperBound = 100.0;
        private const double WindSpeedLowerBound = 0.0;
        private const double WindSpeedUpperBound = 999.0;
        /// <summary>
        /// Parameter names as they appear under "parameter" in the response; the parsers match them
        /// by exact string equality.
        /// </summary>
        public const string AverageAirTempParam = "T2M";
        public const string MinAirTempParam = "T2M_MIN";
        public const string MaxAirTempParam = "T2M_MAX";
        public const string RelHumidityParam = "RH2M";
        public const string SolarRadiationParam = "ALLSKY_SFC_SW_DWN";
        public const string AtmPressureParam = "PS";
        public const string AtmPressureCorrectedParam = "PSC";
        public const string WindSpeedParam = "WS10M";
        public const string EarthTempParam = "TS";
        /// <summary>
        /// Placeholder that marks a missing value; it is compared after truncation to int, so
        /// -999.0 and -999.4 both count as missing.
        /// </summary>
        private const int NASAPowerNullPlaceholder = -999;
        /// <summary>
        /// Applied to every HttpClient created by the fetch methods, so one request can wait up to
        /// three minutes before a TaskCanceledException is raised.
        /// </summary>
        private static readonly TimeSpan HttpRequestTimeout = TimeSpan.FromMinutes(3.0);
        public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("ZenteLor.NasaPower.NasaPowerV1");
        public const string PrecipitationParam = "PRECTOT";
        /// <summary>
        /// The flag selects which pressure parameter is taken as the primary one; the fetcher
        /// passes true exactly when a site elevation was requested.
        /// </summary>
        public static NasaPowerTemporalData ParseDailyJSonResponse(string response, bool useCorrectedAtmPressure)
        {

            string atmPressureParam = useCorrectedAtmPressure ? NasaPowerV1.AtmPressureCorrectedParam : NasaPowerV1.AtmPressureParam;
            // The "as" cast yields null when the text is not a JSON object, for example a
            // top-level array; then no features are found and the result has no rows.
            JObject rootJObj = JsonConvert.DeserializeObject(response) as JObject;
            JObject featuresJObj = NasaPowerV1.GetFeaturesFromRoot(rootJObj);
            // A default Coor has null latitude, longitude and elevation, which is what the result
            // carries when no features object exists.
            NasaPowerV1.Coor coordonate = new NasaPowerV1.Coor();
            // Rows are keyed by date so that every parameter's value for the same day lands in one
            // shared DailyTmpRow.
            Dictionary<DateTime, NasaPowerV1.DailyTmpRow> dictionary = new Dictionary<DateTime, NasaPowerV1.DailyTmpRow>();
            if (featuresJObj != null)
            {
                coordonate = NasaPowerV1.GetCoordonateFromFeaturesJObj(featuresJObj);
                foreach (JProperty parameter in NasaPowerV1.GetParametersJObj(featuresJObj))
                {

                    string paramName = parameter.Name;
                    // Each child of a parameter is one day: the property name is the date and the
                    // value is the number.
                    foreach (JProperty item in (parameter.Value as JObject).Children<JProperty>())
                    {

                        // Keys must be exactly eight digits, for example "20200115" becomes 15
                        // January 2020; any other form throws FormatException and aborts the whole
                        // parse.
                        DateTime key = DateTime.ParseExact(item.Name, "yyyyMMdd", CultureInfo.InvariantCulture);
                        var paramVal = item.Value.Value<double>();
                        // The row is created even when the value turns out to be a placeholder, so
                        // a day with only missing values still exists until the trimming step.
                        if (!dictionary.TryGetValue(key, out NasaPowerV1.DailyTmpRow val))
                        {
                            val = new NasaPowerV1.DailyTmpRow();
                            dictionary.Add(key, val);
                        }
                        // The cast truncates toward zero: -999.0 is skipped as missing, while
                        // -998.7 becomes -998 and goes on to the range checks, where every
                        // parameter's bounds reject it.
                        if ((int)paramVal != NasaPowerV1.NASAPowerNullPlaceholder)
                        {

                            // Matches whichever pressure name the flag selected; pressure must be
                            // between 1 and 199 inclusive to be stored.
                            if (paramName == atmPressureParam && paramVal >= NasaPowerV1.AtmPressureLowerBound && paramVal <= NasaPowerV1.AtmPressureUpperBound)
                            {
                                val.AtmosphericPressure = paramVal;
                            }
                            else if (paramName == NasaPowerV1.AtmPressureCorrectedParam && paramVal >= NasaPowerV1.AtmPressureLowerBound && paramVal <= NasaPowerV1.AtmPressureUpperBound)
                            {
                                val.AtmosphericPressure = paramVal;
                            }
                            else if (paramName == NasaPowerV1.AverageAirTempParam && paramVal >= NasaPowerV1.TempLowerBound && paramVal <= NasaPowerV1.TempUpperBound)
                            {
                                val.AverageAirTemperature = paramVal;
                            }
                            else if (paramName == NasaPowerV1.EarthTempParam && paramVal >= NasaPowerV1.TempLowerBound && paramVal <= NasaPowerV1.TempUpperBound)
                            {
                                val.EarthTemperature = paramVal;
                            }
                            else if (paramName == NasaPowerV1.MaxAirTempParam && paramVal >= NasaPowerV1.TempLowerBound && paramVal <= NasaPowerV1.TempUpperBound)
                            {
                                val.MaximumAirTemperature = paramVal;
                            }
                            else if (paramName == NasaPowerV1.MinAirTempParam && paramVal >= NasaPowerV1.TempLowerBound && paramVal <= NasaPowerV1.TempUpperBound)
                            {
                                val.MinimumAirTemperature = paramVal;
                            }
                            else if (paramName == NasaPowerV1.PrecipitationParam && paramVal >= NasaPowerV1.PrecipitationLowerBound && paramVal <= NasaPowerV1.PrecipitationUpperBound)
                            {
                                val.Precipitation = paramVal;
                            }
                            else if (paramName == NasaPowerV1.RelHumidityParam && paramVal >= NasaPowerV1.RelHumidityLowerBound && paramVal <= NasaPowerV1.RelHumidityUpperBound)
                            {
                                val.RelativeHumidity = paramVal;
                            }
                            else if (paramName == NasaPowerV1.SolarRadiationParam && paramVal >= NasaPowerV1.SolarRadiationLowerBound && paramVal <= NasaPowerV1.SolarRadiationUpperBound)
                            {
                                val.DailySolarRadiation = paramVal;
                            }
                            else if (paramName == NasaPowerV1.WindSpeedParam && paramVal >= NasaPowerV1.WindSpeedLowerBound && paramVal <= NasaPowerV1.WindSpeedUpperBound)
                            {
                                val.WindSpeed = paramVal;
                            }

                        }
                    }
                }
            }
            // Rows are sorted by date, leading rows that IsAllDataEmpty reports as empty are
            // skipped, the list is reversed to skip trailing empty rows the same way, then
            // reversed back. For days 1 to 5 where only days 1 and 5 are empty, days 2 to 4
            // remain; an empty day in the middle, such as day 3 alone, is kept.
            NasaPowerTemporalData.TableRow[] tableRows = dictionary.Select<KeyValuePair<DateTime, NasaPowerV1.DailyTmpRow>, NasaPowerTemporalData.TableRow>(r => r.Value.ToRow(r.Key)).OrderBy<NasaPowerTemporalData.TableRow, DateTime>(r => r.BeginTime).SkipWhile<NasaPowerTemporalData.TableRow>(r => r.IsAllDataEmpty()).Reverse<NasaPowerTemporalData.TableRow>().SkipWhile<NasaPowerTemporalData.TableRow>(r => r.IsAllDataEmpty()).Reverse<NasaPowerTemporalData.TableRow>().ToArray<NasaPowerTemporalData.TableRow>();
            // Min and Max need at least one row; if the response had no usable dates or every row
            // was trimmed, they throw InvalidOperationException.
            return new NasaPowerTemporalData()
            {
                Table = tableRows,
                StartDate = tableRows.Min<NasaPowerTemporalData.TableRow, DateTime>(x => x.BeginTime),
                EndDate = tableRows.Max<NasaPowerTemporalData.TableRow, DateTime>(x => x.BeginTime),
                Latitude = coordonate.lat,
                Longitude = coordonate.lon,
                Elevation = coordonate.ele,
                NasaPowerAlerts = NasaPowerV1.GetMessage(rootJObj).ToArray<string>()
            };
        }

        /// <summary>
        /// Returns only the first element of the "features" array; any further features are
        /// ignored, and null comes back if the key, the array or a JSON object at position zero is
        /// missing.
        /// </summary>
        private static JObject GetFeaturesFromRoot(JObject root)
        {
            return (root?.Children<JProperty>()
                     .FirstOrDefault<JProperty>(p => p.Name == "features")?.Value as JArray)?.FirstOrDefault<JToken>() as JObject;
        }

        /// <summary>
        /// Each step uses null propagation, so a missing geometry or coordinates entry yields a
        /// Coor whose three fields are all null.
        /// </summary>
        private static NasaPowerV1.Coor GetCoordonateFromFeaturesJObj(JObject featuresJObj)
        {
            JProperty jprop = featuresJObj?.Children<JProperty>()
                           .FirstOrDefault<JProperty>(p => p.Name == "geometry");
            var jobj = jprop?.Value as JObject;
            object coordinates = jobj?.Children<JProperty>()
                                  .FirstOrDefault<JProperty>(p => p.Name == "coordinates")?.Value;
            JArray jarr = coordinates as JArray;
            NasaPowerV1.Coor coordonate;
            // The coordinates array is read in the order longitude, latitude, elevation, so index
            // 1 is latitude, index 0 is longitude and index 2 is elevation.
            coordonate.lat = jarr?[1].Value<double>();
            coordonate.lon = jarr?[0].Value<double>();
            coordonate.ele = jarr?[2].Value<double>();
            return coordonate;
        }

        /// <summary>
        /// Gives the properties of the "parameter" object, or an empty array when any level of
        /// features.properties.parameter is absent, so callers can loop without a null check.
        /// </summary>
        private static IEnumerable<JProperty> GetParametersJObj(JObject featuresJObj)
        {

            var prop = featuresJObj?.Children<JProperty>()
                        .FirstOrDefault<JProperty>(p => p.Name == "properties");
            var obj = prop?.Value;
            var jobj = obj as JObject;

            var children = jobj?.Children<JProperty>();
            var param = children?.FirstOrDefault<JProperty>(p => p.Name == "parameter")?.Value;
            // Children returns a JEnumerable struct, so the null-conditional makes it a nullable
            // struct, which is then tested with HasValue.
            var paramObj = (param as JObject)?.Children<JProperty>();
            return paramObj.HasValue ? (IEnumerable<JProperty>)paramObj.Value :
           new JProperty[0];

        }

        /// <summary>
        /// Follows the first child seven levels below the first element of "messages" and returns
        /// that token's string as the single alert; if any level is missing it returns an empty
        /// sequence.
        /// </summary>
        private static IEnumerable<string> GetMessage(JObject rootJObj)
        {
            var jobj = (rootJObj?.Children<JProperty>()
                           .FirstOrDefault<JProperty>(p => p.Name == "messages")?.Value as JArray)?.FirstOrDefault<JToken>()?.FirstOrDefault<JToken>()?.FirstOrDefault<JToken>()?.FirstOrDefault<JToken>()?.FirstOrDefault<JToken>()?.FirstOrDefault<JToken>();
            JToken firstOrDefault = jobj == null ? null : jobj.FirstOrDefault<JToken>();
            // At most one message is ever returned.
            return firstOrDefault != null ? (IEnumerable<string>)new string[1] { firstOrDefault.Value<string>() } : new string[0];
        }

        /// <summary>
        /// Climatology responses are collected into 13 fixed slots addressed by the numeric key of
        /// each entry, and only PS is accepted for pressure, unlike the daily parser.
        /// </summary>
        public static NasaPowerSinglePointClimatologyData ParseClimatologyJSonResponse(string response)
        {
            JObject featuresJObj = NasaPowerV1.GetFeaturesFromRoot(JsonConvert.DeserializeObject(response) as JObject);
            // Every slot is filled in advance, so all 13 rows exist in the result even when the
            // response holds no data for some of them.
            NasaPowerV1.ClimatologyTmpRow[] climatologyTmpRowArray = new NasaPowerV1.ClimatologyTmpRow[13];
            for (int index = 0; index < 13; ++index)
                climatologyTmpRowArray[index] = new NasaPowerV1.ClimatologyTmpRow();
            NasaPowerV1.Coor coordonate = new NasaPowerV1.Coor();
            if (featuresJObj != null)
            {
                coordonate = NasaPowerV1.GetCoordonateFromFeaturesJObj(featuresJObj);
                foreach (JProperty parameter in NasaPowerV1.GetParametersJObj(featuresJObj))
                {
                    string paramName = parameter.Name;
                    foreach (JProperty item in (parameter.Value as JObject).Children<JProperty>())
                    {
                        double paramVal = item.Value.Value<double>();
                        // The placeholder check runs before the key is parsed, so an entry holding
                        // -999 never reaches int.Parse.
                        if ((int) paramVal != NasaPowerV1.NASAPowerNullPlaceholder)
                        {
                            // The key is a 1-based slot number: "1" fills index 0 and "13" fills
                            // index 12; a key outside 1 to 13 throws IndexOutOfRangeException, and
                            // a non-numeric key throws FormatException.
                            NasaPowerV1.ClimatologyTmpRow climatologyTmpRow = climatologyTmpRowArray[int.Parse(item.Name) - 1];
                            if (paramName == NasaPowerV1.AverageAirTempParam && paramVal >= NasaPowerV1.TempLowerBound && paramVal <= NasaPowerV1.TempUpperBound)
                                climatologyTmpRow.AirTemperature = paramVal;
                            else if (paramName == NasaPowerV1.RelHumidityParam && paramVal >= NasaPowerV1.RelHumidityLowerBound && paramVal <= NasaPowerV1.RelHumidityUpperBound)
                                climatologyTmpRow.RelativeHumidity = paramVal;
                            else if (paramName == NasaPowerV1.PrecipitationParam && paramVal >= NasaPowerV1.PrecipitationLowerBound && paramVal <= NasaPowerV1.PrecipitationUpperBound)
                                climatologyTmpRow.Precipitation = paramVal;
                            else if (paramName == NasaPowerV1.SolarRadiationParam && paramVal >= NasaPowerV1.SolarRadiationLowerBound && paramVal <= NasaPowerV1.SolarRadiationUpperBound)
                                climatologyTmpRow.SolarRadiation = paramVal;
                            else if (paramName == NasaPowerV1.AtmPressureParam && paramVal >= NasaPowerV1.AtmPressureLowerBound && paramVal <= NasaPowerV1.AtmPressureUpperBound)
                                climatologyTmpRow.AtmosphericPressure = paramVal;
                            else if (paramName == NasaPowerV1.WindSpeedParam && paramVal >= NasaPowerV1.WindSpeedLowerBound && paramVal <= NasaPowerV1.WindSpeedUpperBound)
                                climatologyTmpRow.WindSpeed = paramVal;
                            else if (paramName == NasaPowerV1.EarthTempParam && paramVal >= NasaPowerV1.TempLowerBound && paramVal <= NasaPowerV1.TempUpperBound)
                                climatologyTmpRow.EarthTemperature = paramVal;
                        }
                    }
                }
            }
            // Rows keep slot order, so the table always has 13 rows in key order.
            NasaPowerSinglePointClimatologyData.TableRow[] tableRows = climatologyTmpRowArray.Select<NasaPowerV1.ClimatologyTmpRow, NasaPowerSinglePointClimatologyData.TableRow>(r => r.ToRow()).ToArray<NasaPowerSinglePointClimatologyData.TableRow>();
            return new NasaPowerSinglePointClimatologyData(coordonate.lat, coordonate.lon, coordonate.ele, tableRows, null);
        }

        /// <summary>
        /// Fetches and parses climatology data for one point; the community choice only changes the
        /// userCommunity value placed in the URL.
        /// </summary>
        public static async Task<NasaPowerSinglePointClimatologyData> GetSinglePointClimatologyData(
          string baseUrl,
          double latitude,
          double longitude,
          UserCommunity userCommunity = UserCommunity.SurfaceMeteorologyAndSolarEnergy,
          CancellationToken ct = default (CancellationToken))
        {
            string url = NasaPowerV1.BuildSinglePointClimatologyUrl(baseUrl, latitude, longitude, userCommunity);
            NasaPowerV1.Log.Info("Begin Nasa POWER request : " + url);
            // The |= adds these TLS versions to the process-wide setting without removing
            // protocols already enabled, and affects every later connection in the process.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            HttpClient client = new HttpClient();
            client.Timeout = HttpRequestTimeout;
            // The status code is not checked here; whatever body comes back is handed to the
            // parser.
            HttpResponseMessage response = await client.GetAsync(url, ct);

            byte[] bytes = await response.Content.ReadAsByteArrayAsync();
            return NasaPowerV1.ParseClimatologyJSonResponse(Encoding.UTF8.GetString(bytes));
        }

        /// <summary>
        /// Fetches and parses daily data for one point; passing an elevation both adds siteElev to
        /// the URL and makes the parser take PSC as its primary pressure parameter.
        /// </summary>
        public static async Task<NasaPowerTemporalData> GetSinglePointDailyDataV1(string baseUrl, double latitude, double longitude,
            double? elevation, DateTime beginDate, DateTime endDate, CancellationToken ct = default)
        {
            string url = NasaPowerV1.BuildSinglePointDailyUrl(baseUrl, beginDate, endDate, latitude, longitude, elevation);
            Stopwatch sw = Stopwatch.StartNew();
            NasaPowerV1.Log.Info("Requesting NASA POWER data for url : " + url);
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            var client = new HttpClient();
            client.Timeout = HttpRequestTimeout;
            // Cancellation through ct and the timeout both surface as exceptions from this await.
            HttpResponseMessage response = await client.GetAsync(url, ct);
            byte[] bytes = await response.Content.ReadAsByteArrayAsync();
            NasaPowerV1.Log.Info("Parsing NASA POWER data for url : " + url);
            // The body is decoded as UTF-8 regardless of any charset in the response headers.
            NasaPowerTemporalData powerTemporalData = NasaPowerV1.ParseDailyJSonResponse(Encoding.UTF8.GetString(bytes), elevation.HasValue);
            NasaPowerV1.Log.Info("Valid NASA POWER data receive in : " + sw.ElapsedMilliseconds.ToString() + "ms");
            // These fields are set only after parsing returns; an exception anywhere above
            // propagates and no result is returned.
            powerTemporalData.IsRequestSucceed = true;
            powerTemporalData.RequestUrl = url;
            powerTemporalData.ServiceApiVersion = "1";
            return powerTemporalData;
        }

        /// <summary>
        /// Create NASA power V1 request URL.
        /// https://power.larc.nasa.gov/docs/v1/#create-a-data-service-request
        /// </summary>
        public static string BuildSinglePointDailyUrl(string baseUrl, DateTime startDate, DateTime endDate, double latitude,
            double longitude,
            double? siteElevation = null)
        {
            // Comma-separated parameter list sent as-is; the daily parser only stores names it
            // matches against the constants above.
            string parameters = "T2M,T2M_MIN,T2M_MAX,RH2M,ALLSKY_SFC_SW_DWN,PS,WS10M,TS,PRECTOT";
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            var valueTupleList = new List<Tuple<string, string>>();
            valueTupleList.Add(new Tuple<string, string>("request", "execute"));
            valueTupleList.Add(new Tuple<string, string>("user", "zentelor"));
            valueTupleList.Add(new Tuple<string, string>("identifier", "SinglePoint"));
            valueTupleList.Add(new Tuple<string, string>("userCommunity", "SSE"));
            valueTupleList.Add(new Tuple<string, string>("tempAverage", "DAILY"));
            valueTupleList.Add(new Tuple<string, string>("outputList", "JSON"));
            // Dates go out as yyyyMMdd with the invariant culture, the same format the daily
            // parser expects back in its keys.
            valueTupleList.Add(new Tuple<string, string>("startDate", startDate.ToString("yyyyMMdd", invariantCulture)));
            valueTupleList.Add(new Tuple<string, string>("endDate", endDate.ToString("yyyyMMdd", invariantCulture)));
            valueTupleList.Add(new Tuple<string, string>("parameters", parameters));
            // The format keeps at least one decimal and at most four, rounding the rest: 45.123456
            // becomes "45.1235" and 3 becomes "3.0"; the invariant culture keeps the decimal
            // separator a dot.
            valueTupleList.Add(new Tuple<string, string>("lat", latitude.ToString("0.0###", invariantCulture)));
            valueTupleList.Add(new Tuple<string, string>("lon", longitude.ToString("0.0###", invariantCulture)));
            // siteElev is added only when an elevation is given, which is also when the fetcher
            // tells the parser to prefer PSC.
            if (siteElevation.HasValue)
                valueTupleList.Add(new Tuple<string, string>("siteElev", siteElevation.Value.ToString("0.0###", invariantCulture)));
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(baseUrl);
            for (int index = 0; index < valueTupleList.Count; ++index)
            {
                Tuple<string, string> tuple = valueTupleList[index];
                // No separator is written before the first pair, so baseUrl must already end with
                // whatever precedes the query pairs; values are appended without URL escaping.
                stringBuilder.Append(index == 0 ? "" : "&");
                stringBuilder.Append(tuple.Item1);
                stringBuilder.Append("=");
                stringBuilder.Append(tuple.Item2);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Same URL layout as the daily builder but with CLIMATOLOGY averaging, no dates or
        /// elevation, and a community code chosen by the caller.
        /// </summary>
        public static string BuildSinglePointClimatologyUrl(
          string baseUrl,
          double latitude,
          double longitude,
          UserCommunity userCommunity)
        {
            string parameters = "T2M,RH2M,PRECTOT,ALLSKY_SFC_SW_DWN,PS,WS10M,TS";
            string community;
            // SustainableBuildings maps to SB and SurfaceMeteorologyAndSolarEnergy to SSE; every
            // other value falls to AG.
            switch (userCommunity)
            {
                case UserCommunity.SustainableBuildings:
                    community = "SB";
                    break;
                case UserCommunity.SurfaceMeteorologyAndSolarEnergy:
                    community = "SSE";
                    break;
                default:
                    community = "AG";
                    break;
            }
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            var valueTupleList = new List<Tuple<string, string>>();
            valueTupleList.Add(new Tuple<string, string>("request", "execute"));
            valueTupleList.Add(new Tuple<string, string>("user", "zentelor"));
            valueTupleList.Add(new Tuple<string, string>("identifier", "SinglePoint"));
            valueTupleList.Add(new Tuple<string, string>("userCommunity", community));
            valueTupleList.Add(new Tuple<string, string>("tempAverage", "CLIMATOLOGY"));
            valueTupleList.Add(new Tuple<string, string>("outputList", "JSON"));
            valueTupleList.Add(new Tuple<string, string>("parameters", parameters));
            valueTupleList.Add(new Tuple<string, string>("lat", latitude.ToString("0.0###", invariantCulture)));
            valueTupleList.Add(new Tuple<string, string>("lon", longitude.ToString("0.0###", invariantCulture)));
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(baseUrl);
            for (int index = 0; index < valueTupleList.Count; ++index)
            {
                Tuple<string, string> tuple = valueTupleList[index];
                stringBuilder.Append(index == 0 ? "" : "&");
                stringBuilder.Append(tuple.Item1);
                stringBuilder.Append("=");
                stringBuilder.Append(tuple.Item2);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Mutable holder for one climatology slot; a null field means the value was missing, a
        /// placeholder or out of range.
        /// </summary>
        private class ClimatologyTmpRow
        {
            public double? AirTemperature { get; set; }

            public double? RelativeHumidity { get; set; }

            public double? Precipitation { get; set; }

            public double? SolarRadiation { get; set; }

            public double? AtmosphericPressure { get; set; }

            public double? WindSpeed { get; set; }

            public double? EarthTemperature { get; set; }

            /// <summary>
            /// The arguments passed to the TableRow constructor are positional, so their order must
            /// match that constructor's parameter order.
            /// </summary>
            public NasaPowerSinglePointClimatologyData.TableRow ToRow() => new NasaPowerSinglePointClimatologyData.TableRow(this.AirTemperature, this.RelativeHumidity, this.Precipitation, this.SolarRadiation, this.AtmosphericPressure, this.WindSpeed, this.EarthTemperature);
        }

        /// <summary>
        /// Mutable holder for one day's values while parameters are read one at a time; null means
        /// no accepted value for that day.
        /// </summary>
        private class DailyTmpRow
        {
            public double? AverageAirTemperature { get; set; }

            public double? MinimumAirTemperature { get; set; }

            public double? MaximumAirTemperature { get; set; }

            public double? RelativeHumidity { get; set; }

            public double? DailySolarRadiation { get; set; }

            public double? AtmosphericPressure { get; set; }

            public double? WindSpeed { get; set; }

            public double? EarthTemperature { get; set; }

            public double? Precipitation { get; set; }

            /// <summary>
            /// Each row spans one day, from the date to the date plus one day; the eighth argument
            /// is always passed as an empty double?.
            /// </summary>
            public NasaPowerTemporalData.TableRow ToRow(DateTime date) => new NasaPowerTemporalData.TableRow(date, date.AddDays(1.0), this.AverageAirTemperature, this.MinimumAirTemperature, this.MaximumAirTemperature, this.RelativeHumidity, this.DailySolarRadiation, new double?(), this.AtmosphericPressure, this.WindSpeed, this.EarthTemperature, this.Precipitation);
        }

        /// <summary>
        /// Fields are nullable so that missing geometry leaves them null rather than zero, which is
        /// what reaches the result's Latitude, Longitude and Elevation.
        /// </summary>
        private struct Coor
        {
            public double? lat;
            public double? lon;
            public double? ele;
        }
    }
}
