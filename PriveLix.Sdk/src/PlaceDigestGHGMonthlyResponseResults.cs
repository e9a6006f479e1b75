/*
 * One period row of monthly GHG figures: the period's name, its calendar and fiscal period and
 * year numbers, and an EquivalentCO2Emissions amount, each mapped to a camelCase JSON key of the
 * same name.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class PlaceDigestGHGMonthlyResponseResults
    {
        public PlaceDigestGHGMonthlyResponseResults()
        {
            CustomInit();
        }

        /// <summary>
        /// The calendar and fiscal numbers are kept side by side as received. Nothing here converts
        /// one to the other, so a row may carry different values in each pair.
        /// </summary>
        public PlaceDigestGHGMonthlyResponseResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? equivalentCO2Emissions = default(double?))
        {
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            EquivalentCO2Emissions = equivalentCO2Emissions;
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
        /// A double? keeps an absent or null JSON value as null, which stays distinct from a
        /// reported 0.
        /// </summary>
        [JsonProperty(PropertyName = "equivalentCO2Emissions")]
        public double? EquivalentCO2Emissions { get; set; }
    }
}
