namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// A object containing a boolean, manage set to true if the current user
    /// has permissions to reset passwords and false if the current user does
    /// not have permission to reset passwords..
    /// </summary>
    public partial class ResetUserPasswordsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ResetUserPasswordsClassPermission
        /// class.
        /// </summary>
        public ResetUserPasswordsClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ResetUserPasswordsClassPermission
        /// class.
        /// </summary>
        public ResetUserPasswordsClassPermission(bool? manage = default(bool?))
        {
            // Manage is a nullable bool; a null here means the field was absent from the payload,
            // not that permission was denied.
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the value is true if the current user has permissions
        /// to reset user passwords.  The value is false if the user does not.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
