namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the ObservationTypeChildBase schema.
    /// </summary>
    public class ObservationTypeChildBase
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationTypeChildBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationTypeChildBase(int? observationTypeId = default(int?), string observationTypeCode = default(string), string observationTypeInfo = default(string))
        {
            // This is the minimal three-field reference to an observation type, with no Validate
            // and no length limits.
            ObservationTypeId = observationTypeId;
            // Code and info are stored unchecked, so longer values than ObservationType allows are
            // accepted.
            ObservationTypeCode = observationTypeCode;
            ObservationTypeInfo = observationTypeInfo;
        }

        /// <summary>
        /// Gets or sets the observationTypeId value.
        /// </summary>
        [JsonProperty(PropertyName = "observationTypeId")]
        public int? ObservationTypeId { get; set; }

        /// <summary>
        /// Gets or sets the observationTypeCode value.
        /// </summary>
        [JsonProperty(PropertyName = "observationTypeCode")]
        public string ObservationTypeCode { get; set; }

        /// <summary>
        /// Gets or sets the observationTypeInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "observationTypeInfo")]
        public string ObservationTypeInfo { get; set; }

    }
}
