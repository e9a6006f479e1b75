/*
 * Holds one yearly actual digest across commodities, as Newtonsoft.Json reads it from a response.
 * It carries top-level units and an update stamp, a list of per-year totals, and a list of
 * per-commodity entries that each hold their own yearly results. Each property is bound to the
 * camel-case JSON key named in its attribute, so a key missing from the payload leaves that
 * property null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Commodity digest response actual yearly
    /// </summary>
    public partial class CommodityDigestActualYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the CommodityDigestActualYearlyResponse
        /// class.
        /// </summary>
        public CommodityDigestActualYearlyResponse() { }

        /// <summary>
        /// Initializes a new instance of the CommodityDigestActualYearlyResponse
        /// class.
        /// </summary>
        public CommodityDigestActualYearlyResponse(UnitChild globalUseUnit = null, UnitChild costUnit = null, System.DateTime? updated = null, System.Collections.Generic.IList<CommodityDigestActualYearlyResponseResults> results = null, System.Collections.Generic.IList<CommodityDigestActualYearlyResponseCommodityData> commodities = null)
        {
            // The constructor only copies its arguments, and each one defaults to null, so calling
            // it with no arguments gives the same empty object as the parameterless constructor.
            GlobalUseUnit = globalUseUnit;
            CostUnit = costUnit;
            Updated = updated;
            Results = results;
            Commodities = commodities;
        }

        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// Results gets no default list, so code that loops over it has to check for null first.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<CommodityDigestActualYearlyResponseResults> Results { get; set; }

        /// <summary>
        /// Commodities is a separate list from Results, and nothing here checks that the years in
        /// one match the years in the other.
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<CommodityDigestActualYearlyResponseCommodityData> Commodities { get; set; }

    }
}
