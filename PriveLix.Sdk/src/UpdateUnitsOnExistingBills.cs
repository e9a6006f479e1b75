/*
 * Serializes a permission record whose single action flag is manage, alongside the id, code, name,
 * description, category name and licensing fields shared with the other permission models. It has
 * no Validate method.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public class UpdateUnitsOnExistingBills
    {
        /// <summary>
        /// Initializes a new instance of the UpdateUnitsOnExistingBills class.
        /// </summary>
        public UpdateUnitsOnExistingBills()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateUnitsOnExistingBills class.
        /// </summary>
        public UpdateUnitsOnExistingBills(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // All seven arguments are optional, and any that are omitted leave the matching
            // property null.
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// Manage is the only action flag here. The view, create, edit and delete keys seen in
        /// UnitSystemSettings have no property in this type, so they are never produced from it.
        /// </summary>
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
