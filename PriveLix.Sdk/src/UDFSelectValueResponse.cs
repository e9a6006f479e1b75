namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UDFSelectValueResponse
    {
        /// <summary>
        /// Initializes a new instance of the UDFSelectValueResponse class.
        /// </summary>
        public UDFSelectValueResponse()
        {
            // Every property starts null here and is filled from the payload.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFSelectValueResponse class.
        /// </summary>
        public UDFSelectValueResponse(int? udfSelectValueId = default(int?), string value = default(string), int? displayOrder = default(int?), int? count = default(int?))
        {
            UdfSelectValueId = udfSelectValueId;
            Value = value;
            DisplayOrder = displayOrder;
            Count = count;
            // CustomInit runs last and can override the arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "udfSelectValueId")]
        public int? UdfSelectValueId { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        /// <summary>
        /// Count comes back from the service and has no counterpart in the create, edit or update
        /// types.
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        public int? Count { get; set; }
    }
}
