namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MoveAccountsBetweenVendors
    {
        /// <summary>
        /// Initializes a new instance of the MoveAccountsBetweenVendors class.
        /// </summary>
        public MoveAccountsBetweenVendors()
        {
            // The parameterless constructor leaves every field null, including Manage.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MoveAccountsBetweenVendors class.
        /// </summary>
        /// <param name="manage">Determines if the POST and/or PUT method for a
        /// Meter will be accessible with this API key. Terms of Service</param>
        /// <param name="permissionId">The corresponding permission id number
        /// as defined by PriveLix.</param>
        /// <param name="permissionCode">The corresponding permission code as
        /// defined by PriveLix. This can be used as an alternative lookup of
        /// ID.</param>
        /// <param name="permissionName">The full permission name as defined by
        /// PriveLix.</param>
        /// <param name="description">A detailed description of what this
        /// permission does and what it affects within the solution.</param>
        /// <param name="permissionCategoryName">Gets the name of the category
        /// this permission pertains to.</param>
        /// <param name="isLicensed">Determines whether this permission is
        /// turned ON within the current user session - effectively granting or
        /// revoking its usage.</param>
        public MoveAccountsBetweenVendors(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // This permission has only a Manage flag, with no View flag.
            Manage = manage;
            // PermissionId and PermissionCode are both kept, and nothing here checks that they
            // refer to the same permission.
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            // IsLicensed is stored apart from Manage. A true Manage flag does not by itself show
            // that the permission is licensed.
            IsLicensed = isLicensed;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Determines if the POST and/or PUT method for a Meter will be
        /// accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

        /// <summary>
        /// The corresponding permission id number as defined by PriveLix.
        /// </summary>
        [JsonProperty(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        /// <summary>
        /// The corresponding permission code as defined by PriveLix. This can
        /// be used as an alternative lookup of ID.
        /// </summary>
        [JsonProperty(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        /// <summary>
        /// The full permission name as defined by PriveLix.
        /// </summary>
        [JsonProperty(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        /// <summary>
        /// A detailed description of what this permission does and what it
        /// affects within the solution.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets the name of the category this permission pertains to.
        /// </summary>
        [JsonProperty(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        /// <summary>
        /// Determines whether this permission is turned ON within the current
        /// user session - effectively granting or revoking its usage.
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }
    }
}
