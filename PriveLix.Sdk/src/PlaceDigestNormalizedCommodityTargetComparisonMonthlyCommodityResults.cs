/*
 * One period row of a commodity's target series: the period name, the calendar and fiscal period
 * and year numbers, and four nullable amounts named CumulativeCommonUse, GlobalUse, CommonUse and
 * CommonDemand. Its fields match those of PlaceDigestNormalizedMonthlyResponseCommodityResults one
 * for one, but it is a separate type, so a row of one kind cannot be put into a list of the other.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class PlaceDigestNormalizedCommodityTargetComparisonMonthlyCommodityResults
    {
        public PlaceDigestNormalizedCommodityTargetComparisonMonthlyCommodityResults()
        {
            CustomInit();
        }

        /// <summary>
        /// All nine arguments are optional. For example, passing periodName: "P1" and commonUse:
        /// 5.0 sets those two properties and leaves the other seven null.
        /// </summary>
        public PlaceDigestNormalizedCommodityTargetComparisonMonthlyCommodityResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? cumulativeCommonUse = default(double?), double? globalUse = default(double?), double? commonUse = default(double?), double? commonDemand = default(double?))
        {
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            CumulativeCommonUse = cumulativeCommonUse;
            GlobalUse = globalUse;
            CommonUse = commonUse;
            CommonDemand = commonDemand;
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
        /// Taken as is from the JSON. No code here sums CommonUse across rows to produce this
        /// value.
        /// </summary>
        [JsonProperty(PropertyName = "cumulativeCommonUse")]
        public double? CumulativeCommonUse { get; set; }
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }
        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }
        [JsonProperty(PropertyName = "commonDemand")]
        public double? CommonDemand { get; set; }
    }
}
