namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the ObservationMethodChild schema.
    /// </summary>
    public class ObservationMethodChild
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationMethodChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationMethodChild(int? observationMethodId = default(int?), string observationMethodCode = default(string), string observationMethodInfo = default(string))
        {
            // All fields are optional. Unlike ObservationType, this model has no length rules on
            // its code or info.
            ObservationMethodId = observationMethodId;
            // The code and info strings are stored unchecked, with no maximum length enforced
            // here.
            ObservationMethodCode = observationMethodCode;
            ObservationMethodInfo = observationMethodInfo;
        }

        /// <summary>
        /// Gets or sets the observationMethodId value.
        /// </summary>
        [JsonProperty(PropertyName = "observationMethodId")]
        public int? ObservationMethodId { get; set; }

        /// <summary>
        /// Gets or sets the observationMethodCode value.
        /// </summary>
        [JsonProperty(PropertyName = "observationMethodCode")]
        public string ObservationMethodCode { get; set; }

        /// <summary>
        /// Gets or sets the observationMethodInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "observationMethodInfo")]
        public string ObservationMethodInfo { get; set; }

    }
}
