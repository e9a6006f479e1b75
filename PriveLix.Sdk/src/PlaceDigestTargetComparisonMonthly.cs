namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestTargetComparisonMonthly
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestTargetComparisonMonthly class.
        /// </summary>
        public PlaceDigestTargetComparisonMonthly()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestTargetComparisonMonthly class.
        /// </summary>
        public PlaceDigestTargetComparisonMonthly(int? targetYear = default(int?), string targetLabel = default(string), IList<PlaceDigestTargetComparisonMonthlyResults> results = default(IList<PlaceDigestTargetComparisonMonthlyResults>))
        {
            // TargetLabel and TargetYear are free values; no check links them together. Results
            // may be null.
            TargetYear = targetYear;
            TargetLabel = targetLabel;
            Results = results;
        }

        /// <summary>
        /// Gets or sets targetYear
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "targetYear")]
        public int? TargetYear { get; set; }

        /// <summary>
        /// Gets or sets targetLabel
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "targetLabel")]
        public string TargetLabel { get; set; }

        /// <summary>
        /// Gets or sets results
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestTargetComparisonMonthlyResults> Results { get; set; }

    }
}
