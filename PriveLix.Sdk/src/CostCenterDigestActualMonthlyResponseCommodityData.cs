/*
 * Describes one commodity inside a cost center's monthly digest: its code, text and id, the units
 * for its usage and cost, and its own list of monthly period rows. Newtonsoft.Json fills it from
 * the parent's commodities array by key name, and the constructor copies each optional argument
 * unchanged.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Cost center digest response actual monthly commodity data
    /// </summary>
    public partial class CostCenterDigestActualMonthlyResponseCommodityData
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualMonthlyResponseCommodityData class.
        /// </summary>
        public CostCenterDigestActualMonthlyResponseCommodityData() { }

        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualMonthlyResponseCommodityData class.
        /// </summary>
        public CostCenterDigestActualMonthlyResponseCommodityData(string commodityCode = null, string commodityInfo = null, int? commodityId = null, UnitChild commonUseUnit = null, UnitChild costUnit = null, System.Collections.Generic.IList<CostCenterDigestActualMonthlyResponseCommodityResults> results = null)
        {
            // The results list is stored by reference, so changes the caller makes to it later are
            // seen through this object.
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
        /// A nullable id reads as null, not 0, when its key is missing.
        /// </summary>
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        /// <summary>
        /// These units are read per commodity, and nothing here checks them against the parent's
        /// units.
        /// </summary>
        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Null when the key is absent; an empty array gives an empty list.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<CostCenterDigestActualMonthlyResponseCommodityResults> Results { get; set; }

    }
}
