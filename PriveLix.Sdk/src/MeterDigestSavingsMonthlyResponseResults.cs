/*
 * Represents one row of the monthly savings digest, the element type of
 * MeterDigestSavingsMonthlyResponse.Results. A row names its period twice, once as calendar period
 * and year and once as fiscal period and year, and adds a PeriodName text and a Days count. It
 * then carries one savings cost figure and two groups of use figures, native and common, each in
 * batcc, actual and savings form. Every value is nullable, so a key absent from the JSON stays
 * null rather than zero, and nothing here is computed or checked.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class MeterDigestSavingsMonthlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestSavingsMonthlyResponseResults
        /// class.
        /// </summary>
        public MeterDigestSavingsMonthlyResponseResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterDigestSavingsMonthlyResponseResults
        /// class.
        /// </summary>
        public MeterDigestSavingsMonthlyResponseResults(int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), string periodName = default(string), int? days = default(int?), double? savingsTotalCost = default(double?), double? batccNativeUse = default(double?), double? nativeUse = default(double?), double? savingsNativeUse = default(double?), double? batccCommonUse = default(double?), double? commonUse = default(double?), double? savingsCommonUse = default(double?))
        {
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            PeriodName = periodName;
            Days = days;
            SavingsTotalCost = savingsTotalCost;
            BatccNativeUse = batccNativeUse;
            NativeUse = nativeUse;
            SavingsNativeUse = savingsNativeUse;
            BatccCommonUse = batccCommonUse;
            CommonUse = commonUse;
            SavingsCommonUse = savingsCommonUse;
        }

        /// <summary>
        /// Period and year arrive as separate nullable ints; a row is identified only by the pair,
        /// and either half may be null on its own.
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// A nullable count; before dividing by it, check for both null and zero, because nothing
        /// here enforces a positive value.
        /// </summary>
        [JsonProperty(PropertyName = "days")]
        public int? Days { get; set; }

        /// <summary>
        /// The only cost figure in a monthly row: unlike the yearly row, there is no batcc or
        /// actual total cost here.
        /// </summary>
        [JsonProperty(PropertyName = "savingsTotalCost")]
        public double? SavingsTotalCost { get; set; }

        /// <summary>
        /// The native-use trio (batcc, actual, savings) arrives as three independent values; this
        /// class never derives one from the others, so a null in any one is not filled in.
        /// </summary>
        [JsonProperty(PropertyName = "batccNativeUse")]
        public double? BatccNativeUse { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        [JsonProperty(PropertyName = "savingsNativeUse")]
        public double? SavingsNativeUse { get; set; }

        /// <summary>
        /// The common-use trio follows the same rule; the parent response carries NativeUseUnit and
        /// CommonUseUnit alongside these rows.
        /// </summary>
        [JsonProperty(PropertyName = "batccCommonUse")]
        public double? BatccCommonUse { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        [JsonProperty(PropertyName = "savingsCommonUse")]
        public double? SavingsCommonUse { get; set; }

    }
}
