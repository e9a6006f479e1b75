namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the NotificationResponse schema.
    /// </summary>
    public class NotificationResponse
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationResponse(string messagePreview = default(string), long? notificationId = default(long?), bool? read = default(bool?), bool? archived = default(bool?), string subject = default(string), System.DateTime? createdDate = default(System.DateTime?), NotificationType notificationType = default(NotificationType))
        {
            // This is a list-view variant of the details model, with a message preview in place of
            // the full message, user and action buttons.
            MessagePreview = messagePreview;
            // The id is a long, as in the details model, so the same notification can be matched
            // across both views.
            NotificationId = notificationId;
            // Null read or archived values mean the field was not sent. They should not be treated
            // as false.
            Read = read;
            Archived = archived;
            Subject = subject;
            CreatedDate = createdDate;
            // Nested type information, with no validation on this model.
            NotificationType = notificationType;
        }

        /// <summary>
        /// Gets or sets the messagePreview value.
        /// </summary>
        [JsonProperty(PropertyName = "messagePreview")]
        public string MessagePreview { get; set; }

        /// <summary>
        /// Gets or sets the notificationId value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationId")]
        public long? NotificationId { get; set; }

        /// <summary>
        /// Gets or sets the read value.
        /// </summary>
        [JsonProperty(PropertyName = "read")]
        public bool? Read { get; set; }

        /// <summary>
        /// Gets or sets the archived value.
        /// </summary>
        [JsonProperty(PropertyName = "archived")]
        public bool? Archived { get; set; }

        /// <summary>
        /// Gets or sets the subject value.
        /// </summary>
        [JsonProperty(PropertyName = "subject")]
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the createdDate value.
        /// </summary>
        [JsonProperty(PropertyName = "createdDate")]
        public System.DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the notificationType value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationType")]
        public NotificationType NotificationType { get; set; }

    }
}
