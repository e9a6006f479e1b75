namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MeterSavingsSettings
    {
        /// <summary>
        /// Initializes a new instance of the MeterSavingsSettings class.
        /// </summary>
        public MeterSavingsSettings()
        {
            // This class has no Validate method, so every field may be left null when the object
            // is sent.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterSavingsSettings class.
        /// </summary>
        /// <param name="view">Determines if the GET method for a saving
        /// setting will be accessible with this API key. Terms of Service</param>
        /// <param name="manage">Determines if the POST and/or PUT method for a
        /// savings setting will be accessible with this API key. Terms of
        /// Service</param>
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
        public MeterSavingsSettings(bool? view = default(bool?), bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // This class has view and manage flags only. Manage covers both POST and PUT, while
            // Meters splits that access into create and edit.
            View = view;
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            // A null IsLicensed comes from a missing or null JSON value, and this code does not
            // treat it as false.
            IsLicensed = isLicensed;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Determines if the GET method for a saving setting will be
        /// accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Determines if the POST and/or PUT method for a savings setting will
        /// be accessible with this API key. Terms of Service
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
