namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Holds only the manage flag, without the permission metadata in ReportGroups.
    /// </summary>
    public class ReportGroupsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ReportGroupsClassPermission class.
        /// </summary>
        public ReportGroupsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportGroupsClassPermission class.
        /// </summary>
        public ReportGroupsClassPermission(bool? manage = default(bool?))
        {
            Manage = manage;
        }

        /// <summary>
        /// Nullable so that an absent flag stays distinct from false.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
