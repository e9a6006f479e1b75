namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Reference to a user group by id and name. There is no Validate, so no length limit is
    /// applied to the name.
    /// </summary>
    public class UserGroupChild
    {
        /// <summary>
        /// Initializes a new instance of the UserGroupChild class.
        /// </summary>
        public UserGroupChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UserGroupChild class.
        /// </summary>
        public UserGroupChild(int? userGroupId = default(int?), string userGroupName = default(string))
        {
            // Both members are optional and stay null when omitted.
            UserGroupId = userGroupId;
            UserGroupName = userGroupName;
        }

        [JsonProperty(PropertyName = "userGroupId")]
        public int? UserGroupId { get; set; }

        [JsonProperty(PropertyName = "userGroupName")]
        public string UserGroupName { get; set; }

    }
}
