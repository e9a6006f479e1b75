/*
 * Fetches point weather data from the NASA POWER temporal API and turns the JSON reply into a
 * table of timed rows. RequestV2Api builds the query with BuildTemporalPointUrl and downloads it
 * through HttpDownload. It then unpacks gzip bodies, deserializes the JSON and folds every
 * parameter's time series into one DailyRow per timestamp, keeping only values that pass IsValid
 * or inline bounds. Failures after the URL is built are returned as a result with IsRequestSucceed
 * false and a NasaPowerServiceException rather than thrown, except that any failure while the
 * token is cancelled is rethrown. GetCacheFilePath separately yields a per-build path under the
 * temp directory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

// ReSharper disable InconsistentNaming
namespace ZenteLor.NasaPower
{
    internal static class NasaPowerV2
    {
        /// <summary>
        /// One logger shared by all calls; it records each downloaded URL, the parse step, and the
        /// download time and size.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.NasaPower.NasaPowerServices");
        
        /// <summary>
        /// Mutable holder for one timestamp's values across all parameters; each property stays
        /// null until a value for it passes its check.
        /// </summary>
        public class DailyRow
        {
            public double? AverageAirTemperature { get; set; }

            public double? MinimumAirTemperature { get; set; }

            public double? MaximumAirTemperature { get; set; }

            public double? RelativeHumidity { get; set; }

            public double? DailySolarRadiation { get; set; }

            public double? SolarRadiation { get; set; }

            public double? AtmosphericPressure { get; set; }

            public double? WindSpeed { get; set; }

            public double? EarthTemperature { get; set; }

            public double? Precipitation { get; set; }

            /// <summary>
            /// Daily rows span one day and every other type one hour, e.g. a daily row beginning at
            /// midnight ends the next midnight, an hourly one beginning at 13:00 ends at 14:00.
            /// </summary>
            public NasaPowerTemporalData.TableRow ToRow(DateTime beginTime, NasaPowerTemporalType temporalType)
            {
                return new NasaPowerTemporalData.TableRow(
                    beginTime: beginTime,
                    endTime: temporalType == NasaPowerTemporalType.Daily ? beginTime.AddDays(1) : beginTime.AddHours(1),
                    averageAirTemperature: AverageAirTemperature,
                    minimumAirTemperature: MinimumAirTemperature,
                    maximumAirTemperature: MaximumAirTemperature,
                    relativeHumidity: RelativeHumidity,
                    dailySolarRadiation: DailySolarRadiation,
                    solarRadiation: SolarRadiation,
                    atmosphericPressure: AtmosphericPressure,
                    windSpeed: WindSpeed,
                    earthTemperature: EarthTemperature,
                    precipitation: Precipitation);
            }
        }

        /// <summary>
        /// Bounds are inclusive. The pressure bounds are in kPa and are scaled to the unit of the
        /// pressure read before the check.
        /// </summary>
        private const double TempLowerBound = -99;
        private const double TempUpperBound = 99;

        private const double AtmPressureLowerBound = 0;
        private const double AtmPressureUpperBound = 120;

        private const double PrecipitationLowerBound = 0;
        private const double PrecipitationUpperBound = 999;

        private const double RelHumidityLowerBound = 0;
        private const double RelHumidityUpperBound = 100;

        private const double WindSpeedLowerBound = 0;
        private const double WindSpeedUpperBound = 150;

        /// <summary>
        /// Solar radiation has only a lower bound; the check passes double.MaxValue as its upper
        /// one.
        /// </summary>
        private const double SolarRadiationLowerBound = 0;

        /// <summary>
        /// Parameter names are sent in the query and matched against the names in the response; the
        /// unit strings are compared with the units the response reports per parameter.
        /// </summary>
        public const string AverageAirTempParam = "T2M";
        public const string MinAirTempParam = "T2M_MIN";
        public const string MaxAirTempParam = "T2M_MAX";
        public const string RelHumidityParam = "RH2M";
        public const string SolarRadiationParam = "ALLSKY_SFC_SW_DWN";
        public const string AtmPressureParam = "PS";
        public const string AtmPressureUnitHPa = "hPa";
        public const string AtmPressureCorrectedParam = "PSC";
        public const string WindSpeedParam = "WS10M";
        public const string EarthTempParam = "TS";
        public const string PrecipitationParam = "PRECTOTCORR";
        public const string PrecipitationMMDAY = "mm/day";
        public const string PrecipitationMMHour = "mm/hour";


        /// <summary>
        /// Each stage catches its own exceptions and returns the partly filled result, so
        /// RequestUrl and RequestTelemetry are set even when the request fails.
        /// </summary>
        public static async Task<NasaPowerTemporalData> RequestV2Api(NasaPowerTemporalRequest request, ServiceMetadata.ApiClass api, CancellationToken ct = default)
        {
            NasaPowerTemporalData result = new NasaPowerTemporalData();

            // Every type other than Daily, Monthly included, goes to the hourly endpoint.
            var url = request.TemporalType == NasaPowerTemporalType.Daily
                ? api.DailyUrl
                : api.HourlyUrl;

            // Built outside the try blocks, so an input error from BuildTemporalPointUrl reaches
            // the caller as a thrown NasaPowerServiceException instead of being stored in the
            // result.
            var buildUrl = BuildTemporalPointUrl(url, request.StartDate, request.EndDate, request.Latitude,
                            request.Longitude, request.TemporalType, request.Elevation);
            result.RequestUrl = buildUrl;
            // The list is attached before it is filled, so alerts added after deserialization show
            // up in the result without reassigning it.
            var nasaPowerAlerts = new List<string>();
            result.NasaPowerAlerts = nasaPowerAlerts;
            RequestTelemetry requestTelemetry = null;
            // Captured before the download so the failure path can still report how long the
            // attempt took.
            var time = DateTime.UtcNow;

            (byte[], RequestTelemetry) res;
            try
            {
                res = await HttpDownload(buildUrl, request.Timeout, ct);
                requestTelemetry = res.Item2;
            }
            catch (Exception exc)
            {
                // HttpDownload's own telemetry is lost when it throws, so a replacement is built
                // here with Respond and Completed both set to the total elapsed time.
                requestTelemetry = new RequestTelemetry
                {
                    Send = time
                };
                requestTelemetry.Completed = DateTime.UtcNow - requestTelemetry.Send;
                requestTelemetry.Respond = requestTelemetry.Completed;
                
                // Cancellation is rethrown instead of being turned into a failed result; the same
                // check repeats in every later catch.
                if (ct.IsCancellationRequested)
                    throw;

                var e = exc;
                // Walks down to the innermost exception so the reported cause is the deepest one,
                // not a wrapper.
                while (e.InnerException != null)
                    e = e.InnerException;

                result.IsRequestSucceed = false;
                result.RequestException = new NasaPowerServiceException(e, "NASA POWER server is unavailable.");
                return result;
            }
            finally
            {
                // Runs on every exit from the try, including the early return and a rethrow, so
                // telemetry is attached whatever happened.
                result.RequestTelemetry = requestTelemetry;
            }

            string responseContent = null;

            var bytes = res.Item1;
            try
            {
                byte[] outBuffer;
                // The request advertises gzip, so the body is decompressed when it starts with the
                // gzip header; any other body is used as it is.
                if (IsGZip(bytes))
                {
                    using (var sourceStream = new MemoryStream(bytes))
                    using (var stream = new GZipStream(sourceStream, CompressionMode.Decompress))
                    using (var destinationStream = new MemoryStream())
                    {
                        await stream.CopyToAsync(destinationStream);
                        outBuffer = destinationStream.ToArray();
                    }
                }
                else
                {
                    outBuffer = bytes;
                }
                // The body is decoded as UTF-8 whatever charset the response declared.
                responseContent = Encoding.UTF8.GetString(outBuffer);
            }
            catch (Exception exc)
            {
                if (ct.IsCancellationRequested)
                    throw;

                result.IsRequestSucceed = false;
                result.RequestException = new NasaPowerServiceException(exc, "Bad or corrupted content.");
                return result;
            }

            Log.Info("Parsing NASA POWER data for url : " + buildUrl);

            TemporalPointResponse temporalDataResponse;
            try
            {
                // A body starting with <head> is taken as an HTML page, not JSON; a page
                // mentioning a timeout is reported with status 504, anything else as a protocol
                // error.
                if (responseContent.StartsWith("<head>", StringComparison.InvariantCultureIgnoreCase))
                {
                    result.IsRequestSucceed = false;
                    if (responseContent.Contains("Connection Timed Out"))
                    {
                        result.RequestException = new NasaPowerServiceException(null, "Connection Timed Out", (int)System.Net.HttpStatusCode.GatewayTimeout);
                    }
                    else
                    {
                        result.RequestException = new NasaPowerServiceException(null, "Bad response protocol.");
                    }
                    return result;
                }

                temporalDataResponse = JsonConvert.DeserializeObject<TemporalPointResponse>(responseContent);
            }
            catch (Exception exc)
            {
                if (ct.IsCancellationRequested)
                    throw;

                result.IsRequestSucceed = false;
                result.RequestException = new NasaPowerServiceException(exc, "json deserialize failed");
                return result;
            }

            // Falls back to "2" when the header or its api section is missing.
            result.ServiceApiVersion = temporalDataResponse.Header?.Api?.Version ?? "2";
            // Every string leaf anywhere inside Messages becomes an alert, however deeply nested;
            // numbers and other token types are dropped.
            if (temporalDataResponse.Messages != null)
                nasaPowerAlerts.AddRange(temporalDataResponse.Messages.Descendants().OfType<JValue>()
                    .Where(v => v.Type == JTokenType.String).Select(v => (string)v));

            // With an elevation the query sends site-elevation, and the corrected pressure
            // parameter is read in place of the plain one.
            var atmPressureParam = request.Elevation == null ? AtmPressureParam : AtmPressureCorrectedParam;
            // Keyed by parsed timestamp so values of different parameters for the same time merge
            // into one row.
            var dailyRows = new Dictionary<DateTime, DailyRow>();
            try
            {
                // Coordinates are taken from the response, not copied from the request.
                var coord = GetCoordinateFromRaw(temporalDataResponse);
                result.Latitude = coord.Item1;
                result.Longitude = coord.Item2;
                result.Elevation = coord.Item3;

                // Any exception from here on, such as a missing header or a date key of the wrong
                // shape, is reported as Invalid json structure.
                var fillValue = temporalDataResponse.Header.FillValue;
                
                // Hourly precipitation given in mm/hour is multiplied by 24, e.g. 0.5 becomes 12;
                // daily data or other units keep a factor of 1.
                var precipitationUnits = temporalDataResponse.Parameters.Values.FirstOrDefault(p => p.Name == PrecipitationParam)?.Units;
                var precipitationMultiplier = 1.0;
                if (request.TemporalType == NasaPowerTemporalType.Hourly && precipitationUnits == PrecipitationMMHour)
                {
                    precipitationMultiplier = 24;
                }

                // Pressure in hPa gets a factor of 0.1 to reach kPa; the bounds are divided by
                // that factor so the check runs in the response's unit, e.g. 0 to 1200 hPa, and
                // 1013.25 hPa is stored as 101.325.
                var atmosphericPressureUnits = temporalDataResponse.Parameters.Values.FirstOrDefault(p => p.Name == atmPressureParam)?.Units;
                var atmosphericPressureMultiplier = 1.0;
                if (atmosphericPressureUnits == AtmPressureUnitHPa)
                {
                    atmosphericPressureMultiplier = 0.1;
                }

                foreach (var parameter in temporalDataResponse.Properties.Parameters)
                {
                    var name = parameter.Name;
                    foreach (var p in parameter.Values)
                    {
                        // Daily keys are parsed as yyyyMMdd and all other types as yyyyMMddHH; a
                        // key in another shape throws and fails the whole parse.
                        var dateTime = request.TemporalType == NasaPowerTemporalType.Daily
                            ? DateTime.ParseExact(p.Key, "yyyyMMdd", CultureInfo.InvariantCulture) 
                            : DateTime.ParseExact(p.Key, "yyyyMMddHH", CultureInfo.InvariantCulture);

                        var value = p.Value;

                        // The row is created before the value is checked, so a timestamp whose
                        // values are all rejected still yields an all-empty row.
                        if (!dailyRows.TryGetValue(dateTime, out var row))
                        {
                            row = new DailyRow();
                            dailyRows.Add(dateTime, row);
                        }

                        // Each value fills at most one field; a value failing its check leaves
                        // that field null, and names matching no branch are ignored.
                        if (name == atmPressureParam && IsValid(value, fillValue, AtmPressureLowerBound / atmosphericPressureMultiplier, AtmPressureUpperBound / atmosphericPressureMultiplier))
                        {
                            row.AtmosphericPressure = value * atmosphericPressureMultiplier;
                        }
                        else if (name == AtmPressureCorrectedParam && IsValid(value, fillValue, AtmPressureLowerBound, AtmPressureUpperBound))
                        {
                            row.AtmosphericPressure = value * atmosphericPressureMultiplier;
                        }
                        else if (name == AverageAirTempParam && IsValid(value, fillValue, TempLowerBound, TempUpperBound))
                        {
                            row.AverageAirTemperature = value;
                        }
                        else if (name == EarthTempParam && IsValid(value, fillValue, TempLowerBound, TempUpperBound))
                        {
                            row.EarthTemperature = value;
                        }
                        else if (name == MaxAirTempParam && IsValid(value, fillValue, TempLowerBound, TempUpperBound))
                        {
                            row.MaximumAirTemperature = value;
                        }
                        else if (name == MinAirTempParam && IsValid(value, fillValue, TempLowerBound, TempUpperBound))
                        {
                            row.MinimumAirTemperature = value;
                        }
                        else if (name == PrecipitationParam && IsValid(value, fillValue, PrecipitationLowerBound, PrecipitationUpperBound))
                        {
                            row.Precipitation = value * precipitationMultiplier;
                        }
                        else if (name == RelHumidityParam && IsValid(value, fillValue, RelHumidityLowerBound, RelHumidityUpperBound))
                        {
                            row.RelativeHumidity = value;
                        }
                        else if (name == SolarRadiationParam && IsValid(value, fillValue, SolarRadiationLowerBound, double.MaxValue))
                        {
                            // The same parameter fills SolarRadiation for hourly requests and
                            // DailySolarRadiation for every other type.
                            if (request.TemporalType == NasaPowerTemporalType.Hourly)
                            {
                                row.SolarRadiation = value;
                            }
                            else
                            {
                                row.DailySolarRadiation = value;
                            }
                        }
                        else if (name == WindSpeedParam && value >= WindSpeedLowerBound && value <= WindSpeedUpperBound)
                        {
                            // Wind speed is compared with 0 and 150 inclusive right in the
                            // condition; a NaN fails both comparisons and is skipped.
                            row.WindSpeed = value;
                        }
                    }
                }

                // Rows are sorted by time, then all-empty rows are trimmed from the start and,
                // through the two reversals, from the end, keeping empty rows in between; e.g.
                // [empty, A, empty, B, empty] becomes [A, empty, B].
                var table = dailyRows.Select(kvp => kvp.Value.ToRow(kvp.Key, request.TemporalType))
                    .OrderBy(r => r.BeginTime)
                    .SkipWhile(r => r.IsAllDataEmpty())
                    .Reverse()
                    .SkipWhile(r => r.IsAllDataEmpty())
                    .Reverse()
                    .ToArray();

                result.Table = table;
                // Both bounds are begin times of the first and last kept rows, so EndDate is the
                // last row's start, not its EndTime; an empty table leaves both at default.
                result.StartDate = table.Length != 0 ? table.Min(r => r.BeginTime) : default;
                result.EndDate = table.Length != 0 ? table.Max(r => r.BeginTime) : default;

                result.IsRequestSucceed = true;
            }
            catch (Exception exc)
            {
                if (ct.IsCancellationRequested)
                    throw;

                result.IsRequestSucceed = false;
                result.RequestException = new NasaPowerServiceException(exc, "Invalid json structure");
                return result;
            }

            return result;
        }

        /// <summary>
        /// The geometry lists longitude first: [10.5, 45.2] gives (45.2, 10.5, null) and [10.5,
        /// 45.2, 300] gives (45.2, 10.5, 300); a null list or any other count gives all nulls.
        /// </summary>
        internal static (double? Latitude, double? Longitude, double? Elevation) GetCoordinateFromRaw(TemporalPointResponse temporalDataResponse)
        {
            var coordinates = temporalDataResponse?.Geometry.Coordinates;
            if(coordinates != null)
            {
                if(coordinates.Count == 2)
                {
                    return (coordinates[1], coordinates[0], null);
                }
                else if(coordinates.Count == 3)
                {
                    return (coordinates[1], coordinates[0], coordinates[2]);
                }
            }
            return default;
        }

        /// <summary>
        /// Checks for the two-byte gzip magic number 0x1f 0x8b at the start of the content.
        /// </summary>
        public static bool IsGZip(byte[] content)
        {
            return content[0] == 0x1f && content[1] == 0x8b;
        }

        /// <summary>
        /// Joins the base URL and the query pairs with '&amp;' and puts no separator before the
        /// first pair, so cgiPageUrl must already end where the query starts.
        /// </summary>
        private static string BuildTemporalPointUrl(string cgiPageUrl, DateTime startDate, DateTime endDate,
            double latitude, double longitude, NasaPowerTemporalType type, double? siteElevation = null)
        {
            try
            {
                // Hourly requests leave out the minimum and maximum temperature parameters; every
                // other type asks for all nine.
                string parameters = $"{AverageAirTempParam},{RelHumidityParam},{SolarRadiationParam},{AtmPressureParam},{WindSpeedParam},{EarthTempParam},{PrecipitationParam}";
                if (type != NasaPowerTemporalType.Hourly)
                {
                    parameters += $",{MinAirTempParam},{MaxAirTempParam}";
                }

                // Dates are sent as yyyyMMdd even for hourly requests, and coordinates are rounded
                // to four decimals, e.g. 45.123456 becomes 45.1235.
                var queries = new List<(string, string)>
                    {
                            ("user","zentelor"),
                            ("community",InternalUtils.GetCommunityParameter(UserCommunity.RenewableEnergy)),
                            ("start",startDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)),
                            ("end",endDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)),
                            ("parameters",parameters),
                            ("latitude",latitude.ToString("0.0000", CultureInfo.InvariantCulture)),
                            ("longitude",longitude.ToString("0.0000", CultureInfo.InvariantCulture))
                    };

                if (siteElevation.HasValue)
                {
                    // Elevation is rounded to a whole number, e.g. 312.6 is sent as 313.
                    queries.Add(("site-elevation", siteElevation.Value.ToString("0", CultureInfo.InvariantCulture)));
                }

                var sb = new StringBuilder();
                sb.Append(cgiPageUrl);
                for (int i = 0; i < queries.Count; i++)
                {
                    var p = queries[i];
                    sb.Append(i == 0 ? "" : "&");
                    sb.Append(p.Item1);
                    sb.Append("=");
                    sb.Append(p.Item2);
                }
                return sb.ToString();
            }
            catch (Exception exc)
            {
                throw new NasaPowerServiceException(exc, "Invalid input parameters");
            }
        }
        
        /// <summary>
        /// Rejects NaN, infinities and any value within 1e-6 of the response's fill value, then
        /// requires min &lt;= value &lt;= max inclusive.
        /// </summary>
        private static bool IsValid(double value, double fillValue, double min, double max)
        {
            return !double.IsNaN(value) && !double.IsInfinity(value) && Math.Abs(value - fillValue) > 1e-6 &&
                   value >= min && value <= max;
        }

        /// <summary>
        /// Returns the raw body bytes with telemetry: Respond is taken after GetAsync returns and
        /// Completed after the bytes are read, both measured from Send. A non-success status or a
        /// transport failure is thrown to the caller.
        /// </summary>
        internal static async Task<(byte[], RequestTelemetry)> HttpDownload(string url, TimeSpan timeOut = default, CancellationToken ct = default)
        {
            Log.Info("Downloading url: " + url);

            RequestTelemetry telemetry = new RequestTelemetry();

            // https://support.microsoft.com/en-us/kb/2747871
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            var client = new HttpClient();
            // A default TimeSpan leaves HttpClient's own timeout in place.
            if (timeOut != default)
            {
                client.Timeout = timeOut;
            }

            // Advertising gzip means the body may come back compressed, which RequestV2Api detects
            // with IsGZip.
            client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));

            telemetry.Send = DateTime.UtcNow;
            var response = await client.GetAsync(url, ct);
            // Throws on a non-2xx status, which RequestV2Api reports as the server being
            // unavailable.
            response.EnsureSuccessStatusCode();
            telemetry.Respond = DateTime.UtcNow - telemetry.Send;

            var bytes = await response.Content.ReadAsByteArrayAsync();

            if (bytes != null)
            {
                telemetry.Completed = DateTime.UtcNow - telemetry.Send;
                Log.Info(string.Format("Download complete in {0}s ({1})kb", telemetry.Completed.TotalSeconds, bytes.Length/1024));
                return (bytes, telemetry);
            }
            throw new Exception("Read operation failed.");
        }

        /// <summary>
        /// Builds temp/zentelor/zentelor.nasapower/Major.Minor.Build/cache.bin, a 2.1.9096 folder
        /// with the values in ReleaseVariables, so each build gets its own cache file; the folder
        /// is created if missing, the file is not.
        /// </summary>
        public static string GetCacheFilePath()
        {
            var fileInfo = new FileInfo(Path.Combine(Path.GetTempPath(), "zentelor", "zentelor.nasapower", ReleaseVariables.Major + "." + ReleaseVariables.Minor + "." + ReleaseVariables.Build, "cache.bin"));
            if (!Directory.Exists(fileInfo.DirectoryName))
            {
                Directory.CreateDirectory(fileInfo.DirectoryName);
            }
            return fileInfo.FullName;
        }
    }
}
