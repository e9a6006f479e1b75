namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the NotificationType schema.
    /// </summary>
    public class NotificationType
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationType(int? notificationTypeId = default(int?), string notificationTypeInfo = default(string), string notificationTypeDescription = default(string), NotificationCategory notificationCategory = default(NotificationCategory))
        {
            // Type ids are nullable ints. The id is what NotificationSettingRequest sends as
            // NotificationTypeId, which is a required int there.
            NotificationTypeId = notificationTypeId;
            // Info and description are free strings with no length check.
            NotificationTypeInfo = notificationTypeInfo;
            NotificationTypeDescription = notificationTypeDescription;
            // The category is nested and held as a reference, so it may be null.
            NotificationCategory = notificationCategory;
        }

        /// <summary>
        /// Gets or sets the notificationTypeId value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationTypeId")]
        public int? NotificationTypeId { get; set; }

        /// <summary>
        /// Gets or sets the notificationTypeInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationTypeInfo")]
        public string NotificationTypeInfo { get; set; }

        /// <summary>
        /// Gets or sets the notificationTypeDescription value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationTypeDescription")]
        public string NotificationTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets the notificationCategory value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationCategory")]
        public NotificationCategory NotificationCategory { get; set; }

    }
}
