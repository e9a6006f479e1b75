namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// IntervalDataRollupClassPermission
    /// </summary>
    public partial class IntervalDataRollupClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the IntervalDataRollupClassPermission
        /// class.
        /// </summary>
        public IntervalDataRollupClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the IntervalDataRollupClassPermission
        /// class.
        /// </summary>
        public IntervalDataRollupClassPermission(bool? run = default(bool?))
        {
            // Only the run flag is carried; the metadata lives on IntervalDataRollup.
            Run = run;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        /// <summary>
        /// Null when "run" is absent from the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }

    }
}
