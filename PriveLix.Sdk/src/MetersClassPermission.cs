namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MetersClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the MetersClassPermission class.
        /// </summary>
        public MetersClassPermission()
        {
            // This holds the four access flags on their own, without the permission id, code, name
            // or licence state that Meters carries.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MetersClassPermission class.
        /// </summary>
        /// <param name="view">Determines if the GET method for a Meter will be
        /// accessible with this API key. Terms of Service</param>
        /// <param name="create">Determines if the POST and/or PUT method for a
        /// Meter will be accessible with this API key. Terms of Service</param>
        /// <param name="edit">Determines if the PUT method for a Meter will be
        /// accessible with this API key. Terms of Service</param>
        /// <param name="delete">Determines if the DELETE method for a Meter
        /// will be accessible with this API key. Terms of Service</param>
        public MetersClassPermission(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?))
        {
            // Create and Edit overlap: both flags cover PUT. The stored values can still disagree,
            // and this class does nothing to reconcile them.
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Determines if the GET method for a Meter will be accessible with
        /// this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Determines if the POST and/or PUT method for a Meter will be
        /// accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        /// <summary>
        /// Determines if the PUT method for a Meter will be accessible with
        /// this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        /// <summary>
        /// Determines if the DELETE method for a Meter will be accessible with
        /// this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }
    }
}
