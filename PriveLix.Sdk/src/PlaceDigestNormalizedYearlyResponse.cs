/*
 * The top-level normalized yearly digest for one place: code, info and id for the place, an
 * Updated time, a GlobalUseUnit, a place-level TargetComparison and Results list, and a
 * Commodities list of yearly commodity entries. Each commodity entry uses the same
 * PlaceDigestNormalizedYearlyResponseTargetComparison type as the place-level TargetComparison.
 * Json.NET builds each level from its JsonProperty keys through the parameterless constructors.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestNormalizedYearlyResponse
    {
        public PlaceDigestNormalizedYearlyResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// The positional order differs from the monthly response: targetComparison and results
        /// come right after placeId, before updated and globalUseUnit. Match arguments by name when
        /// moving code between the two.
        /// </summary>
        public PlaceDigestNormalizedYearlyResponse(string placeCode = default(string), string placeInfo = default(string), int? placeId = default(int?), PlaceDigestNormalizedYearlyResponseTargetComparison targetComparison = default(PlaceDigestNormalizedYearlyResponseTargetComparison), IList<PlaceDigestNormalizedYearlyResponseResults> results = default(IList<PlaceDigestNormalizedYearlyResponseResults>), System.DateTime? updated = default(System.DateTime?), UnitChild globalUseUnit = default(UnitChild), IList<PlaceDigestNormalizedYearlyResponseCommodityData> commodities = default(IList<PlaceDigestNormalizedYearlyResponseCommodityData>))
        {
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceId = placeId;
            TargetComparison = targetComparison;
            Results = results;
            Updated = updated;
            GlobalUseUnit = globalUseUnit;
            Commodities = commodities;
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
        public PlaceDigestNormalizedYearlyResponseTargetComparison TargetComparison { get; set; }
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestNormalizedYearlyResponseResults> Results { get; set; }
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }
        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }
        /// <summary>
        /// The elements are PlaceDigestNormalizedYearlyResponseCommodityData, which, unlike the
        /// monthly commodity entry, has no demand unit.
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<PlaceDigestNormalizedYearlyResponseCommodityData> Commodities { get; set; }
    }
}
