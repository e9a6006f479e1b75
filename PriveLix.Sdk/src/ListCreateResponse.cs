namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A dynamic list summary.
    /// </summary>
    public partial class ListCreateResponse
    {
        /// <summary>
        /// Initializes a new instance of the ListCreateResponse class.
        /// </summary>
        public ListCreateResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListCreateResponse class.
        /// </summary>
        public ListCreateResponse(int? listId = default(int?), string listInfo = default(string), int? listTypeId = default(int?), string description = default(string), bool? visible = default(bool?), UserChild user = default(UserChild), ShareResponse share = default(ShareResponse))
        {
            ListId = listId;
            ListInfo = listInfo;
            ListTypeId = listTypeId;
            Description = description;
            Visible = visible;
            User = user;
            Share = share;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "listId")]
        public int? ListId { get; set; }

        [JsonProperty(PropertyName = "listInfo")]
        public string ListInfo { get; set; }

        [JsonProperty(PropertyName = "listTypeId")]
        public int? ListTypeId { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "visible")]
        public bool? Visible { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserChild User { get; set; }

        [JsonProperty(PropertyName = "share")]
        public ShareResponse Share { get; set; }
    }
}
