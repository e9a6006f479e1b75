namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Permission to reset user passwords.
    /// </summary>
    public partial class ResetUserPasswords
    {
        /// <summary>
        /// Initializes a new instance of the ResetUserPasswords class.
        /// </summary>
        public ResetUserPasswords()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ResetUserPasswords class.
        /// </summary>
        public ResetUserPasswords(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // The constructor stores the values as given and does not derive Manage from
            // IsLicensed or any other field.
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
        /// Gets or sets can manage?
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

        /// <summary>
        /// These permission descriptor fields repeat across the permission models, and the server
        /// fills them; nothing here checks them.
        /// </summary>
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
        /// IsLicensed is a nullable bool, so a null means the value was not sent and should not be
        /// read as false.
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }
    }
}
