/*
 * Holds the yearly actual digest for one cost center: its code, text and id, units, an update
 * stamp, per-year totals, and per-commodity entries that each carry their own yearly results.
 * Newtonsoft.Json fills each property from the camel-case key in its attribute, so a missing key
 * leaves that property null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Cost center digest response actual yearly
    /// </summary>
    public partial class CostCenterDigestActualYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualYearlyResponse class.
        /// </summary>
        public CostCenterDigestActualYearlyResponse() { }

        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualYearlyResponse class.
        /// </summary>
        public CostCenterDigestActualYearlyResponse(string costCenterCode = null, string costCenterInfo = null, int? costCenterId = null, UnitChild globalUseUnit = null, UnitChild costUnit = null, System.DateTime? updated = null, System.Collections.Generic.IList<CostCenterDigestActualYearlyResponseResults> results = null, System.Collections.Generic.IList<CostCenterDigestActualYearlyResponseCommodityData> commodities = null)
        {
            // Every argument defaults to null and is stored as given; the lists are kept by
            // reference, not copied.
            CostCenterCode = costCenterCode;
            CostCenterInfo = costCenterInfo;
            CostCenterId = costCenterId;
            GlobalUseUnit = globalUseUnit;
            CostUnit = costUnit;
            Updated = updated;
            Results = results;
            Commodities = commodities;
        }

        [JsonProperty(PropertyName = "costCenterCode")]
        public string CostCenterCode { get; set; }

        [JsonProperty(PropertyName = "costCenterInfo")]
        public string CostCenterInfo { get; set; }

        /// <summary>
        /// The id is nullable, so its absence reads as null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        /// <summary>
        /// These units apply at cost-center level; each commodity entry holds its own units, read
        /// separately and never checked against these.
        /// </summary>
        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Updated is a nullable DateTime that stays null when the payload leaves it out.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// Null when the key is absent, and empty for an empty array, so code that loops over it
        /// needs a null check.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<CostCenterDigestActualYearlyResponseResults> Results { get; set; }

        /// <summary>
        /// Nothing here checks that the years across commodities match the years in Results.
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<CostCenterDigestActualYearlyResponseCommodityData> Commodities { get; set; }

    }
}
