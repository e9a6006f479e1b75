/*
 * Holds one permission entry for the reports module: a nullable view flag together with
 * descriptive permission fields and a licensing flag. Every member is nullable and unvalidated.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public class ReportsModule
    {
        /// <summary>
        /// Initializes a new instance of the ReportsModule class.
        /// </summary>
        public ReportsModule()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportsModule class.
        /// </summary>
        public ReportsModule(bool? view = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            View = view;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// View is bool?, so null (not given) differs from false. This class matches ReportGroups,
        /// except that it carries View where ReportGroups carries Manage.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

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
        /// IsLicensed is kept separate from View, and nothing here reconciles the two flags.
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }
    }
}
