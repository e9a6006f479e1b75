namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestNormalizedYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestNormalizedYearlyResponseResults class.
        /// </summary>
        public PlaceDigestNormalizedYearlyResponseResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestNormalizedYearlyResponseResults class.
        /// </summary>
        public PlaceDigestNormalizedYearlyResponseResults(string year = default(string), double? globalUse = default(double?))
        {
            // Year stays a string and is never parsed. A null GlobalUse means the value was absent
            // from the payload, so callers should not sum it as zero.
            Year = year;
            GlobalUse = globalUse;
        }

        /// <summary>
        /// Gets or sets year
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        /// <summary>
        /// Gets or sets globalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

    }
}
