namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Copy meter response
    /// </summary>
    public partial class CopyFromMeterResponse
    {
        /// <summary>
        /// Initializes a new instance of the CopyFromMeterResponse class.
        /// </summary>
        public CopyFromMeterResponse() { }

        /// <summary>
        /// Initializes a new instance of the CopyFromMeterResponse class.
        /// </summary>
        public CopyFromMeterResponse(MeterChild meter = null, double? percentage = null)
        {
            // Both values are optional, and nothing in this class checks them.
            Meter = meter;
            Percentage = percentage;
        }

        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        /// <summary>
        /// Nullable, unlike Percentage on CopyMeterRequest, so an absent value reads as null.
        /// </summary>
        [JsonProperty(PropertyName = "percentage")]
        public double? Percentage { get; set; }

    }
}
