namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MoveAccountsBetweenVendorsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MoveAccountsBetweenVendorsClassPermission class.
        /// </summary>
        public MoveAccountsBetweenVendorsClassPermission()
        {
            // This class holds only the Manage flag from MoveAccountsBetweenVendors, without its
            // identity or licence fields.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MoveAccountsBetweenVendorsClassPermission class.
        /// </summary>
        /// <param name="manage">Determines if the POST and/or PUT method for a
        /// Meter will be accessible with this API key. Terms of Service</param>
        public MoveAccountsBetweenVendorsClassPermission(bool? manage = default(bool?))
        {
            // A null Manage flag means the value was not sent, not that access was refused.
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Determines if the POST and/or PUT method for a Meter will be
        /// accessible with this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
