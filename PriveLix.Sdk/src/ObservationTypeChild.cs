namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the ObservationTypeChild schema.
    /// </summary>
    public class ObservationTypeChild
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationTypeChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationTypeChild(int? nounId = default(int?), string nounCode = default(string), int? credit = default(int?), int? observationTypeId = default(int?), string observationTypeCode = default(string), string observationTypeInfo = default(string))
        {
            // This model adds noun and credit fields to the base child model. Noun here is an id
            // plus a code, where ObservationType has a single int noun.
            NounId = nounId;
            NounCode = nounCode;
            Credit = credit;
            // The id, code and info are the same three fields as ObservationTypeChildBase, but
            // this class does not inherit from it.
            ObservationTypeId = observationTypeId;
            // No length rules apply here, unlike the 16- and 32-character limits in
            // ObservationType.
            ObservationTypeCode = observationTypeCode;
            ObservationTypeInfo = observationTypeInfo;
        }

        /// <summary>
        /// Gets or sets the nounId value.
        /// </summary>
        [JsonProperty(PropertyName = "nounId")]
        public int? NounId { get; set; }

        /// <summary>
        /// Gets or sets the nounCode value.
        /// </summary>
        [JsonProperty(PropertyName = "nounCode")]
        public string NounCode { get; set; }

        /// <summary>
        /// Gets or sets the credit value.
        /// </summary>
        [JsonProperty(PropertyName = "credit")]
        public int? Credit { get; set; }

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
