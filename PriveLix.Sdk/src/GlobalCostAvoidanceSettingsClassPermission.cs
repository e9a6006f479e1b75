using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// New read access for global cost avoidance settings used for financial
    /// events and charting.
    /// </summary>
    public class GlobalCostAvoidanceSettingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// GlobalCostAvoidanceSettingsClassPermission class.
        /// </summary>
        public GlobalCostAvoidanceSettingsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// GlobalCostAvoidanceSettingsClassPermission class.
        /// </summary>
        public GlobalCostAvoidanceSettingsClassPermission(bool? view = default(bool?), bool? manage = default(bool?))
        {
            // Only the two access flags are carried, with none of the permission metadata. Manage
            // implies view, but the model does not enforce this, so treat Manage true as also
            // granting view even when View is null or false.
            View = view;
            Manage = manage;
        }

        /// <summary>
        /// Gets or sets view global cost avoidance settings values
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Gets or sets manage global cost avoidance settings values. Implies
        /// view.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
