/*
 * Serializes a permission record: five nullable action flags (view, create, edit, delete and
 * manage), together with the permission's id, code, name, description, category name and licensing
 * flag. It is a plain data holder with no Validate method, so none of its strings are null- or
 * length-checked here.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public class UnitSystemSettings
    {
        /// <summary>
        /// Initializes a new instance of the UnitSystemSettings class.
        /// </summary>
        public UnitSystemSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UnitSystemSettings class.
        /// </summary>
        public UnitSystemSettings(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?), bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Every constructor argument defaults to null, so calling it with no arguments gives
            // the same all-null state as the parameterless constructor.
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// The flags are bool?, so an unset flag stays null instead of becoming false. Code reading
        /// them must handle the null case explicitly.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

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
        /// IsLicensed is also a nullable flag and is kept apart from the five action flags.
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
