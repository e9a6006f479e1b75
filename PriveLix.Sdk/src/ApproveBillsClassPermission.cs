using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Carries only the Manage flag, without the identifying permission fields of ApproveBills.
    /// </summary>
    public class ApproveBillsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ApproveBillsClassPermission class.
        /// </summary>
        public ApproveBillsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApproveBillsClassPermission class.
        /// </summary>
        public ApproveBillsClassPermission(bool? manage = default(bool?))
        {
            Manage = manage;
        }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
