namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the NotificationSettingsResponse schema.
    /// </summary>
    public class NotificationSettingsResponse
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationSettingsResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationSettingsResponse(bool? allowUsersToEmailNotifications = default(bool?), IList<NotificationSettingResponse> notificationSettings = default(IList<NotificationSettingResponse>))
        {
            // Nullable here, unlike the request model, where the same flag is a required bool.
            AllowUsersToEmailNotifications = allowUsersToEmailNotifications;
            // Null means the list was absent, and an empty list means there are no settings. No
            // validation runs on either.
            NotificationSettings = notificationSettings;
        }

        /// <summary>
        /// Gets or sets the allowUsersToEmailNotifications value.
        /// </summary>
        [JsonProperty(PropertyName = "allowUsersToEmailNotifications")]
        public bool? AllowUsersToEmailNotifications { get; set; }

        /// <summary>
        /// Gets or sets the notificationSettings value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationSettings")]
        public IList<NotificationSettingResponse> NotificationSettings { get; set; }

    }
}
