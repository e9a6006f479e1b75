using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// GHG Type
    /// </summary>
    public class GHGTypeChild
    {
        /// <summary>
        /// Initializes a new instance of the GHGTypeChild class.
        /// </summary>
        public GHGTypeChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GHGTypeChild class.
        /// </summary>
        /// <param name="ghgTypeId">ID of the GHG type.</param>
        /// <param name="ghgTypeCode">Code of the GHG Type.</param>
        /// <param name="ghgTypeInfo">Description of the GHH type.</param>
        public GHGTypeChild(int? ghgTypeId = default(int?), string ghgTypeCode = default(string), string ghgTypeInfo = default(string))
        {
            // Plain assignment with no checks. The id, code and description can each be null on
            // their own, so callers should not expect a code just because an id is present.
            GhgTypeId = ghgTypeId;
            GhgTypeCode = ghgTypeCode;
            GhgTypeInfo = ghgTypeInfo;
        }

        /// <summary>
        /// Gets or sets ID of the GHG type.
        /// </summary>
        [JsonProperty(PropertyName = "ghgTypeId")]
        public int? GhgTypeId {get; set; }
        
        /// <summary>
        /// Gets or sets code of the GHG Type.
        /// </summary>
        [JsonProperty(PropertyName = "ghgTypeCode")]
        public string GhgTypeCode {get; set; }
        
        /// <summary>
        /// Gets or sets description of the GHH type.
        /// </summary>
        [JsonProperty(PropertyName = "ghgTypeInfo")]
        public string GhgTypeInfo {get; set; }
        
    }
}
