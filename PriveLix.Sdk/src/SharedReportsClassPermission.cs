namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SharedReportsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the SharedReportsClassPermission
        /// class.
        /// </summary>
        public SharedReportsClassPermission()
        {
          // With the parameterless constructor, all three flags stay null until they are set or
          // deserialized.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SharedReportsClassPermission
        /// class.
        /// </summary>
        public SharedReportsClassPermission(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?))
        {
            // Only the View, Create and Edit flags are carried, without the descriptive fields
            // found in SharedReports.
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
