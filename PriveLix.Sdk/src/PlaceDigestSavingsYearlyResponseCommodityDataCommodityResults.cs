namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestSavingsYearlyResponseCommodityDataCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsYearlyResponseCommodityDataCommodityResults
        /// class.
        /// </summary>
        public PlaceDigestSavingsYearlyResponseCommodityDataCommodityResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsYearlyResponseCommodityDataCommodityResults
        /// class.
        /// </summary>
        public PlaceDigestSavingsYearlyResponseCommodityDataCommodityResults(string year = default(string), double? batccTotalCost = default(double?), double? totalCost = default(double?), double? savingsTotalCost = default(double?), double? batccGlobalUse = default(double?), double? globalUse = default(double?), double? savingsGlobalUse = default(double?), double? batccCommonUse = default(double?), double? commonUse = default(double?), double? savingsCommonUse = default(double?))
        {
            // Year is a string. The BATCC, actual and savings values for each measure come
            // straight from the payload.
            Year = year;
            // For example, BatccTotalCost of 500 and TotalCost of 420 correspond to savings of 80,
            // but SavingsTotalCost is never derived here, and any value may be null.
            BatccTotalCost = batccTotalCost;
            TotalCost = totalCost;
            SavingsTotalCost = savingsTotalCost;
            BatccGlobalUse = batccGlobalUse;
            GlobalUse = globalUse;
            SavingsGlobalUse = savingsGlobalUse;
            BatccCommonUse = batccCommonUse;
            CommonUse = commonUse;
            SavingsCommonUse = savingsCommonUse;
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

        /// <summary>
        /// Gets or sets batccCommonUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "batccCommonUse")]
        public double? BatccCommonUse { get; set; }

        /// <summary>
        /// Gets or sets commonUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        /// <summary>
        /// Gets or sets savingsCommonUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "savingsCommonUse")]
        public double? SavingsCommonUse { get; set; }

    }
}
