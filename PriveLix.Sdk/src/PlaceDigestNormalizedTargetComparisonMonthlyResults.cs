/*
 * One period row of the place-level target series: the period name, the calendar and fiscal period
 * and year numbers, and a GlobalUse amount, the same shape as the actual rows in
 * PlaceDigestNormalizedMonthlyResponseResults.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class PlaceDigestNormalizedTargetComparisonMonthlyResults
    {
        public PlaceDigestNormalizedTargetComparisonMonthlyResults()
        {
            CustomInit();
        }

        /// <summary>
        /// All parameters default to null. For example, passing fiscalPeriod: 3 and globalUse: 12.5
        /// sets those two properties and leaves PeriodName, CalendarPeriod, CalendarYear and
        /// FiscalYear null.
        /// </summary>
        public PlaceDigestNormalizedTargetComparisonMonthlyResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? globalUse = default(double?))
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
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }
    }
}
