/*
 * Pairs three access flags, View, Create and Edit, with the descriptive fields of the permission
 * they belong to, for JSON exchange through Newtonsoft.Json. Each property is nullable and is set
 * either by an optional constructor argument or from its camelCase JSON key. No field depends on
 * another, and nothing is validated.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SharedBillLists
    {
        /// <summary>
        /// Initializes a new instance of the SharedBillLists class.
        /// </summary>
        public SharedBillLists()
        {
          // Without a CustomInit implementation every flag stays null, which is distinct from
          // false.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SharedBillLists class.
        /// </summary>
        public SharedBillLists(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // The flags are stored independently, so nothing enforces that Edit implies View. For
            // example, View false with Edit true is kept exactly as given.
            View = view;
            Create = create;
            Edit = edit;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            // CustomInit runs last, so a hook implementation can adjust any of the nine assigned
            // values.
            IsLicensed = isLicensed;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Null here means the view key was missing from the JSON, not that access was denied.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        /// <summary>
        /// PermissionId and the text fields after it describe the permission itself, separate from
        /// the three grant flags above.
        /// </summary>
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
        /// Null when the key is absent, so callers cannot read a missing value as unlicensed by
        /// default.
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }
    }
}
