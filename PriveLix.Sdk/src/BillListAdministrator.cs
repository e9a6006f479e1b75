/*
 * Maps a JSON object with a manage flag and a permission id, code, name, description, category
 * name and licensed flag onto nullable properties. No Validate method is defined, so any property
 * may be null or absent after deserialization.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillListAdministrator
    {
        public BillListAdministrator()
        {
        }

        /// <summary>
        /// Every argument is optional and defaults to null, so fields not passed in stay null.
        /// Newtonsoft.Json then writes them as JSON nulls under its default null handling.
        /// </summary>
        public BillListAdministrator(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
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
