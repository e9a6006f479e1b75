/*
 * Describes one commodity inside the yearly digest: its code, text and id, the units for its usage
 * and cost, and its own list of per-year results. Instances come either from Newtonsoft.Json
 * filling the response's commodities array by key name, or from the optional-argument constructor,
 * which copies each value unchanged.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Commodity digest response actual yearly commodity data
    /// </summary>
    public partial class CommodityDigestActualYearlyResponseCommodityData
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CommodityDigestActualYearlyResponseCommodityData class.
        /// </summary>
        public CommodityDigestActualYearlyResponseCommodityData() { }

        /// <summary>
        /// Initializes a new instance of the
        /// CommodityDigestActualYearlyResponseCommodityData class.
        /// </summary>
        public CommodityDigestActualYearlyResponseCommodityData(string commodityCode = null, string commodityInfo = null, int? commodityId = null, UnitChild commonUseUnit = null, UnitChild costUnit = null, System.Collections.Generic.IList<CommodityDigestActualYearlyResponseCommodityResults> results = null)
        {
            // Each argument is stored as given, so a list passed as results is the same list
            // object the instance then holds.
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            CommonUseUnit = commonUseUnit;
            CostUnit = costUnit;
            Results = results;
        }

        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }

        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }

        /// <summary>
        /// CommodityId is nullable, so a commodity whose id key is missing reads back as null here
        /// rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        /// <summary>
        /// These units are read separately from the response-level units, and nothing in these
        /// classes checks that the two agree.
        /// </summary>
        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// A missing results key leaves this null, while an empty JSON array gives an empty list,
        /// so callers can tell the two cases apart.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<CommodityDigestActualYearlyResponseCommodityResults> Results { get; set; }

    }
}
