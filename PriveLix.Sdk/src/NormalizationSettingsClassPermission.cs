namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class NormalizationSettingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// NormalizationSettingsClassPermission class.
        /// </summary>
        public NormalizationSettingsClassPermission()
        {
            // Only the two access flags are present here, without the identity and licence fields
            // of NormalizationSettings.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// NormalizationSettingsClassPermission class.
        /// </summary>
        /// <param name="view">Determines if the GET method for a normalization
        /// setting will be accessible with this API key. Terms of
        /// Service</param>
        /// <param name="manage">Determines if the POST and/or PUT method for a
        /// normalization setting will be accessible with this API key. Terms
        /// of Service</param>
        public NormalizationSettingsClassPermission(bool? view = default(bool?), bool? manage = default(bool?))
        {
            // Both flags stay null unless they are passed in. Null means the value was not sent,
            // not false.
            View = view;
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Determines if the GET method for a normalization setting will be
        /// accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Determines if the POST and/or PUT method for a normalization
        /// setting will be accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
