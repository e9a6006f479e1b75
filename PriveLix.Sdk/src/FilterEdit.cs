using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// To include additionalProperties
    /// </summary>
    public class FilterEdit
    {
        /// <summary>
        /// Initializes a new instance of the FilterEdit class.
        /// </summary>
        public FilterEdit()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FilterEdit class.
        /// </summary>
        public FilterEdit(int fieldId, string operatorProperty, string value = default(string))
        {
            // FieldId is an int, so if it is left unset it serializes as 0 and not as null.
            FieldId = fieldId;
            OperatorProperty = operatorProperty;
            Value = value;
        }

        /// <summary>
        /// Gets or sets fieldId associated with the filter to update.
        /// Available columns are accessible thru /api/filters/available-column
        /// in fields collection. `fieldId` is required when updating a filter.
        /// </summary>
        [JsonProperty(PropertyName = "fieldId")]
        public int FieldId { get; set; }

        /// <summary>
        /// Gets or sets operator associated with the filter
        /// Available operators for a `fieldId` are accessible thru
        /// /api/filters/available-column in availableOperators collection.
        /// IMPORTANT: When saving the filter, need to use
        /// &#x60;availableOperators.operator&#x60; in the filter collection
        /// instead of &#x60;operator.name&#x60;. `operator` is required when
        /// updating a filter.
        /// </summary>
        [JsonProperty(PropertyName = "operator")]
        public string OperatorProperty { get; set; }

        /// <summary>
        /// Gets or sets value associated with the filter that we are updating.
        /// Processed as a string so users need to pass the value as a string
        /// message in JSON. `value` is optional.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only the operator is checked. FieldId cannot be null, and Value is optional.
            if (OperatorProperty == null)
            {
                throw new Microsoft.Rest.ValidationException(Microsoft.Rest.ValidationRules.CannotBeNull, "OperatorProperty");
            }
        }
    }
}
