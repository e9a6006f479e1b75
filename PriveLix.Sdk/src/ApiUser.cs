using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// ApiUser
    /// </summary>
    public class ApiUser
    {
        /// <summary>
        /// Initializes a new instance of the ApiUser class.
        /// </summary>
        public ApiUser()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApiUser class.
        /// </summary>
        public ApiUser(string userName = null, string fullName = null)
        {
            // Both values are optional and may be null, whether passed here or missing from the
            // JSON.
            UserName = userName;
            FullName = fullName;
        }

        [JsonProperty(PropertyName = "userName")]
        public string UserName { get; set; }

        [JsonProperty(PropertyName = "fullName")]
        public string FullName { get; set; }

    }
}
