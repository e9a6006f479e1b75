using PriveLix;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using PriveLix.Sdk;
using System.Net.Http;
using System.Net.Http.Headers;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// EnergyStarCommodityMeterTypeMapping
    /// </summary>
    public partial class EnergyStarCommodityMeterTypeMapping
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarCommodityMeterTypeMapping
        /// class.
        /// </summary>
        public EnergyStarCommodityMeterTypeMapping() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarCommodityMeterTypeMapping
        /// class.
        /// </summary>
        public EnergyStarCommodityMeterTypeMapping(UnitChild submissionUnit = default(UnitChild), EnergyStarCommodityMeterTypeMappingChild portfolioManagerCommodityMapping = default(EnergyStarCommodityMeterTypeMappingChild), int? commodityId = default(int?), string commodityCode = default(string), string commodityInfo = default(string))
        {
            // The commodity fields sit beside two nested objects: the unit used for submission and
            // the mapping for the benchmarking side. Either nested object may be null, and nothing
            // in this class checks them.
            SubmissionUnit = submissionUnit;
            PortfolioManagerCommodityMapping = portfolioManagerCommodityMapping;
            CommodityId = commodityId;
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
        }

        /// <summary>
        /// Submission Unit
        /// </summary>
        [JsonProperty(PropertyName = "submissionUnit")]
        public UnitChild SubmissionUnit { get; set; }

        /// <summary>
        /// Portfolio Manager Commodity Mapping
        /// </summary>
        [JsonProperty(PropertyName = "portfolioManagerCommodityMapping")]
        public EnergyStarCommodityMeterTypeMappingChild PortfolioManagerCommodityMapping { get; set; }

        /// <summary>
        /// Commodity Id
        /// </summary>
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        /// <summary>
        /// Commodity Code
        /// </summary>
        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }

        /// <summary>
        /// Commodity Info
        /// </summary>
        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }

    }
}
