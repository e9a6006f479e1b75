/*
 * Serializes a permission record whose only action flags are edit and delete, plus the permission
 * id, code, name, description, category name and licensing flag. There is no Validate method, so
 * values pass through exactly as set.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public class UpdateApprovedBills
    {
        /// <summary>
        /// Initializes a new instance of the UpdateApprovedBills class.
        /// </summary>
        public UpdateApprovedBills()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateApprovedBills class.
        /// </summary>
        public UpdateApprovedBills(bool? edit = default(bool?), bool? delete = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // All eight arguments are optional and default to null. Flags left unset remain null
            // rather than false.
            Edit = edit;
            Delete = delete;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// The JSON keys match those in UnitSystemSettings. Because view, create and manage are
        /// absent here, those keys are never produced from this type.
        /// </summary>
        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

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
