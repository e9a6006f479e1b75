namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the OkResult schema.
    /// </summary>
    public class OkResult
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OkResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OkResult(int? statusCode = default(int?))
        {
            // The status code is nullable. Null means the field was absent, and no range check is
            // applied.
            StatusCode = statusCode;
        }

        /// <summary>
        /// Gets or sets the statusCode value.
        /// </summary>
        [JsonProperty(PropertyName = "statusCode")]
        public int? StatusCode { get; set; }

    }
}
