/*
 * One commodity in the normalized yearly digest: code, info and id, a TargetComparison of the same
 * type the place-level yearly response uses, a single CommonUseUnit, and a Results list of yearly
 * commodity rows.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestNormalizedYearlyResponseCommodityData
    {
        public PlaceDigestNormalizedYearlyResponseCommodityData()
        {
            CustomInit();
        }

        /// <summary>
        /// The order here is targetComparison, commonUseUnit, results. The monthly commodity entry
        /// uses commonUseUnit, commonDemandUnit, results, targetComparison, so named arguments keep
        /// calls correct in both.
        /// </summary>
        public PlaceDigestNormalizedYearlyResponseCommodityData(string commodityCode = default(string), string commodityInfo = default(string), int? commodityId = default(int?), PlaceDigestNormalizedYearlyResponseTargetComparison targetComparison = default(PlaceDigestNormalizedYearlyResponseTargetComparison), UnitChild commonUseUnit = default(UnitChild), IList<PlaceDigestNormalizedYearlyResponseCommodityResults> results = default(IList<PlaceDigestNormalizedYearlyResponseCommodityResults>))
        {
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            TargetComparison = targetComparison;
            CommonUseUnit = commonUseUnit;
            Results = results;
            CustomInit();
        }

        /// <summary>
        /// Called last in both constructors, so a body given in another part of this partial class
        /// sees the assigned properties. Without a body, the compiler removes the call.
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }
        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestNormalizedYearlyResponseTargetComparison TargetComparison { get; set; }
        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestNormalizedYearlyResponseCommodityResults> Results { get; set; }
    }
}
