/*
 * Represents one per-year row of the actual and calendarized yearly digest, as listed in the
 * Results of MeterDigestActualAndCalendarizedYearlyResponse. Json.NET creates it with the
 * parameterless constructor and sets each of the eight properties whose JSON key is present. The
 * other constructor sets all eight from optional arguments that default to null.
 */
using System.Net.Http;
using Microsoft.Rest;
using Newtonsoft.Json;
using PriveLix.Sdk;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk.Models
{
    public class MeterDigestActualAndCalendarizedYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestActualAndCalendarizedYearlyResponseResults class.
        /// </summary>
        public MeterDigestActualAndCalendarizedYearlyResponseResults() { }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestActualAndCalendarizedYearlyResponseResults class.
        /// </summary>
        public MeterDigestActualAndCalendarizedYearlyResponseResults(string year = default(string), double? totalCost = default(double?), double? nativeUse = default(double?), double? nativeUseUnitCost = default(double?), double? commonUse = default(double?), double? commonUseUnitCost = default(double?), double? nativeDemand = default(double?), double? nativeDemandUnitCost = default(double?))
        {
            // Arguments are copied into the properties one for one, and none is checked, so
            // negative or NaN values pass straight through.
            Year = year;
            TotalCost = totalCost;
            NativeUse = nativeUse;
            NativeUseUnitCost = nativeUseUnitCost;
            CommonUse = commonUse;
            CommonUseUnitCost = commonUseUnitCost;
            NativeDemand = nativeDemand;
            NativeDemandUnitCost = nativeDemandUnitCost;
        }

        /// <summary>
        /// Year is text, not a number, so sorting or comparing rows by Year is a string comparison
        /// unless the caller parses it.
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        [JsonProperty(PropertyName = "nativeUseUnitCost")]
        public double? NativeUseUnitCost { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        [JsonProperty(PropertyName = "commonUseUnitCost")]
        public double? CommonUseUnitCost { get; set; }

        /// <summary>
        /// Unlike the monthly row, demand here is a single NativeDemand with its unit cost. There
        /// is no actual and billed split and no load factor.
        /// </summary>
        [JsonProperty(PropertyName = "nativeDemand")]
        public double? NativeDemand { get; set; }

        [JsonProperty(PropertyName = "nativeDemandUnitCost")]
        public double? NativeDemandUnitCost { get; set; }

    }
}
