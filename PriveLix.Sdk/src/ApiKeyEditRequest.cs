using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// ApiKeyEditRequest
    /// </summary>
    public class ApiKeyEditRequest
    {
        /// <summary>
        /// Initializes a new instance of the ApiKeyEditRequest class.
        /// </summary>
        public ApiKeyEditRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApiKeyEditRequest class.
        /// </summary>
        public ApiKeyEditRequest(string apiKeyName, string apiKeyDescription = null)
        {
            ApiKeyName = apiKeyName;
            ApiKeyDescription = apiKeyDescription;
        }

        /// <summary>
        /// The JSON name must match the service contract. Renaming the C# property is harmless, but
        /// changing this string changes the wire format.
        /// </summary>
        [JsonProperty(PropertyName = "apiKeyName")]
        public string ApiKeyName { get; set; }

        [JsonProperty(PropertyName = "apiKeyDescription")]
        public string ApiKeyDescription { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // ApiKeyName is required. Validate throws on null before any length check runs.
            if (ApiKeyName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ApiKeyName");
            }
            if (ApiKeyName != null)
            {
                // Names longer than 60 characters are rejected. A name of exactly 60 characters
                // passes.
                if (ApiKeyName.Length > 60)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ApiKeyName", 60);
                }
                if (ApiKeyName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ApiKeyName", 0);
                }
            }
        }
    }
}
