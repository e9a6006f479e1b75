/*
 * Runs NasaPowerServices.RequestTemporalData and NasaPowerV1 against the server held by the
 * StandIn class fixture. It covers daily, hourly and monthly series on API version 2, version 1
 * daily data and climatology, and the default version read from the metadata. It also covers the
 * once-a-day metadata cache and a refused request. Every request is for the same point through
 * Request, and the pressures are checked against StandardPressure at the elevation served or asked
 * for.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace ZenteLor.NasaPower.Tests
{
    /// <summary>
    /// xUnit shares one StandIn across this class and builds a new instance per test, so the
    /// constructor's Use(standIn.Server) runs before each test.
    /// </summary>
    public class ClientTests : IClassFixture<StandIn>
    {
        private readonly StandIn _standIn;

        public ClientTests(StandIn standIn)
        {
            _standIn = standIn;
            standIn.Use(standIn.Server);
        }

        /// <summary>
        /// The API version defaults to 2; passing null leaves the choice to the service's default,
        /// as in DefaultApiVersionComesFromTheMetadataAndServesARequestWithoutOne.
        /// </summary>
        private static NasaPowerTemporalRequest Request(NasaPowerTemporalType type, DateTime start, DateTime end, double? elevation = null, int? api = 2) =>
            new NasaPowerTemporalRequest
            {
                TemporalType = type, Latitude = 45.5, Longitude = -73.25, Elevation = elevation, StartDate = start, EndDate = end, ApiVersion = api
            };

        /// <summary>Pressure of the standard atmosphere at an elevation, in kPa.</summary>
        private static double StandardPressure(double elevation) => 101.325 * Math.Pow(1 - 2.25577e-5 * elevation, 5.25588);

        private static async Task<NasaPowerTemporalData> Get(NasaPowerTemporalRequest request)
        {
            var data = await NasaPowerServices.RequestTemporalData(request);
            // The failure message carries the request's exception text, if there is one.
            Assert.True(data.IsRequestSucceed, data.RequestException?.ToString());
            return data;
        }

        /// <summary>The request's dates must not follow the culture: the Thai Buddhist calendar counts 2020 as 2563.</summary>
        private static async Task<NasaPowerTemporalData> GetInThaiCulture(NasaPowerTemporalRequest request)
        {
            var culture = CultureInfo.CurrentCulture;
            // The th-TH culture uses the Thai Buddhist calendar; finally restores the previous
            // culture even if the request fails.
            CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("th-TH");
            try
            {
                return await Get(request);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public async Task DailySeriesIsAskedForInGregorianDatesWhateverTheCulture()
        {
            var data = await GetInThaiCulture(Request(NasaPowerTemporalType.Daily, new DateTime(2020, 1, 1), new DateTime(2020, 1, 5)));

            // January 1 to 5 inclusive gives 5 rows; the first row ends on January 2, so each
            // daily row ends at the next midnight.
            Assert.Equal(5, data.Table.Count);
            Assert.Equal((new DateTime(2020, 1, 1), new DateTime(2020, 1, 5)), (data.StartDate, data.EndDate));
            var row = data.Table[0];
            Assert.Equal(new DateTime(2020, 1, 2), row.EndTime);
            Assert.True(row.MinimumAirTemperature < row.AverageAirTemperature && row.AverageAirTemperature < row.MaximumAirTemperature);
            Assert.NotNull(row.DailySolarRadiation);
            // Daily rows carry DailySolarRadiation; SolarRadiation is filled only by hourly rows.
            Assert.Null(row.SolarRadiation);
            Assert.NotNull(row.RelativeHumidity);
            Assert.NotNull(row.WindSpeed);
            Assert.NotNull(row.EarthTemperature);
            Assert.NotNull(row.Precipitation);
            // With no elevation asked for, the pressure follows the elevation the service
            // reported.
            Assert.Equal(StandardPressure(data.Elevation.Value), row.AtmosphericPressure.Value, 6);
            Assert.Equal<(double?, double?)>((45.5, -73.25), (data.Latitude, data.Longitude));
            Assert.Empty(data.NasaPowerAlerts);
        }

        [Fact]
        public async Task HourlySeriesGivesHourRowsWithDailyRatesAndThePressureAtTheSite()
        {
            var day = new DateTime(2020, 6, 21);
            var hourly = await Get(Request(NasaPowerTemporalType.Hourly, day, day, 500));
            var daily = await Get(Request(NasaPowerTemporalType.Daily, day, day, 500));

            Assert.Equal(24, hourly.Table.Count);
            Assert.Equal(500, hourly.Elevation);
            // Row 12 ends at 13:00, so row i covers hour i to i + 1; row 0 is midnight with no
            // sun, and row 12 is around noon.
            Assert.Equal(day.AddHours(13), hourly.Table[12].EndTime);
            Assert.Equal(0, hourly.Table[0].SolarRadiation);
            Assert.True(hourly.Table[12].SolarRadiation > 500);
            Assert.True(daily.Table[0].Precipitation > 0);
            Assert.All(hourly.Table, r =>
            {
                Assert.Null(r.DailySolarRadiation);
                Assert.Null(r.MinimumAirTemperature);
                // mm/hour spread over the day comes back as the day's mm/day.
                Assert.Equal(daily.Table[0].Precipitation.Value, r.Precipitation.Value, 9);
                // The site pressure is served in hPa and given in kPa.
                Assert.Equal(StandardPressure(500), r.AtmosphericPressure.Value, 6);
            });
        }

        [Fact]
        public async Task MonthlySeriesUsesTheHourlyServiceWithTheDailyParameters()
        {
            var day = new DateTime(2020, 6, 21);
            var data = await Get(Request(NasaPowerTemporalType.Monthly, day, day));

            // A Monthly request goes to the hourly endpoint but asks for the daily parameters, so
            // rows are one hour long and still carry the daily minimum, maximum and radiation.
            Assert.Contains("/hourly/point?", data.RequestUrl);
            Assert.Equal(24, data.Table.Count);
            Assert.All(data.Table, r =>
            {
                Assert.Equal(r.BeginTime.AddHours(1), r.EndTime);
                Assert.NotNull(r.MinimumAirTemperature);
                Assert.NotNull(r.MaximumAirTemperature);
                Assert.NotNull(r.DailySolarRadiation);
                Assert.Null(r.SolarRadiation);
            });
        }

        [Fact]
        public async Task FillValuesAreTrimmedAndOutOfRangeValuesLeftEmpty()
        {
            // The service has no data before 1981 (fill value, with a message); at 20 km its lapse rate
            // gives temperatures below -99 °C.
            var data = await Get(Request(NasaPowerTemporalType.Daily, new DateTime(1980, 12, 30), new DateTime(1981, 1, 2), 20000));

            Assert.Equal(2, data.Table.Count);
            Assert.Equal(new DateTime(1981, 1, 1), data.StartDate);
            Assert.All(data.Table, r =>
            {
                Assert.Null(r.AverageAirTemperature);
                Assert.Null(r.MinimumAirTemperature);
                Assert.Null(r.MaximumAirTemperature);
                Assert.Null(r.EarthTemperature);
                Assert.NotNull(r.RelativeHumidity);
                Assert.Equal(StandardPressure(20000), r.AtmosphericPressure.Value, 6);
            });
            Assert.Equal(new[] { "Data begin on 1981-01-01; earlier dates carry the fill value." }, data.NasaPowerAlerts);
        }

        [Fact]
        public async Task V1DailySeriesTrimsTheDaysBeforeTheDataAndReadsThePressureAtTheSite()
        {
            // December 30 to January 3 is five days; trimming the two days of 1980 leaves 3 rows,
            // and the Thai culture checks that version 1 dates are Gregorian too.
            var data = await GetInThaiCulture(Request(NasaPowerTemporalType.Daily, new DateTime(1980, 12, 30), new DateTime(1981, 1, 3), 300, api: 1));

            Assert.Equal("1", data.ServiceApiVersion);
            Assert.Contains("/cgi-bin/v1/DataAccess.py?", data.RequestUrl);
            Assert.Equal(3, data.Table.Count);
            Assert.Equal(new DateTime(1981, 1, 1), data.StartDate);
            Assert.Equal(300, data.Elevation);
            Assert.Equal(StandardPressure(300), data.Table[0].AtmosphericPressure.Value, 6);
            Assert.NotNull(data.Table[0].MinimumAirTemperature);
            Assert.Equal(new[] { "Data begin on 1981-01-01; earlier dates carry -999." }, data.NasaPowerAlerts);
        }

        [Fact]
        public async Task V1ClimatologyGivesTheMonthsAndTheYearAtThePointServed()
        {
            // Builds the version 1 endpoint from the metadata URL by swapping its file name.
            var baseUrl = _standIn.Server.MetadataUrl.Replace("metadata.json", "cgi-bin/v1/DataAccess.py?");

            var data = await NasaPowerV1.GetSinglePointClimatologyData(baseUrl, 45.5, -73.25);

            // Twelve monthly rows and then the year at index 12; index 6 is July and index 0 is
            // January.
            Assert.Equal(13, data.Table.Count);
            Assert.Equal<(double?, double?)>((45.5, -73.25), (data.Latitude, data.Longitude));
            Assert.All(data.Table, r => Assert.NotNull(r.WindSpeed));
            Assert.True(data.Table[6].AirTemperature > data.Table[0].AirTemperature + 10); // July against January
            Assert.Equal(StandardPressure(data.Elevation.Value), data.Table[12].AtmosphericPressure.Value, 6);
        }

        [Fact]
        public async Task DefaultApiVersionComesFromTheMetadataAndServesARequestWithoutOne()
        {
            // Start(1) is disposed at the end of the using block; inside it, the metadata names 1
            // as the default version, which a request with no ApiVersion then uses.
            using (_standIn.Start(1))
            {
                Assert.Equal(1, await NasaPowerServices.GetDefaultApi());
                var data = await Get(Request(NasaPowerTemporalType.Daily, new DateTime(2020, 1, 1), new DateTime(2020, 1, 2), api: null));
                Assert.Equal("1", data.ServiceApiVersion);
            }
        }

        [Fact]
        public async Task MetadataIsFetchedOnceADay()
        {
            var request = Request(NasaPowerTemporalType.Daily, new DateTime(2020, 1, 1), new DateTime(2020, 1, 1));
            var before = _standIn.MetadataRequests;

            await Get(request);
            await Get(request);
            Assert.True(File.Exists(_standIn.CacheFile));
            // Two requests on the same day made a single metadata request, and its result was
            // written to CacheFile.
            Assert.Equal(before + 1, _standIn.MetadataRequests);

            // A write time one minute before today's midnight makes the cache a day old, so the
            // next request fetches the metadata again.
            File.SetLastWriteTime(_standIn.CacheFile, DateTime.Today.AddMinutes(-1));
            await Get(request);
            Assert.Equal(before + 2, _standIn.MetadataRequests);
        }

        [Fact]
        public async Task ARefusedRequestIsReportedAsTheServerUnavailable()
        {
            var request = Request(NasaPowerTemporalType.Daily, new DateTime(2020, 1, 1), new DateTime(2020, 1, 2));
            // Latitude 95 lies outside ±90, and the server refuses the request.
            request.Latitude = 95;

            var data = await NasaPowerServices.RequestTemporalData(request);

            Assert.False(data.IsRequestSucceed);
            // The HTTP failure comes back inside data, wrapped in NasaPowerServiceException with
            // the HttpRequestException as its inner exception, and is not thrown.
            var e = Assert.IsType<NasaPowerServiceException>(data.RequestException);
            Assert.Equal("NASA POWER server is unavailable.", e.Message);
            Assert.IsType<HttpRequestException>(e.InnerException);
        }
    }
}
