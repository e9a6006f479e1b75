/*
 * Holds one permission entry tied to report groups: a nullable manage flag alongside descriptive
 * permission fields and a licensing flag. Every member is nullable and defaults to null, and the
 * class has no validation.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public class ReportGroups
    {
        /// <summary>
        /// Initializes a new instance of the ReportGroups class.
        /// </summary>
        public ReportGroups()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportGroups class.
        /// </summary>
        public ReportGroups(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            Manage = manage;
            PermissionId = permissionId;
            // The id, code, name, description and category fields have the same layout as
            // ReportsModule, which differs only by carrying View instead of Manage.
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// Manage is bool?, so null (not given) is distinct from false; the same holds for
        /// IsLicensed.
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
