using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Subcode Response Model
    /// </summary>
    public class GLSubcodeResponse
    {
        /// <summary>
        /// Initializes a new instance of the GLSubcodeResponse class.
        /// </summary>
        public GLSubcodeResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GLSubcodeResponse class.
        /// </summary>
        public GLSubcodeResponse(string subCodeIndex = default(string), string subCodeName = default(string), string subCodeType = default(string), IList<string> subCodeValues = default(IList<string>))
        {
            // Response shape for a subcode. Unlike the request model, the index is returned as a
            // string and none of the fields are validated. SubCodeValues may be null when the
            // service sends no values.
            SubCodeIndex = subCodeIndex;
            SubCodeName = subCodeName;
            SubCodeType = subCodeType;
            SubCodeValues = subCodeValues;
        }

        /// <summary>
        /// Gets or sets the subcode index
        /// </summary>
        [JsonProperty(PropertyName = "subCodeIndex")]
        public string SubCodeIndex {get; set; }
        
        /// <summary>
        /// Gets or sets name of the subcode
        /// </summary>
        [JsonProperty(PropertyName = "subCodeName")]
        public string SubCodeName {get; set; }
        
        /// <summary>
        /// Gets or sets type of subcode
        /// </summary>
        [JsonProperty(PropertyName = "subCodeType")]
        public string SubCodeType {get; set; }
        
        /// <summary>
        /// Gets or sets list of values associated with each subcode
        /// </summary>
        [JsonProperty(PropertyName = "subCodeValues")]
        public IList<string> SubCodeValues {get; set; }
        
    }
}
