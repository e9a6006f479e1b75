/*
 * One period row of the place-level series in the normalized monthly digest: the period name, the
 * calendar and fiscal period and year numbers, and a single GlobalUse amount.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class PlaceDigestNormalizedMonthlyResponseResults
    {
        public PlaceDigestNormalizedMonthlyResponseResults()
        {
            CustomInit();
        }

        /// <summary>
        /// Its fields match those of PlaceDigestNormalizedTargetComparisonMonthlyResults exactly,
        /// but the two types are distinct, so moving a row from actuals to targets or back needs a
        /// field-by-field copy.
        /// </summary>
        public PlaceDigestNormalizedMonthlyResponseResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? globalUse = default(double?))
        {
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            GlobalUse = globalUse;
            CustomInit();
        }

        partial void CustomInit();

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
        /// Null when the key is absent or null in the JSON, which stays separate from a reported 0.
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }
    }
}
