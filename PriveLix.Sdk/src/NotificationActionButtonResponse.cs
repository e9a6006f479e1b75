namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class NotificationActionButtonResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// NotificationActionButtonResponse class.
        /// </summary>
        public NotificationActionButtonResponse()
        {
            // All three values may be null after deserialization.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// NotificationActionButtonResponse class.
        /// </summary>
        /// <param name="url">The URL</param>
        public NotificationActionButtonResponse(string url = default(string), string label = default(string), bool? openInNewWindow = default(bool?))
        {
            // Url is stored as a plain string and is not parsed or checked as a URL.
            Url = url;
            Label = label;
            // OpenInNewWindow is a bool?. A null value leaves the choice of how to open the link
            // to the caller.
            OpenInNewWindow = openInNewWindow;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The URL
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        /// <summary>
        /// Label
        /// </summary>
        [JsonProperty(PropertyName = "label")]
        public string Label { get; set; }

        /// <summary>
        /// Whether or not to open in a new window
        /// </summary>
        [JsonProperty(PropertyName = "openInNewWindow")]
        public bool? OpenInNewWindow { get; set; }
    }
}
