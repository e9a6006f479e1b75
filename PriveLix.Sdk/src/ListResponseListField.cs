namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A field (column) of a list.
    /// </summary>
    public partial class ListResponseListField
    {
        /// <summary>
        /// Initializes a new instance of the ListResponseListField class.
        /// </summary>
        public ListResponseListField()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListResponseListField class.
        /// </summary>
        public ListResponseListField(int? fieldId = default(int?), string caption = default(string), string queryParameterName = default(string), DataTypeResponse dataType = default(DataTypeResponse), int? displayOrder = default(int?), int? width = default(int?))
        {
            FieldId = fieldId;
            Caption = caption;
            QueryParameterName = queryParameterName;
            DataType = dataType;
            DisplayOrder = displayOrder;
            Width = width;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "fieldId")]
        public int? FieldId { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        [JsonProperty(PropertyName = "queryParameterName")]
        public string QueryParameterName { get; set; }

        [JsonProperty(PropertyName = "dataType")]
        public DataTypeResponse DataType { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "width")]
        public int? Width { get; set; }
    }
}
