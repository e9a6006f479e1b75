/*
 * The top-level normalized monthly digest for one place. It names the place by code, info and id
 * and carries an Updated time and a GlobalUseUnit. It holds a place-level Results list of
 * per-period GlobalUse rows with a matching TargetComparison series, and a Commodities list in
 * which each entry brings its own units, per-period rows and target series. Json.NET fills the
 * whole graph through the parameterless constructors and the JsonProperty keys.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestNormalizedMonthlyResponse
    {
        public PlaceDigestNormalizedMonthlyResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// The parameter order here differs from PlaceDigestNormalizedYearlyResponse, where results
        /// comes before updated. Positional calls moved from one to the other would bind arguments
        /// to the wrong properties or fail to compile, so use named arguments to avoid the
        /// mismatch.
        /// </summary>
        public PlaceDigestNormalizedMonthlyResponse(string placeCode = default(string), string placeInfo = default(string), int? placeId = default(int?), PlaceDigestNormalizedTargetComparisonMonthly targetComparison = default(PlaceDigestNormalizedTargetComparisonMonthly), System.DateTime? updated = default(System.DateTime?), UnitChild globalUseUnit = default(UnitChild), IList<PlaceDigestNormalizedMonthlyResponseCommodityData> commodities = default(IList<PlaceDigestNormalizedMonthlyResponseCommodityData>), IList<PlaceDigestNormalizedMonthlyResponseResults> results = default(IList<PlaceDigestNormalizedMonthlyResponseResults>))
        {
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceId = placeId;
            TargetComparison = targetComparison;
            Updated = updated;
            GlobalUseUnit = globalUseUnit;
            Commodities = commodities;
            Results = results;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestNormalizedTargetComparisonMonthly TargetComparison { get; set; }
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }
        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }
        [JsonProperty(PropertyName = "commodities")]
        public IList<PlaceDigestNormalizedMonthlyResponseCommodityData> Commodities { get; set; }
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestNormalizedMonthlyResponseResults> Results { get; set; }
    }
}
