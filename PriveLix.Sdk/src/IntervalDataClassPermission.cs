namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// IntervalDataClassPermission
    /// </summary>
    public partial class IntervalDataClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the IntervalDataClassPermission class.
        /// </summary>
        public IntervalDataClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the IntervalDataClassPermission class.
        /// </summary>
        public IntervalDataClassPermission(bool? manage = default(bool?))
        {
            // Only the manage flag is carried; the metadata lives on IntervalData.
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        /// <summary>
        /// Null when "manage" is absent; callers must not read null as false.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
