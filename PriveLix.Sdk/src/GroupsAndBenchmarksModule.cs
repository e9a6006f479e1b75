/*
 * Holds one permission entry exchanged as JSON through Newtonsoft.Json. It carries a nullable View
 * flag plus the permission's id, code, name, description, category name and licensing flag. Each
 * property maps to a camelCase JSON key set by its JsonProperty attribute, and both constructors
 * end by calling the partial CustomInit hook.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// GroupsAndBenchmarksModule
    /// </summary>
    public partial class GroupsAndBenchmarksModule
    {
        /// <summary>
        /// Initializes a new instance of the GroupsAndBenchmarksModule class.
        /// </summary>
        public GroupsAndBenchmarksModule()
        {
            // Newtonsoft.Json by default builds instances through this public parameterless
            // constructor and fills properties afterwards, so CustomInit runs here before any JSON
            // value is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GroupsAndBenchmarksModule class.
        /// </summary>
        public GroupsAndBenchmarksModule(bool? view = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            View = view;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
            // Called after every assignment so that a CustomInit body can read or override the
            // values just passed in.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        /// <summary>
        /// Nullable, so a JSON document without a view key leaves this null, which is a different
        /// value from an explicit false.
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

        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
