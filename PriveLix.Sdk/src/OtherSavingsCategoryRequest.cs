namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the OtherSavingsCategoryRequest schema.
    /// </summary>
    public class OtherSavingsCategoryRequest
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OtherSavingsCategoryRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OtherSavingsCategoryRequest(string otherSavingsCategoryInfo = default(string))
        {
            // The only field is optional and not validated, so a null or empty category name can
            // be sent.
            OtherSavingsCategoryInfo = otherSavingsCategoryInfo;
        }

        /// <summary>
        /// Gets or sets the otherSavingsCategoryInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "otherSavingsCategoryInfo")]
        public string OtherSavingsCategoryInfo { get; set; }

    }
}
