using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json;

namespace ZenteLor.NasaPower
{
    public static class NasaPowerServices
    {
        /// <summary>
        /// Logger used to log debug info and errors.
        /// </summary>
        public static readonly ILog Log = LogManager.GetLogger("ZenteLor.NasaPower.NasaPowerServices");

        /// <summary>
        /// Gets the default api version for the parameter, temporal and site search.
        /// </summary>
        /// <param name="ct"></param>
        /// <returns></returns>
        public static async Task<int> GetDefaultApi(CancellationToken ct = default)
        {
            try
            {
                return GetApi(await GetServiceMetadata(ct))?.Version ?? 0;
            }
            catch (TaskCanceledException tce)
            {
                Log.Error(tce.DebugInfo());
                throw;
            }
            catch (Exception ex)
            {
                Log.Error(ex.DebugInfo());
                throw new NasaPowerServiceException(ex);
            }
        }

        /// <summary>
        /// This function is used to access temporal data from NasaPower.
        /// 
        /// The api version of the request is used, or the default one of the service when none is given.
        /// </summary>
        /// <param name="request">
        ///     Latitude and Longitude of the site, optional Elevation, StartDate and EndDate of the dataset.
        /// </param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public static async Task<NasaPowerTemporalData> RequestTemporalData(NasaPowerTemporalRequest request, CancellationToken ct = default)
        {
            // Failures are never thrown to the caller. They are returned as a result with
            // IsRequestSucceed false and the exception attached.
            try
            {
                // The request's ApiVersion defaults to 2, so the service default is used only when
                // the caller sets it to null.
                var api = GetApi(await GetServiceMetadata(ct), request);
                if (api == null)
                    return new NasaPowerTemporalData { IsRequestSucceed = false, RequestException = new Exception("Invalid or missing api") };

                if (api.Version == 1)
                {
                    return await NasaPowerV1.GetSinglePointDailyDataV1(api.DailyUrl, request.Latitude, request.Longitude, request.Elevation,
                                                                       request.StartDate, request.EndDate, ct);
                }

                if (api.Version == 2)
                {
                    return await NasaPowerV2.RequestV2Api(request, api, ct);
                }

                return new NasaPowerTemporalData { IsRequestSucceed = false, RequestException = new Exception("Invalid api : " + api.Version) };
            }
            catch (Exception ex)
            {
                // Any exception raised after the token is cancelled is reported as a plain
                // OperationCanceledException, and it is not logged.
                if (ct.IsCancellationRequested)
                {
                    return new NasaPowerTemporalData { IsRequestSucceed = false, RequestException = new OperationCanceledException() };
                }

                Log.Error(ex.DebugInfo());
                return new NasaPowerTemporalData { IsRequestSucceed = false, RequestException = ex };
            }
        }

        /// <summary>
        /// Same dispatch as the public overload, but it takes metadata that was already loaded and
        /// lets exceptions propagate.
        /// </summary>
        private static async Task<NasaPowerTemporalData> RequestTemporalData(NasaPowerTemporalRequest request, ServiceMetadata rsServiceMetadata, CancellationToken ct)
        {
            var api = GetApi(rsServiceMetadata, request);
            if (api == null)
                return new NasaPowerTemporalData { IsRequestSucceed = false, RequestException = new NasaPowerServiceException(null, "Invalid or missing api information") };

            if (api.Version == 1)
            {
                return await NasaPowerV1.GetSinglePointDailyDataV1(api.DailyUrl, request.Latitude, request.Longitude, request.Elevation,
                                                                   request.StartDate, request.EndDate, ct);
            }

            if (api.Version == 2)
            {
                return await NasaPowerV2.RequestV2Api(request, api, ct);
            }

            return new NasaPowerTemporalData
            {
                IsRequestSucceed = false, RequestException = new NasaPowerServiceException(null, "Invalid api version : " + api.Version)
            };
        }

        /// <summary>
        /// Gets the metadata of the NasaPower service.
        /// 
        /// It is read from a local copy written today, else requested from the service, else taken from the fallback value.
        /// </summary>
        /// <param name="ct"></param>
        /// <returns></returns>
        private static async Task<ServiceMetadata> GetServiceMetadata(CancellationToken ct = default)
        {
            // Order of sources: today's local file, then the service, then the built-in settings
            // value. Only the first one that yields a result is used.
            var sw = Stopwatch.StartNew();

            ServiceMetadata result = null;
            var isFromLocal = false;
            var jsonFile = new FileInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZenteLor", "zentelor.nasapower", "v2", "metadata.json"));
            try
            {
                var today = DateTime.Today;
                // The cache is valid only if the file's last write falls on today's local date. A
                // file from yesterday triggers a new request even if it is only minutes old.
                if (jsonFile.Exists &&
                    jsonFile.LastWriteTime.Date == today)
                {
                    result = JsonConvert.DeserializeObject<ServiceMetadata>(File.ReadAllText(jsonFile.FullName));
                    // A file that exists but deserializes to null does not count as local, so the
                    // service is requested instead.
                    isFromLocal = result != null;
                }
            }
            catch(Exception)
            {
                //Does not exist or is invalid
            }

            if (!isFromLocal)
            {
                try
                {
                    Log.Info("Requesting ZenteLor.NasaPower.json from : " + Properties.Settings.Default.MetadataUrl);
                    // The 15-second timeout covers only this metadata call. The per-request
                    // Timeout on NasaPowerTemporalRequest is not applied here.
                    HttpClient client = new HttpClient { Timeout = new TimeSpan(0,0,15) };
                    var response = await client.GetAsync(Properties.Settings.Default.MetadataUrl, ct);
                    // An error status code throws here, so it falls back on the internal value
                    // without reaching the deserializer.
                    response.EnsureSuccessStatusCode();
                    var jsonRaw = Encoding.UTF8.GetString(await response.Content.ReadAsByteArrayAsync());
                    result = JsonConvert.DeserializeObject<ServiceMetadata>(jsonRaw);
                    try
                    {
                        if (!Directory.Exists(jsonFile.DirectoryName))
                        {
                            Directory.CreateDirectory(jsonFile.DirectoryName);
                        }

                        // The raw text is cached before it is validated, so whatever the service
                        // returned becomes today's local copy.
                        File.WriteAllText(jsonFile.FullName, jsonRaw);
                    }
                    catch (Exception)
                    {
                        //Cannot persist to local
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e.DebugInfo());
                    //Request from service failed, fallback on internal value
                    result = JsonConvert.DeserializeObject<ServiceMetadata>(Properties.Settings.Default.FallbackValue);
                }
            }

            Log.Info("Request of ZenteLor.NasaPower.json complete in : " + sw.ElapsedMilliseconds + "ms");
            // On cancellation, null is returned even if metadata was read. GetApi turns that into
            // a null api.
            return ct.IsCancellationRequested ? null : result;
        }

        private static ServiceMetadata.ApiClass GetApi(ServiceMetadata serviceMetadata, NasaPowerTemporalRequest request = null)
        {
            if (serviceMetadata == null)
                return null;
            // An explicit ApiVersion on the request takes priority over the metadata default. A
            // version the metadata does not list gives null.
            int apiVersion = request?.ApiVersion ?? serviceMetadata.DefaultApiVersion;
            var api = serviceMetadata.Api.FirstOrDefault(a => a.Version == apiVersion);
            return api;
        }
    }

    public class NasaPowerServiceException : Exception
    {
        public int ServerCode { get; }

        /// <summary>
        /// A ServerCode of 0 means no server code was supplied.
        /// </summary>
        internal NasaPowerServiceException(Exception inner, string message = null, int serverCode = 0) : base(message, inner)
        {
            ServerCode = serverCode;
        }
    }

    /// <summary>
    /// Result of a temporal data request.
    /// </summary>
    [Serializable]
    public class NasaPowerTemporalData
    {
        /// <summary>
        /// (Optional for the user)
        /// Information about where the service get his data.
        /// </summary>
        public string RequestUrl { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// Indicate if the data come from a cache.
        /// </summary>
        public bool IsLocalSource { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// The version of the api returned by the data set, should be identical to the api version request.
        /// </summary>
        public string ServiceApiVersion { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// Indicate if the request succeeded.
        /// </summary>
        public bool IsRequestSucceed { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// Indicate the exception obtain if the request failed, informartion to a bug report maybe.
        /// </summary>
        public Exception RequestException { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// Provide telemetry about the request sent to the server.
        /// </summary>
        public RequestTelemetry RequestTelemetry { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// Latitude returned by the service, will be equal to NasaPowerTemporalRequest object, or the be close to the latitude requested if the API didn't find the site.
        /// </summary>
        public double? Latitude { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// Longitude returned by the service, will be equal to NasaPowerTemporalRequest object, or the be close to the longitude requested if the API didn't find the site.
        /// </summary>
        public double? Longitude { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// Elevation returned by the service, will be equal to NasaPowerTemporalRequest object, or the be close to the elevation requested if the API didn't find the site.
        /// </summary>
        public double? Elevation { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// 
        /// The StartDate of the data should be the earliest possible date that data was calculed for.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// 
        /// The EndDate of the data should be the latest possible date that data was calculed for.
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// (Optional for the user)
        /// 
        /// All alerts returned by the NasaPower service.
        /// </summary>
        public IReadOnlyList<string> NasaPowerAlerts { get; set; }

        /// <summary>
        /// The rows of the data set.
        /// </summary>
        public IReadOnlyList<TableRow> Table { get; internal set; }

        /// <summary>
        /// Table row of the <see cref="NasaPowerTemporalData"/> object.
        /// 
        /// Begintime and Endtime of row indicate the limit of the data.
        /// </summary>
        [Serializable]
        public class TableRow
        {
            public TableRow(DateTime beginTime, DateTime endTime, double? averageAirTemperature, double? minimumAirTemperature, double? maximumAirTemperature,
                            double? relativeHumidity, double? dailySolarRadiation, double? solarRadiation, double? atmosphericPressure,
                            double? windSpeed, double? earthTemperature, double? precipitation)
            {
                BeginTime = beginTime;
                EndTime = endTime;
                AverageAirTemperature = averageAirTemperature;
                MinimumAirTemperature = minimumAirTemperature;
                MaximumAirTemperature = maximumAirTemperature;
                RelativeHumidity = relativeHumidity;
                DailySolarRadiation = dailySolarRadiation;
                SolarRadiation = solarRadiation;
                AtmosphericPressure = atmosphericPressure;
                WindSpeed = windSpeed;
                EarthTemperature = earthTemperature;
                Precipitation = precipitation;
            }

            /// <summary>
            /// The datetime that correspond to the begin of the data
            /// </summary>
            public DateTime BeginTime { get; }

            /// <summary>
            /// The datetime that correspond to the end of the data
            /// </summary>
            public DateTime EndTime { get; }

            /// <summary>
            /// The average air temperature
            /// </summary>
            public double? AverageAirTemperature { get; }

            /// <summary>
            /// The minimum air temperature
            /// </summary>
            public double? MinimumAirTemperature { get; }

            /// <summary>
            /// The maximum air temperature
            /// </summary>
            public double? MaximumAirTemperature { get; }

            /// <summary>
            /// The relative humidity
            /// </summary>
            public double? RelativeHumidity { get; }

            /// <summary>
            /// The daily sum of the solar radiation
            /// </summary>
            public double? DailySolarRadiation { get; }

            /// <summary>
            /// The solar radiation
            /// </summary>
            public double? SolarRadiation { get; }

            /// <summary>
            /// The atmospheric pressure
            /// </summary>
            public double? AtmosphericPressure { get; }

            /// <summary>
            /// The wind speed
            /// </summary>
            public double? WindSpeed { get; }

            /// <summary>
            /// The earth temperature
            /// </summary>
            public double? EarthTemperature { get; }

            /// <summary>
            /// The precipitation
            /// </summary>
            public double? Precipitation { get; }

            /// <summary>
            /// Optional
            /// Test that all temporal data value is null
            /// </summary>
            /// <returns></returns>
            public bool IsAllDataEmpty()
            {
                // DailySolarRadiation is not part of this check, so a row that has only that value
                // still counts as empty.
                return AverageAirTemperature == null && MinimumAirTemperature == null && MaximumAirTemperature == null && RelativeHumidity == null &&
                       SolarRadiation == null && AtmosphericPressure == null && WindSpeed == null && EarthTemperature == null && Precipitation == null;
            }
        }
    }

    public class NasaPowerTemporalRequest
    {
        public NasaPowerTemporalType TemporalType { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double? Elevation { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Neither this Timeout nor TemporalType is read by the code in this file.
        /// </summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromMinutes(10);
        public int? ApiVersion { get; set; } = 2;
    }

    public class RequestTelemetry
    {
        public DateTime Send { get; set; }
        public TimeSpan Respond { get; set; }
        public TimeSpan Completed { get; set; }
    }
}
