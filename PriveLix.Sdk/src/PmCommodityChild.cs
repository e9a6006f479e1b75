namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// The Portfolio Manager Commodity schema.
    /// </summary>
    public partial class PmCommodityChild
    {
        /// <summary>
        /// Initializes a new instance of the PmCommodityChild class.
        /// </summary>
        public PmCommodityChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PmCommodityChild class.
        /// </summary>
        /// <param name="pmCommodityCode">The PM commodity code.</param>
        /// <param name="isDefault">True if the PM commodity is the default
        /// PM commodity, false otherwise.</param>
        public PmCommodityChild(string pmCommodityCode = default(string), bool? isDefault = default(bool?))
        {
            // Both fields are optional. Nothing in this class ensures that only one commodity in a
            // set has IsDefault true.
            PmCommodityCode = pmCommodityCode;
            // IsDefault is nullable, and null means unspecified, not false.
            IsDefault = isDefault;
        }

        /// <summary>
        /// Gets or sets the PM commodity code.
        /// </summary>
        [JsonProperty(PropertyName = "pmCommodityCode")]
        public string PmCommodityCode { get; set; }

        /// <summary>
        /// Gets or sets true if the PM commodity is the default PM
        /// commodity, false otherwise.
        /// </summary>
        [JsonProperty(PropertyName = "isDefault")]
        public bool? IsDefault { get; set; }

    }
}
