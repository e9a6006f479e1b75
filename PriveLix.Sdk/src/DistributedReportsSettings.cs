namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class DistributedReportsSettings
    {
        /// <summary>
        /// Initializes a new instance of the DistributedReportsSettings
        /// class.
        /// </summary>
        public DistributedReportsSettings()
        {
            // This class has no Validate method, so no value is checked before it is sent. Every
            // property stays null until it is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DistributedReportsSettings
        /// class.
        /// </summary>
        /// <param name="manage">Whether the permission is set to manage.
        /// Boolean value of true or false</param>
        /// <param name="permissionId">ID that identifies the
        /// permission</param>
        /// <param name="permissionCode">Code value that can identify the
        /// permission</param>
        /// <param name="permissionName">Name that can be displayed for the
        /// permission</param>
        /// <param name="description">Length of description for the
        /// permission</param>
        /// <param name="permissionCategoryName">Category that the permission
        /// is grouped under</param>
        /// <param name="isLicensed">Whether the PriveLix instance has a
        /// license for the permission. Boolean value of true or
        /// false</param>
        public DistributedReportsSettings(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // All parameters are optional and nullable. Omitted ones stay null and none is checked
            // against another, so the permission fields can disagree with Manage or IsLicensed.
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
            // CustomInit runs last, so a partial implementation can adjust any of the values
            // assigned above.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets whether the permission is set to manage. Boolean
        /// value of true or false
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

        /// <summary>
        /// Gets or sets ID that identifies the permission
        /// </summary>
        [JsonProperty(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        /// <summary>
        /// Gets or sets code value that can identify the permission
        /// </summary>
        [JsonProperty(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        /// <summary>
        /// Gets or sets name that can be displayed for the permission
        /// </summary>
        [JsonProperty(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        /// <summary>
        /// Gets or sets length of description for the permission
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets category that the permission is grouped under
        /// </summary>
        [JsonProperty(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        /// <summary>
        /// Gets or sets whether the PriveLix instance has a license for the
        /// permission. Boolean value of true or false
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }
    }
}
