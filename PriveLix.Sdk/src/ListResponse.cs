namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A list with its fields and a page of its items.
    /// </summary>
    public partial class ListResponse
    {
        /// <summary>
        /// Initializes a new instance of the ListResponse class.
        /// </summary>
        public ListResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListResponse class.
        /// </summary>
        public ListResponse(int? listId = default(int?), string listInfo = default(string), int? listTypeId = default(int?), IList<ListResponseListField> fields = default(IList<ListResponseListField>), IList<object> items = default(IList<object>))
        {
            ListId = listId;
            ListInfo = listInfo;
            ListTypeId = listTypeId;
            Fields = fields;
            Items = items;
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

        [JsonProperty(PropertyName = "fields")]
        public IList<ListResponseListField> Fields { get; set; }

        [JsonProperty(PropertyName = "items")]
        public IList<object> Items { get; set; }
    }
}
