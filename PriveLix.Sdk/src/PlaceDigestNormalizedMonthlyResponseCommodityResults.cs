/*
 * One period row of a commodity's actual figures in the normalized monthly digest: the period
 * name, the calendar and fiscal period and year numbers, and CumulativeCommonUse, GlobalUse,
 * CommonUse and CommonDemand amounts. All of them are nullable, so an omitted key stays null
 * rather than 0.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class PlaceDigestNormalizedMonthlyResponseCommodityResults
    {
        public PlaceDigestNormalizedMonthlyResponseCommodityResults()
        {
            CustomInit();
        }

        /// <summary>
        /// Arguments are assigned in declaration order, and CustomInit runs after the last one, so
        /// any custom initialization sees every value already set.
        /// </summary>
        public PlaceDigestNormalizedMonthlyResponseCommodityResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? cumulativeCommonUse = default(double?), double? globalUse = default(double?), double? commonUse = default(double?), double? commonDemand = default(double?))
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
        /// The three use amounts and CommonDemand are independent fields. Nothing here keeps
        /// CumulativeCommonUse consistent with the CommonUse values of earlier rows.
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
