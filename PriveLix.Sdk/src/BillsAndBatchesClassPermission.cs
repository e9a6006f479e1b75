namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// Represents the bills and batches of a designer class in a site.
    /// </summary>
    public partial class BillsAndBatchesClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the BillsAndBatchesClassPermission
        /// class.
        /// </summary>
        public BillsAndBatchesClassPermission()
        {
            // With no CustomInit part every flag stays null after this constructor.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillsAndBatchesClassPermission
        /// class.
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
        public BillsAndBatchesClassPermission(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?), bool? manage = default(bool?))
        {
            // These are the same five access flags as on BillsAndBatches, without the permission
            // identity fields.
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
            Manage = manage;
            // CustomInit runs last, after the flags are assigned.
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

    }
}
