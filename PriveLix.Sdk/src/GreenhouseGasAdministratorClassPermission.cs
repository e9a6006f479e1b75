using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// New read access for greenhouse gas administrator app.
    /// </summary>
    public class GreenhouseGasAdministratorClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// GreenhouseGasAdministratorClassPermission class.
        /// </summary>
        public GreenhouseGasAdministratorClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// GreenhouseGasAdministratorClassPermission class.
        /// </summary>
        public GreenhouseGasAdministratorClassPermission(bool? manage = default(bool?))
        {
            // Only the manage flag is carried, with no licensing or metadata. A null value means
            // the service sent no flag, which is not the same as an explicit false, and callers
            // need to decide how to treat it.
            Manage = manage;
        }

        /// <summary>
        /// Gets or sets manage greenhouse gas administrator app.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
