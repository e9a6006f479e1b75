namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UDFSelectValueEntityResponse
    {
        /// <summary>
        /// Initializes a new instance of the UDFSelectValueEntityResponse class.
        /// </summary>
        public UDFSelectValueEntityResponse()
        {
            // Every property starts null here and is filled from the payload.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFSelectValueEntityResponse class.
        /// </summary>
        public UDFSelectValueEntityResponse(int? udfSelectValueId = default(int?), string value = default(string), int? displayOrder = default(int?))
        {
            UdfSelectValueId = udfSelectValueId;
            Value = value;
            DisplayOrder = displayOrder;
            // CustomInit runs after the three fields are set.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Unlike UDFSelectValueResponse, there is no Count, only the id, value and order for an
        /// option attached to a field.
        /// </summary>
        [JsonProperty(PropertyName = "udfSelectValueId")]
        public int? UdfSelectValueId { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }
    }
}
