/*
 * Holds one year's figures for one commodity: the year as text, the total cost, and pairs of usage
 * and unit cost at both commodity and global level. Each numeric member is a nullable double, so a
 * value that is missing or null in the payload stays null instead of reading as 0.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Commodity digest response actual yearly commodity results
    /// </summary>
    public partial class CommodityDigestActualYearlyResponseCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CommodityDigestActualYearlyResponseCommodityResults class.
        /// </summary>
        public CommodityDigestActualYearlyResponseCommodityResults() { }

        /// <summary>
        /// Initializes a new instance of the
        /// CommodityDigestActualYearlyResponseCommodityResults class.
        /// </summary>
        public CommodityDigestActualYearlyResponseCommodityResults(string year = null, double? totalCost = null, double? commonUse = null, double? commonUseUnitCost = null, double? globalUse = null, double? globalUseUnitCost = null)
        {
            Year = year;
            TotalCost = totalCost;
            CommonUse = commonUse;
            CommonUseUnitCost = commonUseUnitCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
        }

        /// <summary>
        /// Year is a string, so sorting results by it is textual rather than numeric.
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        /// <summary>
        /// No member here works out a unit cost from the others; CommonUseUnitCost is only the
        /// value the payload carries.
        /// </summary>
        [JsonProperty(PropertyName = "commonUseUnitCost")]
        public double? CommonUseUnitCost { get; set; }

        /// <summary>
        /// GlobalUse and its unit cost are stored apart from CommonUse, and no conversion between
        /// them happens in this class.
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }
}
