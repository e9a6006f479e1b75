/*
 * The place-level target series of the normalized monthly digest: the target's year and label, and
 * a list of per-period rows that each carry one GlobalUse amount.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestNormalizedTargetComparisonMonthly
    {
        public PlaceDigestNormalizedTargetComparisonMonthly()
        {
            CustomInit();
        }

        /// <summary>
        /// The response's TargetComparison holds this type. Each commodity entry instead holds
        /// PlaceDigestNormalizedCommodityTargetComparisonMonthly, whose rows add use and demand
        /// figures.
        /// </summary>
        public PlaceDigestNormalizedTargetComparisonMonthly(int? targetYear = default(int?), string targetLabel = default(string), IList<PlaceDigestNormalizedTargetComparisonMonthlyResults> results = default(IList<PlaceDigestNormalizedTargetComparisonMonthlyResults>))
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
        public IList<PlaceDigestNormalizedTargetComparisonMonthlyResults> Results { get; set; }
    }
}
