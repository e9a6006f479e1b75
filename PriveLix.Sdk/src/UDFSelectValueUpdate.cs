namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UDFSelectValueUpdate
    {
        /// <summary>
        /// Initializes a new instance of the UDFSelectValueUpdate class.
        /// </summary>
        public UDFSelectValueUpdate()
        {
            // Value stays null here, so Validate throws until it is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFSelectValueUpdate class.
        /// </summary>
        public UDFSelectValueUpdate(string value, int? udfSelectValueId = default(int?))
        {
            // Unlike edit, there is no display order here; only the id and value are sent.
            UdfSelectValueId = udfSelectValueId;
            Value = value;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// An optional id that Validate never checks.
        /// </summary>
        [JsonProperty(PropertyName = "udfSelectValueId")]
        public int? UdfSelectValueId { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null check runs first, so a null value throws CannotBeNull rather than a length
            // error.
            if (Value == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Value");
            }
            if (Value != null)
            {
                // Same 255-character cap as create and edit, so a 256-character value throws
                // MaxLength.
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
