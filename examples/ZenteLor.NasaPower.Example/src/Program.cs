/*
 * Parses a point and a date range from the command line, then requests a daily and an hourly
 * series for that point. It then fetches a monthly climatology from the URL in the ClimatologyUrl
 * app setting and prints each result as a fixed-width table. A failed daily or hourly request is
 * reported and skipped, not fatal, and it makes the exit code 1. Bad usage gives 2, and success
 * gives 0.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Threading.Tasks;

namespace ZenteLor.NasaPower.Example
{
    /// <summary>
    /// Asks NASA POWER (MetadataUrl in the .config) for a daily, an hourly and a climatology series at a point.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The elevation is optional, so four or five arguments are accepted.
            if (args.Length < 4 || args.Length > 5)
            {
                Console.Error.WriteLine("usage: ZenteLor.NasaPower.Example.exe <latitude> <longitude> <start yyyy-MM-dd> <end yyyy-MM-dd> [elevation m]");
                return 2;
            }
            var inv = CultureInfo.InvariantCulture;
            // The invariant culture makes "46.5" parse the same on any locale. Malformed numbers
            // or dates throw FormatException instead of printing the usage line.
            var lat = double.Parse(args[0], inv);
            var lon = double.Parse(args[1], inv);
            var start = DateTime.ParseExact(args[2], "yyyy-MM-dd", inv);
            var end = DateTime.ParseExact(args[3], "yyyy-MM-dd", inv);
            // Without a fifth argument the elevation stays null and is passed on as null.
            double? elevation = args.Length == 5 ? double.Parse(args[4], inv) : (double?)null;
            // Main is synchronous, so it blocks on the async run. GetResult rethrows the original
            // exception, not an AggregateException.
            return Run(lat, lon, start, end, elevation).GetAwaiter().GetResult();
        }

        private static async Task<int> Run(double lat, double lon, DateTime start, DateTime end, double? elevation)
        {
            var failed = false;
            foreach (var type in new[] { NasaPowerTemporalType.Daily, NasaPowerTemporalType.Hourly })
            {
                var data = await NasaPowerServices.RequestTemporalData(new NasaPowerTemporalRequest
                {
                    TemporalType = type, Latitude = lat, Longitude = lon, Elevation = elevation, StartDate = start, EndDate = end
                });
                Console.WriteLine($"== {type} ({data.RequestUrl})");
                if (!data.IsRequestSucceed)
                {
                    // Both message parts are null-conditional, so a missing exception or inner
                    // exception prints as empty text.
                    Console.WriteLine("failed: " + data.RequestException?.Message + " " + data.RequestException?.InnerException?.Message);
                    failed = true;
                    continue;
                }
                Console.WriteLine($"point {data.Latitude}, {data.Longitude}, {data.Elevation} m; API {data.ServiceApiVersion}");
                foreach (var alert in data.NasaPowerAlerts)
                    Console.WriteLine("alert: " + alert);
                Console.WriteLine("begin             T2M     min     max     RH%     solar     P(kPa)  wind    TS      precip(mm/day)");
                foreach (var r in data.Table)
                    Console.WriteLine($"{r.BeginTime:yyyy-MM-dd HH:mm}  {F(r.AverageAirTemperature)} {F(r.MinimumAirTemperature)} {F(r.MaximumAirTemperature)} {F(r.RelativeHumidity)} {F(r.DailySolarRadiation ?? r.SolarRadiation),-9} {F(r.AtmosphericPressure)} {F(r.WindSpeed)} {F(r.EarthTemperature)} {F(r.Precipitation)}");
            }

            Console.WriteLine("== Climatology");
            // A missing ClimatologyUrl key yields null from AppSettings, and that null is passed
            // on as the URL.
            var climatology = await NasaPowerV1.GetSinglePointClimatologyData(ConfigurationManager.AppSettings["ClimatologyUrl"], lat, lon);
            Console.WriteLine($"point {climatology.Latitude}, {climatology.Longitude}, {climatology.Elevation} m");
            Console.WriteLine("month  T2M     RH%     precip  solar   P(kPa)  wind    TS");
            for (var i = 0; i < climatology.Table.Count; i++)
            {
                var r = climatology.Table[i];
                // Row indexes 0–11 are labelled as months 1–12 and index 12 as "year", so a 13-row
                // table prints twelve months and an annual row.
                Console.WriteLine($"{(i == 12 ? "year" : (i + 1).ToString(CultureInfo.InvariantCulture)),-6} {F(r.AirTemperature)} {F(r.RelativeHumidity)} {F(r.Precipitation)} {F(r.SolarRadiation)} {F(r.AtmosphericPressure)} {F(r.WindSpeed)} {F(r.EarthTemperature)}");
            }
            return failed ? 1 : 0;
        }

        /// <summary>
        /// Formats with two decimals in the invariant culture and shows null as "-", padded to
        /// seven characters. For example, 21.456 becomes "21.46" plus two spaces. Longer values are
        /// not cut, so 101.325 prints as "101.33" with one space.
        /// </summary>
        private static string F(double? v) => (v?.ToString("0.00", CultureInfo.InvariantCulture) ?? "-").PadRight(7);
    }
}
