namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The flags of an entity.
    /// </summary>
    public partial class FlagResponse
    {
        /// <summary>
        /// Initializes a new instance of the FlagResponse class.
        /// </summary>
        public FlagResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FlagResponse class.
        /// </summary>
        public FlagResponse(string entityType = default(string), int? entityId = default(int?), IList<FlagTypeChild> flagTypes = default(IList<FlagTypeChild>), string comment = default(string), UserChild modifiedBy = default(UserChild), DateTime? modifiedDate = default(DateTime?))
        {
            EntityType = entityType;
            EntityId = entityId;
            FlagTypes = flagTypes;
            Comment = comment;
            ModifiedBy = modifiedBy;
            ModifiedDate = modifiedDate;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "entityType")]
        public string EntityType { get; set; }

        [JsonProperty(PropertyName = "entityId")]
        public int? EntityId { get; set; }

        [JsonProperty(PropertyName = "flagTypes")]
        public IList<FlagTypeChild> FlagTypes { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        [JsonProperty(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        [JsonProperty(PropertyName = "modifiedDate")]
        public DateTime? ModifiedDate { get; set; }
    }
}
