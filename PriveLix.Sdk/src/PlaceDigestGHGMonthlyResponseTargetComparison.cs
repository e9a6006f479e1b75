/*
 * The target series for one GHG type in the monthly digest: the target's year and label, plus a
 * list of the same monthly Results rows that carry the actual figures.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestGHGMonthlyResponseTargetComparison
    {
        public PlaceDigestGHGMonthlyResponseTargetComparison()
        {
            CustomInit();
        }

        /// <summary>
        /// Results defaults to null, not to an empty list, so code that reads Results must check
        /// for null when the JSON omits the key.
        /// </summary>
        public PlaceDigestGHGMonthlyResponseTargetComparison(int? targetYear = default(int?), string targetLabel = default(string), IList<PlaceDigestGHGMonthlyResponseResults> results = default(IList<PlaceDigestGHGMonthlyResponseResults>))
        {
            TargetYear = targetYear;
            TargetLabel = targetLabel;
            Results = results;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "targetYear")]
        public int? TargetYear { get; set; }
        [JsonProperty(PropertyName = "targetLabel")]
        public string TargetLabel { get; set; }
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestGHGMonthlyResponseResults> Results { get; set; }
    }
}
