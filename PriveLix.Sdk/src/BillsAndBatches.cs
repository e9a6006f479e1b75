namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents the bills and batches of a designer class in a subscribed
    /// site.
    /// </summary>
    public partial class BillsAndBatches
    {
        /// <summary>
        /// Initializes a new instance of the BillsAndBatches class.
        /// </summary>
        public BillsAndBatches()
        {
            // All flags start null, which is distinct from false; a null flag is left out or sent
            // as null rather than granting or denying access.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillsAndBatches class.
        /// </summary>
        /// <param name="view">Indicator flag to provide access to a product
        /// classification or to restrict it.</param>
        /// <param name="create">Indicator flag to provide access to create a
        /// product classification or to restrict it.</param>
        /// <param name="edit">Indicator flag to provide access to edit a
        /// product classification or to restrict it.</param>
        /// <param name="delete">Indicator flag to provide access to delete a
        /// product classification or to restrict it.</param>
        /// <param name="manage">Indicator flag to provide access to manage a
        /// product classification or to restrict it.</param>
        /// <param name="permissionId">Permission ID.</param>
        /// <param name="permissionCode">Permission code.</param>
        /// <param name="permissionName">Permission name.</param>
        /// <param name="description">Permission description.</param>
        /// <param name="permissionCategoryName">Name of the product
        /// classification.</param>
        /// <param name="isLicensed">Indicator flag to mark a product
        /// classification as licensed or not.</param>
        public BillsAndBatches(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?), bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // The five access flags are nullable bools, so each can be true, false or unset
            // independently.
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
            Manage = manage;
            // PermissionId and the fields after it describe the permission itself rather than
            // access to it.
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            // IsLicensed is stored apart from the access flags; this class does not tie the two
            // together.
            IsLicensed = isLicensed;
            // CustomInit runs after all assignments so custom defaults can override them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets indicator flag to provide access to a product
        /// classification or to restrict it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Gets or sets indicator flag to provide access to create a product
        /// classification or to restrict it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "create")]
        public bool? Create { get; set; }

        /// <summary>
        /// Gets or sets indicator flag to provide access to edit a product
        /// classification or to restrict it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "edit")]
        public bool? Edit { get; set; }

        /// <summary>
        /// Gets or sets indicator flag to provide access to delete a product
        /// classification or to restrict it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "delete")]
        public bool? Delete { get; set; }

        /// <summary>
        /// Gets or sets indicator flag to provide access to manage a product
        /// classification or to restrict it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "manage")]
        public bool? Manage { get; set; }

        /// <summary>
        /// Gets permission ID.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        /// <summary>
        /// Gets permission code.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        /// <summary>
        /// Gets permission name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        /// <summary>
        /// Gets permission description.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets name of the product classification.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        /// <summary>
        /// Gets indicator flag to mark a product classification as licensed or
        /// not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
