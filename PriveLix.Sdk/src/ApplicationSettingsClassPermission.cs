using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Carries only the View and Manage flags, without the identifying permission fields that
    /// ApplicationSettings has.
    /// </summary>
    public class ApplicationSettingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ApplicationSettingsClassPermission
        /// class.
        /// </summary>
        public ApplicationSettingsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApplicationSettingsClassPermission
        /// class.
        /// </summary>
        public ApplicationSettingsClassPermission(bool? view = default(bool?), bool? manage = default(bool?))
        {
            View = view;
            Manage = manage;
        }

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
