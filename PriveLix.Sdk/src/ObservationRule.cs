namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the ObservationRule schema.
    /// </summary>
    public class ObservationRule
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationRule()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationRule(int? observationRuleId = default(int?), string observationRuleCode = default(string), string observationRuleInfo = default(string))
        {
            // All fields are optional, and this model has no Validate method.
            ObservationRuleId = observationRuleId;
            // The code and info strings are stored unchecked.
            ObservationRuleCode = observationRuleCode;
            ObservationRuleInfo = observationRuleInfo;
        }

        /// <summary>
        /// Gets or sets the observationRuleId value.
        /// </summary>
        [JsonProperty(PropertyName = "observationRuleId")]
        public int? ObservationRuleId { get; set; }

        /// <summary>
        /// Gets or sets the observationRuleCode value.
        /// </summary>
        [JsonProperty(PropertyName = "observationRuleCode")]
        public string ObservationRuleCode { get; set; }

        /// <summary>
        /// Gets or sets the observationRuleInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "observationRuleInfo")]
        public string ObservationRuleInfo { get; set; }

    }
}
