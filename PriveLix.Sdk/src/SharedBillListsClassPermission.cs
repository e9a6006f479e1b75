namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SharedBillListsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the SharedBillListsClassPermission
        /// class.
        /// </summary>
        public SharedBillListsClassPermission()
        {
          // With the parameterless constructor, all three flags stay null until they are set or
          // deserialized.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SharedBillListsClassPermission
        /// class.
        /// </summary>
        public SharedBillListsClassPermission(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?))
        {
            // Only the View, Create and Edit flags are carried, without the permission id, code or
            // name found in SharedBillLists.
            View = view;
            Create = create;
            Edit = edit;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The flags are independent nullable values, and no combination of them is rejected here.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }
    }
}
