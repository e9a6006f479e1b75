namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestSavingsMonthlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsMonthlyResponseResults class.
        /// </summary>
        public PlaceDigestSavingsMonthlyResponseResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsMonthlyResponseResults class.
        /// </summary>
        public PlaceDigestSavingsMonthlyResponseResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? savingsTotalCost = default(double?), double? savingsGlobalUse = default(double?))
        {
            // This row matches the commodity monthly row except that it has no SavingsCommonUse,
            // because totals across commodities carry only cost and global use.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            // The savings values are stored as received and are not recomputed from other fields.
            SavingsTotalCost = savingsTotalCost;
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
        /// Gets or sets savingsGlobalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "savingsGlobalUse")]
        public double? SavingsGlobalUse { get; set; }

    }
}
