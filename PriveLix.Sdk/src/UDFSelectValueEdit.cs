namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UDFSelectValueEdit
    {
        /// <summary>
        /// Initializes a new instance of the UDFSelectValueEdit class.
        /// </summary>
        public UDFSelectValueEdit()
        {
            // Value stays null here, so Validate throws until it is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFSelectValueEdit class.
        /// </summary>
        public UDFSelectValueEdit(string value, int displayOrder, int? udfSelectValueId = default(int?))
        {
            // A null id is allowed here and is sent as null.
            UdfSelectValueId = udfSelectValueId;
            Value = value;
            DisplayOrder = displayOrder;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The only field that is optional in this type and is never checked by Validate.
        /// </summary>
        [JsonProperty(PropertyName = "udfSelectValueId")]
        public int? UdfSelectValueId { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int DisplayOrder { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null check runs first, so a null value throws CannotBeNull.
            if (Value == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Value");
            }
            if (Value != null)
            {
                // Same 255-character cap as on create. The id and order are not checked.
                if (Value.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Value", 255);
                }
                if (Value.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Value", 0);
                }
            }
        }
    }
}
