/*
 * Describes one filter in JSON form. It holds the operators allowed for the filter, its caption
 * and query parameter name, field and data-field ids, data type, the chosen operator and value,
 * and required and recommended flags. Json.NET maps each property to its key through JsonProperty.
 * The parameterless constructor serves deserialization, and the other constructor builds instances
 * in code.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class FilterResponse
    {
        /// <summary>
        /// Initializes a new instance of the FilterResponse class.
        /// </summary>
        public FilterResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FilterResponse class.
        /// </summary>
        public FilterResponse(IList<string> availableOperator = default(IList<string>), string caption = default(string), string queryParameterName = default(string), int? fieldId = default(int?), int? dataFieldId = default(int?), DataTypeResponse dataType = default(DataTypeResponse), string operatorProperty = default(string), string value = default(string), bool? required = default(bool?), bool? recommended = default(bool?))
        {
            AvailableOperator = availableOperator;
            Caption = caption;
            QueryParameterName = queryParameterName;
            FieldId = fieldId;
            DataFieldId = dataFieldId;
            DataType = dataType;
            OperatorProperty = operatorProperty;
            Value = value;
            Required = required;
            Recommended = recommended;
        }

        /// <summary>
        /// The JSON key is the singular availableOperator even though it holds a list of operator
        /// strings, and a missing key leaves the list null.
        /// </summary>
        [JsonProperty(PropertyName = "availableOperator")]
        public IList<string> AvailableOperator { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        [JsonProperty(PropertyName = "queryParameterName")]
        public string QueryParameterName { get; set; }

        [JsonProperty(PropertyName = "fieldId")]
        public int? FieldId { get; set; }

        [JsonProperty(PropertyName = "dataFieldId")]
        public int? DataFieldId { get; set; }

        [JsonProperty(PropertyName = "dataType")]
        public DataTypeResponse DataType { get; set; }

        /// <summary>
        /// The property is named OperatorProperty because operator is a C# keyword, while
        /// JsonProperty keeps the JSON key as operator.
        /// </summary>
        [JsonProperty(PropertyName = "operator")]
        public string OperatorProperty { get; set; }

        /// <summary>
        /// Value is a string whatever the field's data type, so numbers and dates are carried as
        /// text.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "required")]
        public bool? Required { get; set; }

        [JsonProperty(PropertyName = "recommended")]
        public bool? Recommended { get; set; }

    }
}
