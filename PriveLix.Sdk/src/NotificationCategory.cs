namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the NotificationCategory schema.
    /// </summary>
    public class NotificationCategory
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationCategory()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationCategory(int? notificationCategoryId = default(int?), string notificationCategoryInfo = default(string), string notificationCategoryDescription = default(string))
        {
            // Every field is optional and nullable. The id is the key other models refer to, and
            // the Info and Description strings are stored without any length check.
            NotificationCategoryId = notificationCategoryId;
            // Info and Description are separate JSON fields. Swapping the two arguments would swap
            // them in the serialized JSON.
            NotificationCategoryInfo = notificationCategoryInfo;
            // This class has no Validate method, so a null or empty description goes through
            // unchecked.
            NotificationCategoryDescription = notificationCategoryDescription;
        }

        /// <summary>
        /// Gets or sets the notificationCategoryId value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationCategoryId")]
        public int? NotificationCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the notificationCategoryInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationCategoryInfo")]
        public string NotificationCategoryInfo { get; set; }

        /// <summary>
        /// Gets or sets the notificationCategoryDescription value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationCategoryDescription")]
        public string NotificationCategoryDescription { get; set; }

    }
}
