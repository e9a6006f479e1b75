/*
 * One commodity in the normalized monthly digest: code, info and id, a CommonUseUnit and a
 * CommonDemandUnit, a Results list of per-period commodity rows, and a TargetComparison series
 * whose rows use a different type with the same fields.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestNormalizedMonthlyResponseCommodityData
    {
        public PlaceDigestNormalizedMonthlyResponseCommodityData()
        {
            CustomInit();
        }

        /// <summary>
        /// Unlike in the yearly commodity entry, results comes before targetComparison here and
        /// there is a commonDemandUnit parameter, so positional arguments must follow this order.
        /// </summary>
        public PlaceDigestNormalizedMonthlyResponseCommodityData(string commodityCode = default(string), string commodityInfo = default(string), int? commodityId = default(int?), UnitChild commonUseUnit = default(UnitChild), UnitChild commonDemandUnit = default(UnitChild), IList<PlaceDigestNormalizedMonthlyResponseCommodityResults> results = default(IList<PlaceDigestNormalizedMonthlyResponseCommodityResults>), PlaceDigestNormalizedCommodityTargetComparisonMonthly targetComparison = default(PlaceDigestNormalizedCommodityTargetComparisonMonthly))
        {
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            CommonUseUnit = commonUseUnit;
            CommonDemandUnit = commonDemandUnit;
            Results = results;
            TargetComparison = targetComparison;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }
        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }
        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }
        /// <summary>
        /// Use and demand each have their own unit field, so CommonUse and CommonDemand in the rows
        /// need not share a unit. Convert each amount with its matching unit.
        /// </summary>
        [JsonProperty(PropertyName = "commonDemandUnit")]
        public UnitChild CommonDemandUnit { get; set; }
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestNormalizedMonthlyResponseCommodityResults> Results { get; set; }
        /// <summary>
        /// Holds PlaceDigestNormalizedCommodityTargetComparisonMonthly, not the place-level
        /// PlaceDigestNormalizedTargetComparisonMonthly, so its rows carry use and demand figures
        /// rather than only GlobalUse.
        /// </summary>
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestNormalizedCommodityTargetComparisonMonthly TargetComparison { get; set; }
    }
}
