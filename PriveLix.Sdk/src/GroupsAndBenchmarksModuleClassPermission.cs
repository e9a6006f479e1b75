namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// GroupsAndBenchmarksModuleClassPermission
    /// </summary>
    public partial class GroupsAndBenchmarksModuleClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the GroupsAndBenchmarksModuleClassPermission
        /// class.
        /// </summary>
        public GroupsAndBenchmarksModuleClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GroupsAndBenchmarksModuleClassPermission
        /// class.
        /// </summary>
        public GroupsAndBenchmarksModuleClassPermission(bool? view = default(bool?))
        {
            // Only the view flag is carried here; the permission metadata lives on
            // GroupsAndBenchmarksModule.
            View = view;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        /// <summary>
        /// Null when "view" is missing from the JSON; it does not default to false.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

    }
}
