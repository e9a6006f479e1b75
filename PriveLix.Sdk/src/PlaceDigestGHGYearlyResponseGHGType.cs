/*
 * One GHG type in the yearly digest: id, code and info text, a TargetComparison that holds single
 * yearly target amounts, and Results rows with one emission amount per year.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestGHGYearlyResponseGHGType
    {
        public PlaceDigestGHGYearlyResponseGHGType()
        {
            CustomInit();
        }

        /// <summary>
        /// Each argument maps onto one property, and CustomInit runs last, after all of them are
        /// set.
        /// </summary>
        public PlaceDigestGHGYearlyResponseGHGType(int? ghgTypeId = default(int?), string ghgTypeCode = default(string), string ghgTypeInfo = default(string), PlaceDigestGHGYearlyResponseTargetComparison targetComparison = default(PlaceDigestGHGYearlyResponseTargetComparison), IList<PlaceDigestGHGYearlyResponseResults> results = default(IList<PlaceDigestGHGYearlyResponseResults>))
        {
            GhgTypeId = ghgTypeId;
            GhgTypeCode = ghgTypeCode;
            GhgTypeInfo = ghgTypeInfo;
            TargetComparison = targetComparison;
            Results = results;
            CustomInit();
        }

        /// <summary>
        /// A partial method: if no other part of this partial class supplies a body, the compiler
        /// drops the call in both constructors.
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "ghgTypeId")]
        public int? GhgTypeId { get; set; }
        [JsonProperty(PropertyName = "ghgTypeCode")]
        public string GhgTypeCode { get; set; }
        [JsonProperty(PropertyName = "ghgTypeInfo")]
        public string GhgTypeInfo { get; set; }
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestGHGYearlyResponseTargetComparison TargetComparison { get; set; }
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestGHGYearlyResponseResults> Results { get; set; }
    }
}
