namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UDFSelectValueCreate
    {
        /// <summary>
        /// Initializes a new instance of the UDFSelectValueCreate class.
        /// </summary>
        public UDFSelectValueCreate()
        {
            // Value stays null here, so Validate throws until it is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFSelectValueCreate class.
        /// </summary>
        public UDFSelectValueCreate(string value, int displayOrder)
        {
            Value = value;
            DisplayOrder = displayOrder;
            // CustomInit runs after both fields are assigned.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        /// <summary>
        /// Non-nullable, so it is always sent, as 0 when never set.
        /// </summary>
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
            // The null check runs first, so a null value throws CannotBeNull, never a length
            // error.
            if (Value == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Value");
            }
            if (Value != null)
            {
                // At most 255 characters. For example, a 256-character value throws MaxLength with
                // limit 255.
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
