namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the NotificationSettingResponse schema.
    /// </summary>
    public class NotificationSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationSettingResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationSettingResponse(NotificationType notificationType = default(NotificationType), string configuredNotificationOption = default(string), IList<string> availableNotificationOptions = default(IList<string>))
        {
            // This is the service's view of one setting: the current option plus the list of
            // options the service allows.
            NotificationType = notificationType;
            // The configured option is expected to be one of the available options, but nothing
            // here enforces that.
            ConfiguredNotificationOption = configuredNotificationOption;
            // The list is stored as a reference, not copied. Later changes to the caller's list
            // show through this property.
            AvailableNotificationOptions = availableNotificationOptions;
        }

        /// <summary>
        /// Gets or sets the notificationType value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationType")]
        public NotificationType NotificationType { get; set; }

        /// <summary>
        /// Gets or sets the configuredNotificationOption value.
        /// </summary>
        [JsonProperty(PropertyName = "configuredNotificationOption")]
        public string ConfiguredNotificationOption { get; set; }

        /// <summary>
        /// Gets or sets the availableNotificationOptions value.
        /// </summary>
        [JsonProperty(PropertyName = "availableNotificationOptions")]
        public IList<string> AvailableNotificationOptions { get; set; }

    }
}
