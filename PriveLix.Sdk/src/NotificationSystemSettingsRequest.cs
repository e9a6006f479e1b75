namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the NotificationSystemSettingsRequest schema.
    /// </summary>
    public class NotificationSystemSettingsRequest
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationSystemSettingsRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationSystemSettingsRequest(bool allowUsersToEmailNotifications, IList<NotificationSettingRequest> notificationSettings = default(IList<NotificationSettingRequest>))
        {
            // The flag is a non-nullable bool, so it is always serialized, and false is sent when
            // it is not set.
            AllowUsersToEmailNotifications = allowUsersToEmailNotifications;
            // The settings list is optional. A null list is not checked at all.
            NotificationSettings = notificationSettings;
        }

        /// <summary>
        /// Gets or sets the allowUsersToEmailNotifications value.
        /// </summary>
        [JsonProperty(PropertyName = "allowUsersToEmailNotifications")]
        public bool AllowUsersToEmailNotifications { get; set; }

        /// <summary>
        /// Gets or sets the notificationSettings value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationSettings")]
        public IList<NotificationSettingRequest> NotificationSettings { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null list is allowed and passes validation.
            if (NotificationSettings != null)
            {
                foreach (var element in NotificationSettings)
                {
                    // Null entries in the list are skipped, not rejected, so they are sent as they
                    // are.
                    if (element != null)
                    {
                        // The first failing element throws, and the remaining elements are not
                        // checked.
                        element.Validate();
                    }
                }
            }
        }
    }
}
