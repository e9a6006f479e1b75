using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// One permission with its view, create, edit and delete flags and its descriptive fields.
    /// </summary>
    public class Accounts
    {
        /// <summary>
        /// Initializes a new instance of the Accounts class.
        /// </summary>
        public Accounts() { }

        /// <summary>
        /// Initializes a new instance of the Accounts class.
        /// </summary>
        public Accounts(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // The four flags are nullable, so a null flag means "not sent" and must not be read as
            // a grant. Callers should test for true explicitly.
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
            // The identity and label fields are copied as given and may be null.
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            // IsLicensed is a separate flag; nothing here combines it with the four action flags.
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// Gets or sets view
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Gets or sets create
        /// </summary>
        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        /// <summary>
        /// Gets or sets edit
        /// </summary>
        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        /// <summary>
        /// Gets or sets delete
        /// </summary>
        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

        /// <summary>
        /// Gets or sets permissionId
        /// </summary>
        [JsonProperty(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        /// <summary>
        /// Gets or sets permissionCode
        /// </summary>
        [JsonProperty(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        /// <summary>
        /// Gets or sets permissionName
        /// </summary>
        [JsonProperty(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        /// <summary>
        /// Gets or sets description
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets permissionCategoryName
        /// </summary>
        [JsonProperty(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        /// <summary>
        /// Gets or sets isLicensed
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
