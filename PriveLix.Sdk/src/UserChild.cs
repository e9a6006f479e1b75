namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Short user reference holding id, code and full name. There is no Validate, so no length
    /// limits are applied.
    /// </summary>
    public class UserChild
    {
        /// <summary>
        /// Initializes a new instance of the UserChild class.
        /// </summary>
        public UserChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UserChild class.
        /// </summary>
        public UserChild(int? userId = default(int?), string userCode = default(string), string fullName = default(string))
        {
            // All three members are optional and default to null.
            UserId = userId;
            UserCode = userCode;
            FullName = fullName;
        }

        [JsonProperty(PropertyName = "userId")]
        public int? UserId { get; set; }

        [JsonProperty(PropertyName = "userCode")]
        public string UserCode { get; set; }

        [JsonProperty(PropertyName = "fullName")]
        public string FullName { get; set; }

    }
}
