namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the NotificationSettingRequest schema.
    /// </summary>
    public class NotificationSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationSettingRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationSettingRequest(int notificationTypeId, string configuredNotificationOption)
        {
            // The type id is a non-nullable int, so it is always serialized, and an unset value is
            // sent as 0.
            NotificationTypeId = notificationTypeId;
            // The option is a required string. Validate rejects null but accepts an empty string.
            ConfiguredNotificationOption = configuredNotificationOption;
        }

        /// <summary>
        /// Gets or sets the notificationTypeId value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationTypeId")]
        public int NotificationTypeId { get; set; }

        /// <summary>
        /// Gets or sets the configuredNotificationOption value.
        /// </summary>
        [JsonProperty(PropertyName = "configuredNotificationOption")]
        public string ConfiguredNotificationOption { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only null is rejected here. The option text is not checked against the options the
            // service says are available.
            if (ConfiguredNotificationOption == null)
            {
                // Microsoft.Rest's ValidationException carries the rule and the property name, so
                // the caller can tell which field failed.
                throw new ValidationException(ValidationRules.CannotBeNull, "ConfiguredNotificationOption");
            }
        }
    }
}
