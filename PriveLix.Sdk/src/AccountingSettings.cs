/*
 * Describes one permission entry: view and manage flags, the permission's id, code, name,
 * description and category name, and whether it is licensed. It has no validation. Every property
 * is nullable and bound to the JSON key named in its attribute, so a missing key leaves the
 * property null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountingSettings
    {
        /// <summary>
        /// Initializes a new instance of the AccountingSettings class.
        /// </summary>
        public AccountingSettings()
        {
            // Json.NET creates the object here and then assigns a property for each key present.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountingSettings class.
        /// </summary>
        public AccountingSettings(bool? view = default(bool?), bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = null, string permissionName = null, string description = null, string permissionCategoryName = null, bool? isLicensed = default(bool?))
        {
            // View and Manage are stored independently, and nothing here requires Manage to imply
            // View.
            View = view;
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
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

        /// <summary>
        /// IsLicensed is bool?, so null, which results when the key is absent, is distinct from
        /// false.
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
