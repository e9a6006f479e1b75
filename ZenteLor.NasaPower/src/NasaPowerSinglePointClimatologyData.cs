/*
 * Immutable result of a single-point climatology request: optional coordinates, optional alerts
 * and a table of rows of nullable measurements. The table is required, while alerts and
 * coordinates may be null.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.NasaPower
{
    public class NasaPowerSinglePointClimatologyData
    {
        private readonly TableRow[] _table;
        private string[] _alert;
        public double? Latitude { get; }
        public double? Longitude { get; }
        public double? Elevation { get; }
        public string[] Alerts { get; }
            
        /// <summary>
        /// Exposes the array as IReadOnlyList, but it is the array given to the constructor, so
        /// later changes to that array by the caller show here.
        /// </summary>
        public IReadOnlyList<TableRow> Table => _table;


        public NasaPowerSinglePointClimatologyData(double? latitude, double? longitude, double? elevation, TableRow[] table, string[] alerts)
        {
            Latitude = latitude;
            Longitude = longitude;
            Elevation = elevation;
            // A null table throws ArgumentNullException; an empty array is accepted.
            _table = table ?? throw new ArgumentNullException(nameof(table));
            // Alerts are stored as given, with no null check.
            Alerts = alerts;
        }

        [Serializable]
        public class TableRow
        {
            /// <summary>
            /// Each measurement is stored as passed, including null.
            /// </summary>
            public TableRow(double? airTemperature, double? relativeHumidity, double? precipitation, double? solarRadiation, double? atmosphericPressure,
                            double? windSpeed, double? earthTemperature)
            {
                AirTemperature = airTemperature;
                RelativeHumidity = relativeHumidity;
                Precipitation = precipitation;
                SolarRadiation = solarRadiation;
                AtmosphericPressure = atmosphericPressure;
                WindSpeed = windSpeed;
                EarthTemperature = earthTemperature;
            }

            /// <summary>
            /// Air temperature
            /// </summary>
            public double? AirTemperature { get; }

            /// <summary>
            /// Relative humidity
            /// </summary>
            public double? RelativeHumidity { get; }

            /// <summary>
            /// Precipitation
            /// </summary>
            public double? Precipitation { get; }

            /// <summary>
            /// Solar radiation
            /// </summary>
            public double? SolarRadiation { get; }

            /// <summary>
            /// Atmospheric pressure
            /// </summary>
            public double? AtmosphericPressure { get; }

            /// <summary>
            /// Wind speed
            /// </summary>
            public double? WindSpeed { get; }

            /// <summary>
            /// Earth temperature
            /// </summary>
            public double? EarthTemperature { get; }

            /// <summary>
            /// True only when all seven values are null; a row holding just Precipitation 0.0
            /// returns false, since zero is not null.
            /// </summary>
            public bool IsAllDataEmpty()
            {
                return AirTemperature == null && RelativeHumidity == null && Precipitation == null && SolarRadiation == null && 
                       AtmosphericPressure == null && WindSpeed == null && EarthTemperature == null;
            }
        }
    }
}
