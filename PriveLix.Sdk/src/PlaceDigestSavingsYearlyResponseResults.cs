namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestSavingsYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsYearlyResponseResults class.
        /// </summary>
        public PlaceDigestSavingsYearlyResponseResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsYearlyResponseResults class.
        /// </summary>
        public PlaceDigestSavingsYearlyResponseResults(string year = default(string), double? batccTotalCost = default(double?), double? totalCost = default(double?), double? savingsTotalCost = default(double?), double? batccGlobalUse = default(double?), double? globalUse = default(double?), double? savingsGlobalUse = default(double?))
        {
            // This is the place-level yearly row. It has no common-use fields because those exist
            // only per commodity.
            Year = year;
            // Savings values are stored as sent and are not recomputed from the BATCC and actual
            // values.
            BatccTotalCost = batccTotalCost;
            TotalCost = totalCost;
            SavingsTotalCost = savingsTotalCost;
            BatccGlobalUse = batccGlobalUse;
            GlobalUse = globalUse;
            SavingsGlobalUse = savingsGlobalUse;
        }

        /// <summary>
        /// Gets or sets year
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        /// <summary>
        /// Gets or sets batccTotalCost
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "batccTotalCost")]
        public double? BatccTotalCost { get; set; }

        /// <summary>
        /// Gets or sets totalCost
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        /// <summary>
        /// Gets or sets savingsTotalCost
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "savingsTotalCost")]
        public double? SavingsTotalCost { get; set; }

        /// <summary>
        /// Gets or sets batccGlobalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "batccGlobalUse")]
        public double? BatccGlobalUse { get; set; }

        /// <summary>
        /// Gets or sets globalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        /// <summary>
        /// Gets or sets savingsGlobalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "savingsGlobalUse")]
        public double? SavingsGlobalUse { get; set; }

    }
}
