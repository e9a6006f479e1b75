namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountingSettingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the AccountingSettingsClassPermission
        /// class.
        /// </summary>
        public AccountingSettingsClassPermission()
        {
            // CustomInit runs after the constructor assignments.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountingSettingsClassPermission
        /// class.
        /// </summary>
        public AccountingSettingsClassPermission(bool? view = default(bool?), bool? manage = default(bool?))
        {
            // Holds only the view and manage flags; null means unspecified, not denied.
            View = view;
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
