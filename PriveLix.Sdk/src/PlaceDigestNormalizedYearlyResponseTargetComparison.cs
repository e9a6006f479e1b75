namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestNormalizedYearlyResponseTargetComparison
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestNormalizedYearlyResponseTargetComparison class.
        /// </summary>
        public PlaceDigestNormalizedYearlyResponseTargetComparison()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestNormalizedYearlyResponseTargetComparison class.
        /// </summary>
        public PlaceDigestNormalizedYearlyResponseTargetComparison(int? targetYear = default(int?), string targetLabel = default(string), double? globalUse = default(double?), double? globalUseYtd = default(double?))
        {
            // TargetYear is numeric here while Year in the yearly results is a string, so
            // comparing the two needs an explicit conversion.
            TargetYear = targetYear;
            TargetLabel = targetLabel;
            // GlobalUse and GlobalUseYtd are separate values taken as sent; this model never
            // derives one from the other, and either may be null.
            GlobalUse = globalUse;
            GlobalUseYtd = globalUseYtd;
        }

        /// <summary>
        /// Gets or sets targetYear
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "targetYear")]
        public int? TargetYear { get; set; }

        /// <summary>
        /// Gets or sets targetLabel
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "targetLabel")]
        public string TargetLabel { get; set; }

        /// <summary>
        /// Gets or sets globalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        /// <summary>
        /// Gets or sets globalUseYtd
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "globalUseYtd")]
        public double? GlobalUseYtd { get; set; }

    }
}
