/*
 * Describes one permission entry that pairs two access flags, view and manage, with the
 * permission's id, code, name, description, category name and licensing flag, all bound to
 * camelCase JSON keys by JsonProperty. Every field is nullable, so an instance built with the
 * parameterless constructor, or read from JSON lacking a key, holds null there rather than false
 * or zero. The type holds data only and does no validation.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// ApplicationSettings
    /// </summary>
    public class ApplicationSettings
    {
        /// <summary>
        /// Initializes a new instance of the ApplicationSettings class.
        /// </summary>
        public ApplicationSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApplicationSettings class.
        /// </summary>
        public ApplicationSettings(bool? view = default(bool?), bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = null, string permissionName = null, string description = null, string permissionCategoryName = null, bool? isLicensed = default(bool?))
        {
            // Arguments are copied in order without checks; because each parameter defaults to
            // null, named arguments such as manage: true set just that flag and leave View null.
            View = view;
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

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
