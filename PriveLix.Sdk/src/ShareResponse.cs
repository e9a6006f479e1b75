namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class ShareResponse
    {
        /// <summary>
        /// Initializes a new instance of the ShareResponse class.
        /// </summary>
        public ShareResponse()
        {
          // With the parameterless constructor, every property stays null until it is set or
          // deserialized.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ShareResponse class.
        /// </summary>
        public ShareResponse(bool? sharedWithEveryone = default(bool?), IList<UserChild> sharedUsers = default(IList<UserChild>), IList<UserGroupChild> sharedUserGroups = default(IList<UserGroupChild>))
        {
            // In this response the flag is nullable, unlike the non-nullable bool in ShareRequest,
            // so its absence shows up as null.
            SharedWithEveryone = sharedWithEveryone;
            SharedUsers = sharedUsers;
            SharedUserGroups = sharedUserGroups;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "sharedWithEveryone")]
        public bool? SharedWithEveryone { get; set; }

        /// <summary>
        /// The response returns user and group objects, while the request sends only their ids.
        /// </summary>
        [JsonProperty(PropertyName = "sharedUsers")]
        public IList<UserChild> SharedUsers { get; set; }

        [JsonProperty(PropertyName = "sharedUserGroups")]
        public IList<UserGroupChild> SharedUserGroups { get; set; }
    }
}
