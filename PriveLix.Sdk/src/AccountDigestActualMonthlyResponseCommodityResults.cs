/*
 * One period row of a commodity's monthly digest: a period label, calendar and fiscal period and
 * year numbers, a total cost, and two use quantities, each paired with a unit cost, one for common
 * use and one for global use. The constructor copies each argument into its property and then
 * calls CustomInit, and Json.NET fills the same properties by key. Every numeric field is
 * nullable, so a row can name a period and carry no cost or use figures.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountDigestActualMonthlyResponseCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualMonthlyResponseCommodityResults class.
        /// </summary>
        public AccountDigestActualMonthlyResponseCommodityResults()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualMonthlyResponseCommodityResults class.
        /// </summary>
        public AccountDigestActualMonthlyResponseCommodityResults(string periodName = null, int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? totalCost = default(double?), double? commonUse = default(double?), double? commonUseUnitCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?))
        {
            PeriodName = periodName;
            // Calendar and fiscal numbering are stored as separate values, so one row can carry
            // both numberings of the same period. Nothing here ties the two together or checks
            // their ranges.
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            TotalCost = totalCost;
            CommonUse = commonUse;
            CommonUseUnitCost = commonUseUnitCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
            // CustomInit is called after every assignment, so any value it sets takes precedence
            // over the constructor arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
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
        /// TotalCost and the use figures are double?, so arithmetic on them yields null when either
        /// operand is null, as with any C# lifted operator.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        [JsonProperty(PropertyName = "commonUseUnitCost")]
        public double? CommonUseUnitCost { get; set; }

        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }
}
