using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BaselineEngine
    {
        /// <summary>
        /// Initializes a new instance of the BaselineEngine class.
        /// </summary>
        public BaselineEngine()
        {
          // All properties start null; nothing in this type requires any of them.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BaselineEngine class.
        /// </summary>
        /// <param name="run">Run</param>
        /// <param name="permissionId">Permission ID</param>
        /// <param name="permissionCode">Permission code</param>
        /// <param name="permissionName">Permission name</param>
        /// <param name="description">Description</param>
        /// <param name="permissionCategoryName">Permission category name</param>
        /// <param name="isLicensed">Is licensed</param>
        public BaselineEngine(bool? run = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Every property is nullable, so null means the value was absent from the JSON rather
            // than false or zero; callers should not treat null Run or IsLicensed as false without
            // deciding so.
            Run = run;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
            // No Validate method exists on this type, so no property is ever checked for presence
            // or range here.
            CustomInit();
        }

        /// <summary>
        /// Hook for additional initialization logic.
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets run
        /// </summary>
        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }

        /// <summary>
        /// Gets or sets permission ID
        /// </summary>
        [JsonProperty(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        /// <summary>
        /// Gets or sets permission code
        /// </summary>
        [JsonProperty(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        /// <summary>
        /// Gets or sets permission name
        /// </summary>
        [JsonProperty(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        /// <summary>
        /// Gets or sets description
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets permission category name
        /// </summary>
        [JsonProperty(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        /// <summary>
        /// Gets or sets is licensed
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }
    }
}
