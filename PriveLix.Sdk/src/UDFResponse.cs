/*
 * Carries a user-defined field definition as returned in JSON: id, name, type, data type, display
 * order, select values, a count and a locked flag. Its select values are UDFSelectValueResponse
 * items, which add a count to the id, value and order held by UDFSelectValueEntityResponse. No
 * value is derived or checked here; all eight come from the caller or the JSON.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class UDFResponse
    {
        /// <summary>
        /// Initializes a new instance of the UDFResponse class.
        /// </summary>
        public UDFResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFResponse class.
        /// </summary>
        public UDFResponse(int? udfId = default(int?), string name = default(string), string udfType = default(string), DataTypeResponse dataType = default(DataTypeResponse), int? displayOrder = default(int?), IList<UDFSelectValueResponse> udfSelectValues = default(IList<UDFSelectValueResponse>), int? count = default(int?), bool? locked = default(bool?))
        {
            // Each of the eight arguments is assigned as given before CustomInit runs.
            UdfId = udfId;
            Name = name;
            UdfType = udfType;
            DataType = dataType;
            DisplayOrder = displayOrder;
            UdfSelectValues = udfSelectValues;
            Count = count;
            Locked = locked;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "udfId")]
        public int? UdfId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// UdfType is an unchecked string here, while UDFCreate limits it to 32 characters, and
        /// only when a create request is validated.
        /// </summary>
        [JsonProperty(PropertyName = "udfType")]
        public string UdfType { get; set; }

        [JsonProperty(PropertyName = "dataType")]
        public DataTypeResponse DataType { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "udfSelectValues")]
        public IList<UDFSelectValueResponse> UdfSelectValues { get; set; }

        /// <summary>
        /// Count is stored as sent, and nothing here computes it from UdfSelectValues.
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        public int? Count { get; set; }

        [JsonProperty(PropertyName = "locked")]
        public bool? Locked { get; set; }
    }
}
