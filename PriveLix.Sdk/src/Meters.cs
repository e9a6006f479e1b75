namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class Meters
    {
        /// <summary>
        /// Initializes a new instance of the Meters class.
        /// </summary>
        public Meters()
        {
            // Any defaults from CustomInit apply here too, so a parameterless instance may not
            // have every field null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the Meters class.
        /// </summary>
        /// <param name="view">Determines if the GET method for a Meter will be
        /// accessible with this API key. Terms of Service</param>
        /// <param name="create">Determines if the POST and/or PUT method for a
        /// Meter will be accessible with this API key. Terms of Service</param>
        /// <param name="edit">Determines if the PUT method for a Meter will be
        /// accessible with this API key. Terms of Service</param>
        /// <param name="delete">Determines if the DELETE method for a Meter
        /// will be accessible with this API key. Terms of Service</param>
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
        public Meters(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // This class holds the same four Meter access flags as MetersClassPermission, plus the
            // permission's identity and licence fields. Keep the JSON names of the shared flags in
            // step between the two classes.
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
            // PermissionId and PermissionCode are both stored and neither is checked, so nothing
            // here stops a code that does not match its id.
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            // IsLicensed is stored separately from the access flags. Nothing in this class
            // combines them, so a caller must check both to know whether an operation is allowed.
            IsLicensed = isLicensed;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Determines if the GET method for a Meter will be accessible with
        /// this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Determines if the POST and/or PUT method for a Meter will be
        /// accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        /// <summary>
        /// Determines if the PUT method for a Meter will be accessible with
        /// this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        /// <summary>
        /// Determines if the DELETE method for a Meter will be accessible with
        /// this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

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
