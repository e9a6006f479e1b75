namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// The UserChild members plus Email. There is no Validate, so the email format and length are
    /// not checked here.
    /// </summary>
    public class UserChildWithEmail
    {
        /// <summary>
        /// Initializes a new instance of the UserChildWithEmail class.
        /// </summary>
        public UserChildWithEmail()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UserChildWithEmail class.
        /// </summary>
        public UserChildWithEmail(string email = default(string), int? userId = default(int?), string userCode = default(string), string fullName = default(string))
        {
            // Every member is optional and may be null.
            Email = email;
            UserId = userId;
            UserCode = userCode;
            FullName = fullName;
        }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "userId")]
        public int? UserId { get; set; }

        [JsonProperty(PropertyName = "userCode")]
        public string UserCode { get; set; }

        [JsonProperty(PropertyName = "fullName")]
        public string FullName { get; set; }

    }
}
