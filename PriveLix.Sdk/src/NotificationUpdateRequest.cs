namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the NotificationUpdateRequest schema.
    /// </summary>
    public class NotificationUpdateRequest
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationUpdateRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public NotificationUpdateRequest(string action, IList<long?> notificationIds = default(IList<long?>))
        {
            // The ids list is optional, and entries may themselves be null because the element
            // type is long?.
            NotificationIds = notificationIds;
            // Only the action is required. Its text is not checked against any set of allowed
            // values.
            Action = action;
        }

        /// <summary>
        /// Gets or sets the notificationIds value.
        /// </summary>
        [JsonProperty(PropertyName = "notificationIds")]
        public IList<long?> NotificationIds { get; set; }

        /// <summary>
        /// Gets or sets the action value.
        /// </summary>
        [JsonProperty(PropertyName = "action")]
        public string Action { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // An empty action string passes, and so do null or duplicate ids in the list.
            if (Action == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Action");
            }
        }
    }
}
