/*
 * Describes a permission entry that carries only a manage flag, unlike ApplicationSettings, which
 * also has view, alongside the permission's id, code, name, description, category name and
 * licensing flag. Properties bind to camelCase JSON keys through JsonProperty, and all are
 * nullable, so fields absent from a payload deserialize to null. The type holds data only and does
 * no validation.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// ApproveBills
    /// </summary>
    public class ApproveBills
    {
        /// <summary>
        /// Initializes a new instance of the ApproveBills class.
        /// </summary>
        public ApproveBills()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApproveBills class.
        /// </summary>
        public ApproveBills(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = null, string permissionName = null, string description = null, string permissionCategoryName = null, bool? isLicensed = default(bool?))
        {
            // The constructor assigns arguments unchanged; with every parameter optional, new
            // ApproveBills(permissionId: 3) leaves Manage and IsLicensed null, not false.
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

        [JsonProperty(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        [JsonProperty(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        [JsonProperty(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
