/*
 * One period row of the calendarized trend digest, with the same sixteen fields as
 * MeterDigestActualAndCalendarizedMonthlyResponseResults plus AverageDailyTemperature. The two
 * classes share no base type, so a change to one row shape does not reach the other, and code
 * handling both must map fields by hand. Json.NET fills an instance through the parameterless
 * constructor. The seventeen-parameter constructor assigns every property from optional arguments
 * defaulting to null.
 */
using System.Net.Http;
using Microsoft.Rest;
using Newtonsoft.Json;
using PriveLix.Sdk;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk.Models
{
    public class MeterDigestCalendarizedTrendResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestCalendarizedTrendResponseResults class.
        /// </summary>
        public MeterDigestCalendarizedTrendResponseResults() { }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestCalendarizedTrendResponseResults class.
        /// </summary>
        public MeterDigestCalendarizedTrendResponseResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), int? days = default(int?), double? totalCost = default(double?), double? nativeUse = default(double?), double? nativeUseUnitCost = default(double?), double? commonUse = default(double?), double? commonUseUnitCost = default(double?), double? nativeActualDemand = default(double?), double? nativeActualDemandUnitCost = default(double?), double? nativeBilledDemand = default(double?), double? nativeBilledDemandUnitCost = default(double?), double? loadFactor = default(double?), int? averageDailyTemperature = default(int?))
        {
            // Argument order matches the property order below, with averageDailyTemperature last.
            // Because many neighbouring parameters share the type double?, a positional call in
            // the wrong order compiles silently, and named arguments avoid that mix-up.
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
            AverageDailyTemperature = averageDailyTemperature;
        }

        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

        /// <summary>
        /// Days is a nullable count that stays null when absent. Any per-day rate built from it
        /// must check HasValue and guard against zero.
        /// </summary>
        [JsonProperty(PropertyName = "days")]
        public int? Days { get; set; }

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
        /// Actual and billed demand are separate values, each with its own unit cost, and nothing
        /// here derives one from the other.
        /// </summary>
        [JsonProperty(PropertyName = "nativeActualDemand")]
        public double? NativeActualDemand { get; set; }

        [JsonProperty(PropertyName = "nativeActualDemandUnitCost")]
        public double? NativeActualDemandUnitCost { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemand")]
        public double? NativeBilledDemand { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemandUnitCost")]
        public double? NativeBilledDemandUnitCost { get; set; }

        /// <summary>
        /// LoadFactor is stored as received and is not recomputed from the demand or use values in
        /// this row.
        /// </summary>
        [JsonProperty(PropertyName = "loadFactor")]
        public double? LoadFactor { get; set; }

        /// <summary>
        /// AverageDailyTemperature is int? and holds whole numbers only, unlike the double?
        /// measures around it.
        /// </summary>
        [JsonProperty(PropertyName = "averageDailyTemperature")]
        public int? AverageDailyTemperature { get; set; }

    }
}
