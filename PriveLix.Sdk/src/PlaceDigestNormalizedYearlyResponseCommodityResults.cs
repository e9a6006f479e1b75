namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestNormalizedYearlyResponseCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestNormalizedYearlyResponseCommodityResults
        /// class.
        /// </summary>
        public PlaceDigestNormalizedYearlyResponseCommodityResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestNormalizedYearlyResponseCommodityResults
        /// class.
        /// </summary>
        public PlaceDigestNormalizedYearlyResponseCommodityResults(string year = default(string), double? commonUse = default(double?), double? globalUse = default(double?))
        {
            // Year is kept as a string exactly as the service sends it, so no numeric parsing or
            // range check happens here. Every value may be null, meaning the service omitted it,
            // and a null is not the same as zero use.
            Year = year;
            // CommonUse and GlobalUse are stored unchanged; this model does no unit conversion or
            // rounding.
            CommonUse = commonUse;
            GlobalUse = globalUse;
        }

        /// <summary>
        /// Gets or sets year
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        /// <summary>
        /// Gets or sets commonUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        /// <summary>
        /// Gets or sets globalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

    }
}
