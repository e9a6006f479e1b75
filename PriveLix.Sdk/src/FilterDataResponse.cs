using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// One filter value, always kept as a string whatever the field type.
    /// </summary>
    public class FilterDataResponse
    {
        /// <summary>
        /// Initializes a new instance of the FilterDataResponse class.
        /// </summary>
        public FilterDataResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FilterDataResponse class.
        /// </summary>
        public FilterDataResponse(string value = default(string))
        {
            Value = value;
        }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

    }
}
