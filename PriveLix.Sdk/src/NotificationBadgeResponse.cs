namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the NotificationBadgeResponse schema.
    /// </summary>
    public class NotificationBadgeResponse
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationBadgeResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationBadgeResponse(int? totalNotifications = default(int?), int? newNotifications = default(int?), System.DateTime? lastCheckDateTimeUtc = default(System.DateTime?))
        {
            // Each argument is stored as given, with no range check. A null argument leaves its
            // field out of the property, so the property stays null until a response sets it.
            TotalNotifications = totalNotifications;
            // The two counts are independent nullable fields. This constructor never checks that
            // the new count is no larger than the total count.
            NewNotifications = newNotifications;
            // The name suggests a UTC time, but the value is stored without conversion. The Kind
            // of the value is kept as the caller gave it.
            LastCheckDateTimeUtc = lastCheckDateTimeUtc;
        }

        /// <summary>
        /// Gets or sets the totalNotifications value.
        /// </summary>
        [JsonProperty(PropertyName = "totalNotifications")]
        public int? TotalNotifications { get; set; }

        /// <summary>
        /// Gets or sets the newNotifications value.
        /// </summary>
        [JsonProperty(PropertyName = "newNotifications")]
        public int? NewNotifications { get; set; }

        /// <summary>
        /// Gets or sets the lastCheckDateTimeUtc value.
        /// </summary>
        [JsonProperty(PropertyName = "lastCheckDateTimeUtc")]
        public System.DateTime? LastCheckDateTimeUtc { get; set; }

    }
}
