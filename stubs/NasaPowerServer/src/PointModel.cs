// Part of the NASA POWER stand-in (see PowerServer.cs): the weather of one point, computed from latitude,
// longitude, elevation, day and hour, in place of NASA's gridded data.
using System;

namespace NasaPowerServer
{
    internal sealed class PointModel
    {
        private const double Rad = Math.PI / 180;
        private const double LapseRate = 0.0065;   // K per metre, standard atmosphere, applied without limit
        private const double HalfDailyRange = 5;    // the hourly temperature swings +/- this around the daily mean

        private readonly double _lat, _lon, _terrain;

        /// <summary>The point's elevation is the site elevation when given, else the terrain of the grid cell.</summary>
        public PointModel(double latitude, double longitude, double? siteElevation)
        {
            _lat = latitude;
            _lon = longitude;
            _terrain = Math.Round(300 + 250 * Math.Sin(3 * _lat * Rad) * Math.Cos(2 * _lon * Rad));
            Elevation = siteElevation ?? _terrain;
        }

        public double Elevation { get; }

        /// <summary>A daily value when hour is null, else the value of that hour (local solar time).</summary>
        public double Value(string parameter, DateTime day, int? hour)
        {
            switch (parameter)
            {
                case "T2M": return MeanTemperature(day) + (hour == null ? 0 : HalfDailyRange * Diurnal(hour.Value, 15));
                case "T2M_MIN": return MeanTemperature(day) - HalfDailyRange;
                case "T2M_MAX": return MeanTemperature(day) + HalfDailyRange;
                case "TS": return Value("T2M", day, hour) + 1.5;
                case "RH2M": return 65 + 15 * Math.Sin(2 * Math.PI * day.DayOfYear / 365.25 + _lon * Rad) - (hour == null ? 0 : 15 * Diurnal(hour.Value, 15));
                case "WS10M": return 3 + 2 * Math.Abs(Math.Sin(_lon * Rad)) + Math.Cos(2 * Math.PI * day.DayOfYear / 365.25) + (hour == null ? 0 : Diurnal(hour.Value, 14));
                case "PS": return Pressure(_terrain);                     // kPa
                case "PSC": return Pressure(Elevation);                   // kPa
                case "PRECTOT": return Math.Max(0, 8 * Math.Sin(1.7 * day.DayOfYear + _lat + _lon)) / (hour == null ? 1 : 24); // mm/day, or mm/hour spread evenly
                case "ALLSKY_SFC_SW_DWN":                                 // Wh/m^2 in the hour, or kWh/m^2/day
                    if (hour != null) return Irradiance(day, hour.Value);
                    var sum = 0.0;
                    for (var h = 0; h < 24; h++) sum += Irradiance(day, h);
                    return sum / 1000;
                default: throw new ArgumentException("Unknown parameter: " + parameter);
            }
        }

        private double MeanTemperature(DateTime day)
        {
            // +1 at the summer solstice of the point's hemisphere, -1 at its winter solstice.
            var season = Math.Sign(_lat) * Math.Cos(2 * Math.PI * (day.DayOfYear - 172) / 365.25);
            return 27 - 0.4 * Math.Abs(_lat) + 0.25 * Math.Abs(_lat) * season - LapseRate * Elevation;
        }

        private static double Diurnal(int hour, int peakHour) => Math.Cos(2 * Math.PI * (hour - peakHour) / 24.0);

        /// <summary>Barometric formula of the standard atmosphere, in kPa.</summary>
        private static double Pressure(double elevation) => 101.325 * Math.Pow(Math.Max(0, 1 - 2.25577e-5 * elevation), 5.25588);

        /// <summary>Clear-sky irradiance at mid-hour, 75 % of the solar constant times the sine of the sun's altitude.</summary>
        private double Irradiance(DateTime day, int hour)
        {
            var declination = 23.44 * Rad * Math.Sin(2 * Math.PI * (284 + day.DayOfYear) / 365.0);
            var hourAngle = 15 * Rad * (hour + 0.5 - 12);
            var sinAltitude = Math.Sin(_lat * Rad) * Math.Sin(declination) + Math.Cos(_lat * Rad) * Math.Cos(declination) * Math.Cos(hourAngle);
            return 1361 * 0.75 * Math.Max(0, sinAltitude);
        }
    }
}
