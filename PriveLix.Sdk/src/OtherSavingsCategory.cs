namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the OtherSavingsCategory schema.
    /// </summary>
    public class OtherSavingsCategory
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OtherSavingsCategory()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OtherSavingsCategory(int? otherSavingsCategoryId = default(int?), string otherSavingsCategoryInfo = default(string))
        {
            // The id and info are both optional, and there is no validation.
            OtherSavingsCategoryId = otherSavingsCategoryId;
            // The info string has no length limit here.
            OtherSavingsCategoryInfo = otherSavingsCategoryInfo;
        }

        /// <summary>
        /// Gets or sets the otherSavingsCategoryId value.
        /// </summary>
        [JsonProperty(PropertyName = "otherSavingsCategoryId")]
        public int? OtherSavingsCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the otherSavingsCategoryInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "otherSavingsCategoryInfo")]
        public string OtherSavingsCategoryInfo { get; set; }

    }
}
