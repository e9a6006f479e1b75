/*
 * The target series for one commodity in the normalized monthly digest: the target's year and
 * label, and a list of per-period commodity result rows with use and demand figures.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestNormalizedCommodityTargetComparisonMonthly
    {
        public PlaceDigestNormalizedCommodityTargetComparisonMonthly()
        {
            CustomInit();
        }

        /// <summary>
        /// A null results argument leaves Results null. Json.NET also leaves it null when the JSON
        /// has no results key, and it creates a list only when the key holds an array.
        /// </summary>
        public PlaceDigestNormalizedCommodityTargetComparisonMonthly(int? targetYear = default(int?), string targetLabel = default(string), IList<PlaceDigestNormalizedCommodityTargetComparisonMonthlyCommodityResults> results = default(IList<PlaceDigestNormalizedCommodityTargetComparisonMonthlyCommodityResults>))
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
        public IList<PlaceDigestNormalizedCommodityTargetComparisonMonthlyCommodityResults> Results { get; set; }
    }
}
