namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestTargetComparisonMonthlyResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestTargetComparisonMonthlyResults class.
        /// </summary>
        public PlaceDigestTargetComparisonMonthlyResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestTargetComparisonMonthlyResults class.
        /// </summary>
        public PlaceDigestTargetComparisonMonthlyResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? totalCost = default(double?))
        {
            // Period fields are nullable, and calendar and fiscal numbering can differ. TotalCost
            // is the only measure in this row.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            TotalCost = totalCost;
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
        /// Gets or sets totalCost
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

    }
}
