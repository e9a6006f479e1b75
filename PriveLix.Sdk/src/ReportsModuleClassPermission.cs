namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Holds only the view flag, without the permission metadata in ReportsModule.
    /// </summary>
    public class ReportsModuleClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ReportsModuleClassPermission
        /// class.
        /// </summary>
        public ReportsModuleClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportsModuleClassPermission
        /// class.
        /// </summary>
        public ReportsModuleClassPermission(bool? view = default(bool?))
        {
            View = view;
        }

        /// <summary>
        /// Nullable; null means the flag was absent.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }
    }
}
