/*
 * Holds one GHG type's monthly data as Json.NET deserializes it: an id, a code and info text, a
 * TargetComparison object and a Results list with one row per period. The same Results row type
 * also fills TargetComparison.Results, so the actual series and the target series have one shape.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestGHGMonthlyResponseGHGType
    {
        public PlaceDigestGHGMonthlyResponseGHGType()
        {
            CustomInit();
        }

        /// <summary>
        /// Every parameter defaults to null, so callers can pass only the values they name. The
        /// list is stored by reference, so later changes to the caller's list show up in Results.
        /// </summary>
        public PlaceDigestGHGMonthlyResponseGHGType(int? ghgTypeId = default(int?), string ghgTypeCode = default(string), string ghgTypeInfo = default(string), PlaceDigestGHGMonthlyResponseTargetComparison targetComparison = default(PlaceDigestGHGMonthlyResponseTargetComparison), IList<PlaceDigestGHGMonthlyResponseResults> results = default(IList<PlaceDigestGHGMonthlyResponseResults>))
        {
            GhgTypeId = ghgTypeId;
            GhgTypeCode = ghgTypeCode;
            GhgTypeInfo = ghgTypeInfo;
            TargetComparison = targetComparison;
            Results = results;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "ghgTypeId")]
        public int? GhgTypeId { get; set; }
        [JsonProperty(PropertyName = "ghgTypeCode")]
        public string GhgTypeCode { get; set; }
        [JsonProperty(PropertyName = "ghgTypeInfo")]
        public string GhgTypeInfo { get; set; }
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestGHGMonthlyResponseTargetComparison TargetComparison { get; set; }
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestGHGMonthlyResponseResults> Results { get; set; }
    }
}
