/*
 * Represents one permission entry for report administration. It holds whether the holder may
 * manage it, the permission's id, code, name, description and category, and whether it is
 * licensed. It only carries data and has no Validate. Each flag is a nullable bool, so a missing
 * key stays null rather than false.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class ReportAdministrator
    {
        /// <summary>
        /// Initializes a new instance of the ReportAdministrator class.
        /// </summary>
        public ReportAdministrator() { }

        /// <summary>
        /// Initializes a new instance of the ReportAdministrator class.
        /// </summary>
        public ReportAdministrator(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// Manage, like IsLicensed, has three states: true, false, or null when the JSON omitted
        /// it. A test such as Manage == true therefore treats a missing value the same as false.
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
