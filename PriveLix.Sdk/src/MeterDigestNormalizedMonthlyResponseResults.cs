/*
 * One normalized month row with calendar and fiscal period numbers, a day count, use and demand
 * figures, a load factor and a cumulative native use. It has no cost or unit-cost properties,
 * which sets it apart from the actual and calendarized monthly row. Json.NET builds it through the
 * parameterless constructor. The twelve-parameter constructor assigns each property from an
 * optional argument defaulting to null.
 */
using System.Net.Http;
using Microsoft.Rest;
using Newtonsoft.Json;
using PriveLix.Sdk;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk.Models
{
    public class MeterDigestNormalizedMonthlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestNormalizedMonthlyResponseResults
        /// class.
        /// </summary>
        public MeterDigestNormalizedMonthlyResponseResults() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestNormalizedMonthlyResponseResults
        /// class.
        /// </summary>
        public MeterDigestNormalizedMonthlyResponseResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), int? days = default(int?), double? cumulativeNativeUse = default(double?), double? nativeUse = default(double?), double? commonUse = default(double?), double? nativeActualDemand = default(double?), double? nativeBilledDemand = default(double?), double? loadFactor = default(double?))
        {
            // Positional order puts cumulativeNativeUse before nativeUse. Swapping these two
            // doubles compiles without error, so named arguments avoid a silent mix-up.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            Days = days;
            CumulativeNativeUse = cumulativeNativeUse;
            NativeUse = nativeUse;
            CommonUse = commonUse;
            NativeActualDemand = nativeActualDemand;
            NativeBilledDemand = nativeBilledDemand;
            LoadFactor = loadFactor;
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

        [JsonProperty(PropertyName = "days")]
        public int? Days { get; set; }

        /// <summary>
        /// CumulativeNativeUse is read as given. Nothing here sums NativeUse across rows, so the
        /// value is not recomputed when rows are edited.
        /// </summary>
        [JsonProperty(PropertyName = "cumulativeNativeUse")]
        public double? CumulativeNativeUse { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        [JsonProperty(PropertyName = "nativeActualDemand")]
        public double? NativeActualDemand { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemand")]
        public double? NativeBilledDemand { get; set; }

        /// <summary>
        /// LoadFactor is stored as received, and nothing in this row derives it from the demand or
        /// use values.
        /// </summary>
        [JsonProperty(PropertyName = "loadFactor")]
        public double? LoadFactor { get; set; }

    }
}
