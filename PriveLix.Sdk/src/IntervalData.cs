/*
 * Carries one permission record in JSON: a nullable Manage flag together with the permission id,
 * code, name, description, category name and licensing flag. JsonProperty binds each property to a
 * camelCase key, and both constructors finish with the partial CustomInit hook.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;


    /// <summary>
    /// IntervalData
    /// </summary>
    public partial class IntervalData
    {
        /// <summary>
        /// Initializes a new instance of the IntervalData class.
        /// </summary>
        public IntervalData()
        {
            // Newtonsoft.Json calls this constructor by default and sets properties only after
            // CustomInit.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the IntervalData class.
        /// </summary>
        public IntervalData(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Arguments are copied straight into the properties. For example, new
            // IntervalData(manage: true, permissionId: 12) leaves the five other properties null.
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        /// <summary>
        /// Has three states: true, false, or null when the key is absent from the JSON.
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
