/*
 * Holds one cost-center-wide period row in the monthly digest: the period name, calendar and
 * fiscal period and year, the total cost, and the global usage with its unit cost. Unlike the
 * commodity rows, it has no CommonUse fields. Each member is nullable, and Newtonsoft.Json binds
 * each one to the camel-case key in its attribute.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Cost center digest response actual monthly results
    /// </summary>
    public partial class CostCenterDigestActualMonthlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualMonthlyResponseResults class.
        /// </summary>
        public CostCenterDigestActualMonthlyResponseResults() { }

        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualMonthlyResponseResults class.
        /// </summary>
        public CostCenterDigestActualMonthlyResponseResults(string periodName = null, int? calendarPeriod = null, int? calendarYear = null, int? fiscalPeriod = null, int? fiscalYear = null, double? totalCost = null, double? globalUse = null, double? globalUseUnitCost = null)
        {
            // The constructor copies each argument as given, and every argument defaults to null.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            TotalCost = totalCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
        }

        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// The calendar pair and the fiscal pair are independent values, and none of them is
        /// derived from PeriodName here.
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

        /// <summary>
        /// A cost that is missing in the payload stays null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        /// <summary>
        /// GlobalUseUnitCost is whatever the payload carries, not TotalCost divided by GlobalUse
        /// computed here.
        /// </summary>
        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }
}
