namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the NotificationDetailsResponse schema.
    /// </summary>
    public class NotificationDetailsResponse
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationDetailsResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationDetailsResponse(string message = default(string), UserChild createdByUser = default(UserChild), NotificationActionButtonResponse primaryAction = default(NotificationActionButtonResponse), NotificationActionButtonResponse secondaryAction = default(NotificationActionButtonResponse), long? notificationId = default(long?), bool? read = default(bool?), bool? archived = default(bool?), string subject = default(string), System.DateTime? createdDate = default(System.DateTime?), NotificationType notificationType = default(NotificationType))
        {
            // The full message text is kept here, while the list model carries only a preview.
            // This is the detail view of one notification.
            Message = message;
            // The user and the action buttons are nested objects. They are stored as references,
            // and null means the service sent none.
            CreatedByUser = createdByUser;
            // The primary and secondary actions share one type. Only the JSON names primaryAction
            // and secondaryAction tell them apart.
            PrimaryAction = primaryAction;
            SecondaryAction = secondaryAction;
            // A notification id is a long, while many other ids in these models are ints. It must
            // stay a long to round-trip large values.
            NotificationId = notificationId;
            // Read and archived are nullable. Null means the field was absent, which is not the
            // same as false.
            Read = read;
            Archived = archived;
            Subject = subject;
            // The created date is stored as it is deserialized, with no timezone conversion
            // applied here.
            CreatedDate = createdDate;
            // This nested object is held as a reference, and no Validate method checks it.
            NotificationType = notificationType;
        }

        /// <summary>
        /// Gets or sets the message value.
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the createdByUser value.
        /// </summary>
        [JsonProperty(PropertyName = "createdByUser")]
        public UserChild CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the primaryAction value.
        /// </summary>
        [JsonProperty(PropertyName = "primaryAction")]
        public NotificationActionButtonResponse PrimaryAction { get; set; }

        /// <summary>
        /// Gets or sets the secondaryAction value.
        /// </summary>
        [JsonProperty(PropertyName = "secondaryAction")]
        public NotificationActionButtonResponse SecondaryAction { get; set; }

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
