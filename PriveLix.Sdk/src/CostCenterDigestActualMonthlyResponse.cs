/*
 * Holds the monthly actual digest for one cost center: its code, text and id, an update stamp,
 * units, per-commodity entries, and per-period totals. Newtonsoft.Json fills it by the key names
 * in the attributes. Each element of Commodities carries its own list of period rows, while
 * Results holds cost-center-wide rows of the results type, which has no CommonUse fields.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Cost center digest response actual monthly
    /// </summary>
    public partial class CostCenterDigestActualMonthlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualMonthlyResponse class.
        /// </summary>
        public CostCenterDigestActualMonthlyResponse() { }

        /// <summary>
        /// Initializes a new instance of the
        /// CostCenterDigestActualMonthlyResponse class.
        /// </summary>
        public CostCenterDigestActualMonthlyResponse(string costCenterCode = null, string costCenterInfo = null, int? costCenterId = null, System.DateTime? updated = null, UnitChild globalUseUnit = null, UnitChild costUnit = null, System.Collections.Generic.IList<CostCenterDigestActualMonthlyResponseCommodityData> commodities = null, System.Collections.Generic.IList<CostCenterDigestActualMonthlyResponseResults> results = null)
        {
            // Every argument defaults to null and is stored as given, with no checks and no
            // defaulting of the lists.
            CostCenterCode = costCenterCode;
            CostCenterInfo = costCenterInfo;
            CostCenterId = costCenterId;
            Updated = updated;
            GlobalUseUnit = globalUseUnit;
            CostUnit = costUnit;
            Commodities = commodities;
            Results = results;
        }

        [JsonProperty(PropertyName = "costCenterCode")]
        public string CostCenterCode { get; set; }

        [JsonProperty(PropertyName = "costCenterInfo")]
        public string CostCenterInfo { get; set; }

        /// <summary>
        /// The id is nullable, so a payload without it reads as null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// These units belong to the whole cost center; each commodity entry carries its own units,
        /// read separately.
        /// </summary>
        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Null when the key is absent, and an empty list when the payload sends an empty array.
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<CostCenterDigestActualMonthlyResponseCommodityData> Commodities { get; set; }

        /// <summary>
        /// Nothing here checks that these period rows line up with the period rows inside each
        /// commodity.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<CostCenterDigestActualMonthlyResponseResults> Results { get; set; }

    }
}
