namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the OutlierSeverityChild schema.
    /// </summary>
    public class OutlierSeverityChild
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OutlierSeverityChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OutlierSeverityChild(int? outlierSeverity = default(int?), string outlierSeverityInfo = default(string))
        {
            // The severity is a nullable int. Its numeric meaning is given by the info string, not
            // by anything in this model.
            OutlierSeverity = outlierSeverity;
            // The info string is stored unchecked, and there is no validation.
            OutlierSeverityInfo = outlierSeverityInfo;
        }

        /// <summary>
        /// Gets or sets the outlierSeverity value.
        /// </summary>
        [JsonProperty(PropertyName = "outlierSeverity")]
        public int? OutlierSeverity { get; set; }

        /// <summary>
        /// Gets or sets the outlierSeverityInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "outlierSeverityInfo")]
        public string OutlierSeverityInfo { get; set; }

    }
}
