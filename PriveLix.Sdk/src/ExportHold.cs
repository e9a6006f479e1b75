/*
 * Holds one permission record in JSON form with a single nullable manage flag and the permission's
 * id, code, name, description, category name and licensed flag, each mapped to its camelCase key
 * by JsonProperty. There is no Validate method, so no field is required.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class ExportHold
    {
        /// <summary>
        /// Initializes a new instance of the ExportHold class.
        /// </summary>
        public ExportHold()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExportHold class.
        /// </summary>
        public ExportHold(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Arguments are stored as given, and leaving out manage gives a null Manage, so a test
            // such as Manage == true is false both when the flag is false and when it is null.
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
