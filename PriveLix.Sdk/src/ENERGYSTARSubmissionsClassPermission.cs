using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Only the run and manage flags, without the permission metadata that ENERGYSTARSubmissions
    /// carries. Both are nullable, so an unset flag serializes as null.
    /// </summary>
    public class ENERGYSTARSubmissionsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ENERGYSTARSubmissionsClassPermission class.
        /// </summary>
        public ENERGYSTARSubmissionsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ENERGYSTARSubmissionsClassPermission class.
        /// </summary>
        public ENERGYSTARSubmissionsClassPermission(bool? run = default(bool?), bool? manage = default(bool?))
        {
            Run = run;
            Manage = manage;
        }

        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
