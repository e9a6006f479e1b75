using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Manage flag alone. It is nullable, so leaving it unset is allowed.
    /// </summary>
    public class ExportHoldClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ExportHoldClassPermission class.
        /// </summary>
        public ExportHoldClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExportHoldClassPermission class.
        /// </summary>
        public ExportHoldClassPermission(bool? manage = default(bool?))
        {
            Manage = manage;
        }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
