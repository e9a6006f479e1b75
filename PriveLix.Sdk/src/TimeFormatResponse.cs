namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class TimeFormatResponse
    {
        /// <summary>
        /// Initializes a new instance of the TimeFormatResponse class.
        /// </summary>
        public TimeFormatResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the TimeFormatResponse class.
        /// </summary>
        public TimeFormatResponse(string displayName = default(string), string formatMask = default(string))
        {
            DisplayName = displayName;
            FormatMask = formatMask;
            // CustomInit runs after both strings are assigned.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Passed through as the service sends it; nothing here parses or checks the mask.
        /// </summary>
        [JsonProperty(PropertyName = "formatMask")]
        public string FormatMask { get; set; }
    }
}
