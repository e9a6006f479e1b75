/*
 * Carries one API key's details as a JSON-mapped model: each property is bound to its camelCase
 * key by JsonProperty, and every field is nullable or a reference, so a key missing from the
 * payload leaves the property null. The creator is held as a nested UserChild object, and nothing
 * is validated.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// ApiKeyResponse
    /// </summary>
    public class ApiKeyResponse
    {
        /// <summary>
        /// Initializes a new instance of the ApiKeyResponse class.
        /// </summary>
        public ApiKeyResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApiKeyResponse class.
        /// </summary>
        public ApiKeyResponse(int? apiKeyId = default(int?), string apiKeyName = null, string apiKeyDescription = null, UserChild createdBy = null, System.DateTime? createdDate = default(System.DateTime?))
        {
            // Each argument is assigned straight to its property without checks; because all
            // parameters are optional, new ApiKeyResponse(5) sets only ApiKeyId and leaves the
            // rest null.
            ApiKeyId = apiKeyId;
            ApiKeyName = apiKeyName;
            ApiKeyDescription = apiKeyDescription;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
        }

        [JsonProperty(PropertyName = "apiKeyId")]
        public int? ApiKeyId { get; set; }

        [JsonProperty(PropertyName = "apiKeyName")]
        public string ApiKeyName { get; set; }

        [JsonProperty(PropertyName = "apiKeyDescription")]
        public string ApiKeyDescription { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        [JsonProperty(PropertyName = "createdDate")]
        public System.DateTime? CreatedDate { get; set; }

    }
}
