namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class DistributedReportsSettingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// DistributedReportsSettingsClassPermission class.
        /// </summary>
        public DistributedReportsSettingsClassPermission()
        {
            // Manage stays null here. Because the class has no Validate method, a null Manage is
            // sent as it stands.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// DistributedReportsSettingsClassPermission class.
        /// </summary>
        /// <param name="manage">Whether the permission is set to manage.
        /// Boolean value of true or false</param>
        public DistributedReportsSettingsClassPermission(bool? manage = default(bool?))
        {
            // Manage is the only field. The class carries just the manage flag, without the
            // permission details held by DistributedReportsSettings.
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets whether the permission is set to manage. Boolean
        /// value of true or false
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
