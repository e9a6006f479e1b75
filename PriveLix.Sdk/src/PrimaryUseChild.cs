namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// The Primary Use schema.
    /// </summary>
    public partial class PrimaryUseChild
    {
        /// <summary>
        /// Initializes a new instance of the PrimaryUseChild class.
        /// </summary>
        public PrimaryUseChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PrimaryUseChild class.
        /// </summary>
        /// <param name="primaryUseId">The Id of the Primary Use</param>
        /// <param name="primaryUseCode">The code of the Primary use</param>
        /// <param name="primaryUseInfo">The description of the Primary
        /// Use</param>
        public PrimaryUseChild(int? primaryUseId = default(int?), string primaryUseCode = default(string), string primaryUseInfo = default(string))
        {
            // All three fields are optional and nullable. The id, code and description are not
            // checked against one another here.
            PrimaryUseId = primaryUseId;
            PrimaryUseCode = primaryUseCode;
            PrimaryUseInfo = primaryUseInfo;
        }

        /// <summary>
        /// Gets or sets the Id of the Primary Use
        /// </summary>
        [JsonProperty(PropertyName = "primaryUseId")]
        public int? PrimaryUseId { get; set; }

        /// <summary>
        /// Gets or sets the code of the Primary use
        /// </summary>
        [JsonProperty(PropertyName = "primaryUseCode")]
        public string PrimaryUseCode { get; set; }

        /// <summary>
        /// Gets or sets the description of the Primary Use
        /// </summary>
        [JsonProperty(PropertyName = "primaryUseInfo")]
        public string PrimaryUseInfo { get; set; }

    }
}
