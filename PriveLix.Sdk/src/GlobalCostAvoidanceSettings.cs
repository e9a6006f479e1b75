using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// New read access for global cost avoidance settings used for financial
    /// events and charting.
    /// </summary>
    public class GlobalCostAvoidanceSettings
    {
        /// <summary>
        /// Initializes a new instance of the GlobalCostAvoidanceSettings
        /// class.
        /// </summary>
        public GlobalCostAvoidanceSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GlobalCostAvoidanceSettings
        /// class.
        /// </summary>
        public GlobalCostAvoidanceSettings(bool? view = default(bool?), bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Assignment only. Manage implies view, but that is not enforced here, so a model with
            // Manage true and View false or null can be built and should be read as being allowed
            // to view. IsLicensed is separate from both flags; a permission may be granted and
            // still be inactive because of user, role or site licensing, so check it before
            // relying on View or Manage. The descriptive fields come from the service's permission
            // type record and are not checked here.
            View = view;
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// Gets or sets view global cost avoidance settings values
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Gets or sets manage global cost avoidance settings values. Implies
        /// view.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

        /// <summary>
        /// Gets or sets ID of the permission type.
        /// </summary>
        [JsonProperty(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        /// <summary>
        /// Gets or sets code of the permission type.
        /// </summary>
        [JsonProperty(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        /// <summary>
        /// Gets or sets name of the permission type.
        /// </summary>
        [JsonProperty(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        /// <summary>
        /// Gets or sets description of the permission type.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets category name of the permission type (and
        /// subcategories).
        /// </summary>
        [JsonProperty(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        /// <summary>
        /// Gets or sets flag indicating whether this permission is active
        /// based on user, role or site licensing.
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
