namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestSavingsMonthlyResponseCommodityDataCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsMonthlyResponseCommodityDataCommodityResults
        /// class.
        /// </summary>
        public PlaceDigestSavingsMonthlyResponseCommodityDataCommodityResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsMonthlyResponseCommodityDataCommodityResults
        /// class.
        /// </summary>
        public PlaceDigestSavingsMonthlyResponseCommodityDataCommodityResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? savingsTotalCost = default(double?), double? savingsCommonUse = default(double?), double? savingsGlobalUse = default(double?))
        {
            // Calendar and fiscal period numbers are carried side by side and may differ for the
            // same row, so grouping by one does not group by the other.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            // Each savings value is nullable, and this model stores it without checking its sign
            // or range. SavingsCommonUse appears only at commodity level.
            SavingsTotalCost = savingsTotalCost;
            SavingsCommonUse = savingsCommonUse;
            SavingsGlobalUse = savingsGlobalUse;
        }

        /// <summary>
        /// Gets or sets periodName
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// Gets or sets calendarPeriod
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        /// <summary>
        /// Gets or sets calendarYear
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        /// <summary>
        /// Gets or sets fiscalPeriod
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        /// <summary>
        /// Gets or sets fiscalYear
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

        /// <summary>
        /// Gets or sets savingsTotalCost
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "savingsTotalCost")]
        public double? SavingsTotalCost { get; set; }

        /// <summary>
        /// Gets or sets savingsCommonUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "savingsCommonUse")]
        public double? SavingsCommonUse { get; set; }

        /// <summary>
        /// Gets or sets savingsGlobalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "savingsGlobalUse")]
        public double? SavingsGlobalUse { get; set; }

    }
}
