namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// An object containing a boolean, view set to true if the current user
    /// has permissions to view savings adjustments and false if the current
    /// user does not, and a Boolean, manage set to true if the current user
    /// has permissions to manage savings adjustments and false if the current
    /// user does not.
    /// </summary>
    public partial class SavingsAdjustmentsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the SavingsAdjustmentsClassPermission
        /// class.
        /// </summary>
        public SavingsAdjustmentsClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SavingsAdjustmentsClassPermission
        /// class.
        /// </summary>
        public SavingsAdjustmentsClassPermission(bool? view = default(bool?), bool? manage = default(bool?))
        {
            // Each flag is nullable, so null means not sent, and it should not be treated as
            // false.
            View = view;
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the value is true if the current user has permissions
        /// to view savings adjustments.  The value is false if the user does
        /// not.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Gets or sets the value is true if the current user has permissions
        /// to manage savings adjustments.  The value is false if the user does
        /// not.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
