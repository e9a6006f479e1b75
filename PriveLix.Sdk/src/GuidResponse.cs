namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// GuidResponse
    /// </summary>
    public partial class GuidResponse
    {
        /// <summary>
        /// Initializes a new instance of the GuidResponse class.
        /// </summary>
        public GuidResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GuidResponse class.
        /// </summary>
        public GuidResponse(System.Guid? taskGUId = default(System.Guid?))
        {
            // Null when the response carries no "taskGUId"; the JSON name keeps that exact casing.
            TaskGUId = taskGUId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        /// <summary>
        /// Newtonsoft parses the string form of a GUID here; a malformed value fails
        /// deserialization rather than yielding null.
        /// </summary>
        [JsonProperty(PropertyName = "taskGUId")]
        public System.Guid? TaskGUId { get; set; }

    }
}
