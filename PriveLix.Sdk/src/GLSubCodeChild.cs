using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Subcode
    /// </summary>
    public class GLSubCodeChild
    {
        /// <summary>
        /// Initializes a new instance of the GLSubCodeChild class.
        /// </summary>
        public GLSubCodeChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GLSubCodeChild class.
        /// </summary>
        public GLSubCodeChild(string subCodeIndex = default(string), string subCodeName = default(string), string value = default(string))
        {
            // Every field is a string, including the index, which arrives as text rather than a
            // number. For example, "3" would need parsing before it can be compared with the
            // integer index used by the request models.
            SubCodeIndex = subCodeIndex;
            SubCodeName = subCodeName;
            Value = value;
        }

        /// <summary>
        /// Gets or sets the subcode index
        /// </summary>
        [JsonProperty(PropertyName = "subCodeIndex")]
        public string SubCodeIndex {get; set; }
        
        /// <summary>
        /// Gets or sets the name of the subcode
        /// </summary>
        [JsonProperty(PropertyName = "subCodeName")]
        public string SubCodeName {get; set; }
        
        /// <summary>
        /// Gets or sets value of the subcode
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public string Value {get; set; }
        
    }
}
