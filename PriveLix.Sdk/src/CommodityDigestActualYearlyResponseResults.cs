namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Commodity digest response actual yearly results
    /// </summary>
    public partial class CommodityDigestActualYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CommodityDigestActualYearlyResponseResults class.
        /// </summary>
        public CommodityDigestActualYearlyResponseResults() { }

        /// <summary>
        /// Initializes a new instance of the
        /// CommodityDigestActualYearlyResponseResults class.
        /// </summary>
        public CommodityDigestActualYearlyResponseResults(string year = null, double? totalCost = null, double? globalUse = null, double? globalUseUnitCost = null)
        {
            // Year-level totals without the per-commodity common-use fields; every value is
            // optional.
            Year = year;
            TotalCost = totalCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
        }

        /// <summary>
        /// Kept as the string the service sends, with no parsing.
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        /// <summary>
        /// Measured in the GlobalUseUnit of the parent response.
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }
}
