namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class ShareRequest
    {
        /// <summary>
        /// Initializes a new instance of the ShareRequest class.
        /// </summary>
        public ShareRequest()
        {
          // With the parameterless constructor, both lists are null, so Validate fails until they
          // are set.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ShareRequest class.
        /// </summary>
        public ShareRequest(bool sharedWithEveryone, IList<int?> sharedUserIds, IList<int?> sharedUserGroupIds)
        {
            // The lists are stored as passed, not copied, so later changes by the caller alter
            // what is sent.
            SharedWithEveryone = sharedWithEveryone;
            SharedUserIds = sharedUserIds;
            SharedUserGroupIds = sharedUserGroupIds;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// SharedWithEveryone is a non-nullable bool, so it is always serialized, and it defaults
        /// to false.
        /// </summary>
        [JsonProperty(PropertyName = "sharedWithEveryone")]
        public bool SharedWithEveryone { get; set; }

        /// <summary>
        /// An empty list passes Validate, while null fails it. List entries are nullable and are
        /// not checked.
        /// </summary>
        [JsonProperty(PropertyName = "sharedUserIds")]
        public IList<int?> SharedUserIds { get; set; }

        [JsonProperty(PropertyName = "sharedUserGroupIds")]
        public IList<int?> SharedUserGroupIds { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Both lists are required even when SharedWithEveryone is true. Pass empty lists to
            // share with no specific users or groups.
            if (SharedUserIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SharedUserIds");
            }
            if (SharedUserGroupIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SharedUserGroupIds");
            }
        }
    }
}
