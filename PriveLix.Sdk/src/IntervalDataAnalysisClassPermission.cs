namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// IntervalDataAnalysisClassPermission
    /// </summary>
    public partial class IntervalDataAnalysisClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the IntervalDataAnalysisClassPermission
        /// class.
        /// </summary>
        public IntervalDataAnalysisClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the IntervalDataAnalysisClassPermission
        /// class.
        /// </summary>
        public IntervalDataAnalysisClassPermission(bool? view = default(bool?))
        {
            // Only the view flag is carried; the permission metadata lives on
            // IntervalDataAnalysis.
            View = view;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        /// <summary>
        /// Null when "view" is absent from the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

    }
}
