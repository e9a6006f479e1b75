/*
 * Account-level period row of the monthly actuals digest. It has the same period identifiers as
 * the per-commodity row, but it holds only total cost, global use and the unit cost of global use,
 * with no common-use fields. Json.NET binds each property to the camelCase key in its JsonProperty
 * attribute, and a missing key leaves the property null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountDigestActualMonthlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualMonthlyResponseResults class.
        /// </summary>
        public AccountDigestActualMonthlyResponseResults()
        {
            // When Json.NET builds the object it sets properties one at a time after this
            // constructor, so any of them may stay null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualMonthlyResponseResults class.
        /// </summary>
        public AccountDigestActualMonthlyResponseResults(string periodName = null, int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? totalCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?))
        {
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            TotalCost = totalCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
            // CustomInit runs last, after all eight assignments, so anything it assigns overrides
            // the arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// PeriodName is a plain string with no format check. It is independent of the numeric
        /// period and year fields, and those fields are not validated either.
        /// </summary>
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

        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }
}
