/*
 * Holds one period row for one commodity in a monthly digest: the period name, calendar and fiscal
 * period and year, the total cost, and pairs of usage and unit cost at commodity and global level.
 * Each member is nullable, so fields the payload leaves out stay null, and the constructor copies
 * its arguments without relating them to each other.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Cost center digest response actual monthly commodity results
    /// </summary>
    public partial class CostCenterDigestActualMonthlyResponseCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualMonthlyResponseCommodityResults class.
        /// </summary>
        public CostCenterDigestActualMonthlyResponseCommodityResults() { }

        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualMonthlyResponseCommodityResults class.
        /// </summary>
        public CostCenterDigestActualMonthlyResponseCommodityResults(string periodName = null, int? calendarPeriod = null, int? calendarYear = null, int? fiscalPeriod = null, int? fiscalYear = null, double? totalCost = null, double? commonUse = null, double? commonUseUnitCost = null, double? globalUse = null, double? globalUseUnitCost = null)
        {
            // PeriodName is stored as text, and none of the numeric period fields is derived from
            // it here.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            TotalCost = totalCost;
            CommonUse = commonUse;
            CommonUseUnitCost = commonUseUnitCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
        }

        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// The calendar pair and the fiscal pair are held separately, and no code here converts
        /// between them or checks them against each other.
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
        /// The cost and usage figures are nullable doubles, so a missing value is null, not 0.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        /// <summary>
        /// CommonUseUnitCost is stored as sent, not worked out from TotalCost and CommonUse.
        /// </summary>
        [JsonProperty(PropertyName = "commonUseUnitCost")]
        public double? CommonUseUnitCost { get; set; }

        /// <summary>
        /// GlobalUse and its unit cost sit beside the commodity-level figures, and no conversion
        /// between them happens in this class.
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }
}
