using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// New read access for greenhouse gas administrator app.
    /// </summary>
    public class GreenhouseGasAdministrator
    {
        /// <summary>
        /// Initializes a new instance of the GreenhouseGasAdministrator
        /// class.
        /// </summary>
        public GreenhouseGasAdministrator()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GreenhouseGasAdministrator
        /// class.
        /// </summary>
        public GreenhouseGasAdministrator(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Assignment only. This permission carries Manage and no View flag. A granted Manage
            // is only active if IsLicensed allows it under user, role or site licensing, so check
            // both flags. Every field may be null when the service leaves it out, and null should
            // not be taken to mean false without deciding that on purpose.
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// Gets or sets manage greenhouse gas administrator app.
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
