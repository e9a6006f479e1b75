namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MeterSavingsSettingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterSavingsSettingsClassPermission class.
        /// </summary>
        public MeterSavingsSettingsClassPermission()
        {
            // This class holds only the two access flags, without the permission's identity or
            // licence fields that MeterSavingsSettings carries.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterSavingsSettingsClassPermission class.
        /// </summary>
        /// <param name="view">Determines if the GET method for a saving
        /// settings will be accessible with this API key. Terms of
        /// Service</param>
        /// <param name="manage">Determines if the POST and/or PUT method for a
        /// saving settings will be accessible with this API key. Terms of
        /// Service</param>
        public MeterSavingsSettingsClassPermission(bool? view = default(bool?), bool? manage = default(bool?))
        {
            // Both flags stay null unless they are passed in. A null flag means the value was not
            // sent, not that access was refused.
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
        /// Determines if the GET method for a saving settings will be
        /// accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Determines if the POST and/or PUT method for a saving settings will
        /// be accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
