/*
 * Carries one user-defined field as attached to an entity in JSON: its id, data type, name,
 * display order, current value, and the select options with their ids and orders. Value is a plain
 * string whatever the data type, and nothing here checks it against DataType or the options.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class UDFFieldChild
    {
        /// <summary>
        /// Initializes a new instance of the UDFFieldChild class.
        /// </summary>
        public UDFFieldChild()
        {
            // Every property starts null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFFieldChild class.
        /// </summary>
        public UDFFieldChild(int? udfId = default(int?), DataTypeResponse dataType = default(DataTypeResponse), string name = default(string), int? displayOrder = default(int?), string value = default(string), IList<UDFSelectValueEntityResponse> udfSelectValues = default(IList<UDFSelectValueEntityResponse>))
        {
            // Arguments are stored as given, and CustomInit then runs on the final values.
            UdfId = udfId;
            DataType = dataType;
            Name = name;
            DisplayOrder = displayOrder;
            Value = value;
            UdfSelectValues = udfSelectValues;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "udfId")]
        public int? UdfId { get; set; }

        [JsonProperty(PropertyName = "dataType")]
        public DataTypeResponse DataType { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        /// <summary>
        /// Options use UDFSelectValueEntityResponse, which holds an id, value and display order but
        /// no count.
        /// </summary>
        [JsonProperty(PropertyName = "udfSelectValues")]
        public IList<UDFSelectValueEntityResponse> UdfSelectValues { get; set; }
    }
}
