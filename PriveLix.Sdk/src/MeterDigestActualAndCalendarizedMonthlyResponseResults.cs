/*
 * Holds one monthly row of a meter digest in the form Newtonsoft.Json reads and writes it. Each
 * public property is tied to a fixed camelCase JSON key by its JsonProperty attribute, so renaming
 * the C# property does not change the wire format. Json.NET builds an instance through the
 * parameterless constructor and then sets only the keys present in the payload, so every other
 * property stays null. The second constructor fills all sixteen properties from optional
 * arguments, for callers that build a row in code.
 */
using System.Net.Http;
using Microsoft.Rest;
using Newtonsoft.Json;
using PriveLix.Sdk;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// No member validates or computes anything. A row with a null TotalCost and a row with a
    /// TotalCost of 0 stay distinct, so readers must test HasValue rather than treat null as zero.
    /// </summary>
    public class MeterDigestActualAndCalendarizedMonthlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestActualAndCalendarizedMonthlyResponseResults class.
        /// </summary>
        public MeterDigestActualAndCalendarizedMonthlyResponseResults() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestActualAndCalendarizedMonthlyResponseResults class.
        /// </summary>
        public MeterDigestActualAndCalendarizedMonthlyResponseResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), int? days = default(int?), double? totalCost = default(double?), double? nativeUse = default(double?), double? nativeUseUnitCost = default(double?), double? commonUse = default(double?), double? commonUseUnitCost = default(double?), double? nativeActualDemand = default(double?), double? nativeActualDemandUnitCost = default(double?), double? nativeBilledDemand = default(double?), double? nativeBilledDemandUnitCost = default(double?), double? loadFactor = default(double?))
        {
            // Each argument is stored unchanged. For example, new
            // MeterDigestActualAndCalendarizedMonthlyResponseResults(days: 30) yields Days 30 and
            // null for the other fifteen properties.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            Days = days;
            TotalCost = totalCost;
            NativeUse = nativeUse;
            NativeUseUnitCost = nativeUseUnitCost;
            CommonUse = commonUse;
            CommonUseUnitCost = commonUseUnitCost;
            NativeActualDemand = nativeActualDemand;
            NativeActualDemandUnitCost = nativeActualDemandUnitCost;
            NativeBilledDemand = nativeBilledDemand;
            NativeBilledDemandUnitCost = nativeBilledDemandUnitCost;
            LoadFactor = loadFactor;
        }

        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// Calendar and fiscal period and year are separate nullable pairs, and nothing here ties
        /// one pair to the other, so each has to be read from the payload.
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

        [JsonProperty(PropertyName = "days")]
        public int? Days { get; set; }

        /// <summary>
        /// Cost and use figures are double?, so a JSON integer such as 1200 deserializes to 1200.0,
        /// while a JSON null or a missing key leaves the value null.
        /// </summary>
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

        [JsonProperty(PropertyName = "nativeActualDemand")]
        public double? NativeActualDemand { get; set; }

        [JsonProperty(PropertyName = "nativeActualDemandUnitCost")]
        public double? NativeActualDemandUnitCost { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemand")]
        public double? NativeBilledDemand { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemandUnitCost")]
        public double? NativeBilledDemandUnitCost { get; set; }

        /// <summary>
        /// To add a field, add a JsonProperty-tagged property here. If the full constructor should
        /// set it, also add a matching optional parameter and assignment.
        /// </summary>
        [JsonProperty(PropertyName = "loadFactor")]
        public double? LoadFactor { get; set; }

    }
}
